namespace FenroLia.Properties
{
    /// <summary>
    /// The designer's user settings: the screen resolution its zoom is worked from, the directory group
    /// that may edit labels, and whether it starts in print-only mode.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203")]
        public float Dpi
        {
            get { return ((float)(this["Dpi"])); }
            set { this["Dpi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LabelEdit")]
        public string EditModeAD
        {
            get { return ((string)(this["EditModeAD"])); }
            set { this["EditModeAD"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintOnlyMode
        {
            get { return ((bool)(this["PrintOnlyMode"])); }
            set { this["PrintOnlyMode"] = value; }
        }
    }
}
