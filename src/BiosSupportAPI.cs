namespace GarriVel.Tools.Classes
{
    /// <summary>
    /// Same members as CCBiosSupport.COM.BiosSupportAPI; keep the two in step.
    /// </summary>
    public interface BiosSupportAPI
    {
        bool GetStealthModeState();
        bool SetStealthModeState(bool stealthModeState);
        bool HasIluminatedKeyboard();
        bool SetApplicationRunningState(string appTitle, bool isRunning);
        bool GetBatteryChargingDisable();
        bool SetBatteryChargingDisable(bool isDisabled);
    }
}
