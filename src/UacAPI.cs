using System;
using System.Linq;

namespace GarriVel.Tools.Classes
{
    public interface UacAPI
    {
        T getCom<T>(Guid clsid, Guid iid) where T : class;
    }

    public class UacAPIClass : UacAPI
    {
        /// <summary>
        /// Creates the COM class whose GUID is clsid, found beside the interface T in its interop
        /// assembly, and hands it back as T; null when there is no such class.
        /// </summary>
        public T getCom<T>(Guid clsid, Guid iid) where T : class {
            Type type = typeof(T).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && t.GUID == clsid);
            return type == null ? null : Activator.CreateInstance(type) as T;
        }
    }
}
