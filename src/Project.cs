using System;



namespace GarriVel.Tools.Classes
{
    #region Factory
    public class BiosSupportAPIFactory
    {
        /// <summary>
        /// Created once, when the factory type is first used; every caller of Instance shares this
        /// object.
        /// </summary>
        private static readonly BiosSupportAPI BiosSupportAPIInstance = new BiosSupportAPIClass { UacAPI = ObjectFactory.NewUacAPI() };

        public BiosSupportAPIFactory()
        {}

        public static BiosSupportAPI Instance => BiosSupportAPIInstance;
    }
    #endregion

    #region API
    public class BiosSupportAPIClass : BiosSupportAPI
    {
        private UacAPI uacAPI;
        private CCBiosSupport.COM.BiosSupportAPI com;

        public UacAPI UacAPI { set { uacAPI = value; } }
        public CCBiosSupport.COM.BiosSupportAPI Com { set { com = value; } }

        private static bool apiWasInit = false;
        public static Guid IIDCCBiosSupport = new Guid("C1FE851B-AAAA-4c55-B33D-30E02FD2CA2D");
        public static Guid CLASSIDCCBiosSupport = new Guid("C1FE851B-BBBB-4c55-B33D-30E02FD2CA2D");

        private bool Init()
        {
            if (apiWasInit)
                return true;

            // init stat
            this.com = uacAPI.getCom<CCBiosSupport.COM.BiosSupportAPI>(CLASSIDCCBiosSupport, IIDCCBiosSupport);
            // The flag is static, so it is shared by all instances. If getCom returns null, Init
            // still returns true, and the call on com then throws and is caught as false.
            apiWasInit = (this.com != null);

            return true;
        }
        
        private void Free()
        {
            if (!apiWasInit) return;

            // This clears the shared flag, so the next Init on any instance fetches the object
            // again.
            apiWasInit = false;
        }


        ~BiosSupportAPIClass() { 
            this.Free();
        }
        
        /// <summary>
        /// Get Stealth Mode State.
        /// </summary>
        public bool GetStealthModeState() {
            try {
                // Any exception from the COM call becomes false, so false means either "off" or
                // "call failed".
                return Init() && com.GetStealthModeState();
            } catch { return false; }
        }

        /// <summary>
        /// Set Stealth Mode State.
        /// </summary>
        public bool SetStealthModeState(bool stealthModeState) { 
            try {
                return Init() && com.SetStealthModeState(stealthModeState);
            } catch { return false; }
        }

        /// <summary>
        /// Has Iluminated Keyboard.
        /// </summary>
        public bool HasIluminatedKeyboard() {
            try {
                return Init() && com.HasIluminatedKeyboard();
            } catch { return false; }
        }

        /// <summary>
        /// Set Application Running State.
        /// </summary>
        public bool SetApplicationRunningState(string appTitle, bool isRunning) {
            try {
                return Init() && com.SetApplicationRunningState(appTitle, isRunning);
            } catch { return false; }
        }

        /// <summary>
        /// Get Battery Charging state.
        /// </summary>
        public bool GetBatteryChargingDisable() {
            try {
                return Init() && com.GetBatteryChargingDisable();
            } catch { return false; }
        }


        /// <summary>
        /// Set Battery Charging enabled state.
        /// </summary>
        public bool SetBatteryChargingDisable(bool isDisabled) {
            try {
                return Init() && com.SetBatteryChargingDisable(isDisabled);
            } catch { return false; }
        }
    }
    #endregion
}
