// Stand-in for the laptop's CCBiosSupport COM service and its interop types, which can't be had
// here. Its state is static: it stands for the one BIOS of the machine.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CCBiosSupport.COM
{
    [Guid("C1FE851B-AAAA-4c55-B33D-30E02FD2CA2D")]
    public interface BiosSupportAPI
    {
        bool GetStealthModeState();
        bool SetStealthModeState(bool state);
        bool HasIluminatedKeyboard();
        bool SetApplicationRunningState(string appTitle, bool isRunning);
        bool GetBatteryChargingDisable();
        bool SetBatteryChargingDisable(bool isDisabled);
    }

    [Guid("C1FE851B-BBBB-4c55-B33D-30E02FD2CA2D")]
    public class BiosSupportAPIClass : BiosSupportAPI
    {
        private static bool stealthMode;
        private static bool batteryChargingDisabled;
        private static readonly HashSet<string> runningApps = new HashSet<string>();

        public bool GetStealthModeState() => stealthMode;
        public bool SetStealthModeState(bool state) { stealthMode = state; return true; }
        public bool HasIluminatedKeyboard() => true;
        public bool GetBatteryChargingDisable() => batteryChargingDisabled;
        public bool SetBatteryChargingDisable(bool isDisabled) { batteryChargingDisabled = isDisabled; return true; }

        public bool SetApplicationRunningState(string appTitle, bool isRunning) {
            if (string.IsNullOrEmpty(appTitle))
                throw new ArgumentException("No application title.", nameof(appTitle));
            if (isRunning) runningApps.Add(appTitle); else runningApps.Remove(appTitle);
            return true;
        }
    }
}
