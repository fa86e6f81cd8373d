using System.Configuration;

namespace PoKeys_v2.Properties
{
    /// <summary>
    /// User settings of the program, kept between runs (Settings.Default, Save()).
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Network device addresses added by hand, each preceded by '|'</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string addIPs
        {
            get { return (string)this["addIPs"]; }
            set { this["addIPs"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllowInvertingDirectMappedInput
        {
            get { return (bool)this["AllowInvertingDirectMappedInput"]; }
            set { this["AllowInvertingDirectMappedInput"] = value; }
        }

        /// <summary>Name of the chosen user interface language; empty for the built-in one</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UILanguage
        {
            get { return (string)this["UILanguage"]; }
            set { this["UILanguage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool CheckForUpdates
        {
            get { return (bool)this["CheckForUpdates"]; }
            set { this["CheckForUpdates"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CheckForBeta
        {
            get { return (bool)this["CheckForBeta"]; }
            set { this["CheckForBeta"] = value; }
        }

        /// <summary>Read the macro contents (not only their names) when reading the configuration</summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool LoadFullMacroContents
        {
            get { return (bool)this["LoadFullMacroContents"]; }
            set { this["LoadFullMacroContents"] = value; }
        }
    }
}
