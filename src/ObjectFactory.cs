namespace GarriVel.Tools.Classes
{
    public static class ObjectFactory
    {
        /// <summary>
        /// Every call builds a new UacAPIClass, so callers never share one.
        /// </summary>
        public static UacAPI NewUacAPI() => new UacAPIClass();
    }
}
