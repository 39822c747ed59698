namespace QlabelDlg.Properties
{
    /// <summary>
    /// The print setup dialog's user settings: the last interface choices, printer model and start-of-job
    /// command, kept per user by ApplicationSettingsBase.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19200")]
        public string baudrateComboText
        {
            get { return ((string)(this["baudrateComboText"])); }
            set { this["baudrateComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string comComboText
        {
            get { return ((string)(this["comComboText"])); }
            set { this["comComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string databitsComboText
        {
            get { return ((string)(this["databitsComboText"])); }
            set { this["databitsComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string driverComboText
        {
            get { return ((string)(this["driverComboText"])); }
            set { this["driverComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lptComboText
        {
            get { return ((string)(this["lptComboText"])); }
            set { this["lptComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string parityComboText
        {
            get { return ((string)(this["parityComboText"])); }
            set { this["parityComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string printerModelComboText
        {
            get { return ((string)(this["printerModelComboText"])); }
            set { this["printerModelComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string stopbitsComboText
        {
            get { return ((string)(this["stopbitsComboText"])); }
            set { this["stopbitsComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string usbComboText
        {
            get { return ((string)(this["usbComboText"])); }
            set { this["usbComboText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string startJobCommandText
        {
            get { return ((string)(this["startJobCommandText"])); }
            set { this["startJobCommandText"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetDriver
        {
            get { return ((bool)(this["langsetDriver"])); }
            set { this["langsetDriver"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool langsetSaveSerial
        {
            get { return ((bool)(this["langsetSaveSerial"])); }
            set { this["langsetSaveSerial"] = value; }
        }
    }
}
