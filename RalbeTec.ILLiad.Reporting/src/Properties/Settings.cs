namespace RalbeTec.ILLiad.Reporting.Properties
{
    /// <summary>
    /// The part's application settings; QueryTimeout is the command timeout, in seconds, of every
    /// report query. A program's .config file may override the default.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("600")]
        public int QueryTimeout
        {
            get { return ((int)(this["QueryTimeout"])); }
        }
    }
}
