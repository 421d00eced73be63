namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The client as the user merge dialog names it: its settings are the client's own settings.
    /// </summary>
    internal static class ILLiadClient
    {
        public static Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }
    }
}

namespace RalbeTec.ILLiad.Client.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>Label of the User table's UserInfo1 field; empty keeps the field hidden.</summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CustomUserInfo1Label
        {
            get { return ((string)(this["CustomUserInfo1Label"])); }
            set { this["CustomUserInfo1Label"] = value; }
        }

        /// <summary>Label of the User table's UserInfo2 field; empty keeps the field hidden.</summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CustomUserInfo2Label
        {
            get { return ((string)(this["CustomUserInfo2Label"])); }
            set { this["CustomUserInfo2Label"] = value; }
        }

        /// <summary>Label of the User table's UserInfo3 field; empty keeps the field hidden.</summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CustomUserInfo3Label
        {
            get { return ((string)(this["CustomUserInfo3Label"])); }
            set { this["CustomUserInfo3Label"] = value; }
        }

        /// <summary>Label of the User table's UserInfo4 field; empty keeps the field hidden.</summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CustomUserInfo4Label
        {
            get { return ((string)(this["CustomUserInfo4Label"])); }
            set { this["CustomUserInfo4Label"] = value; }
        }

        /// <summary>Label of the User table's UserInfo5 field; empty keeps the field hidden.</summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CustomUserInfo5Label
        {
            get { return ((string)(this["CustomUserInfo5Label"])); }
            set { this["CustomUserInfo5Label"] = value; }
        }
    }
}
