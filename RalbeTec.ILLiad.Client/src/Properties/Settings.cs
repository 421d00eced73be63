/*
 * Keeps the client's per-user preferences as typed properties over the string-keyed indexer of
 * ApplicationSettingsBase. Every property reads and writes this[name], so the key string must
 * match the property name exactly. Each default comes from a DefaultSettingValue attribute and is
 * converted from its string to the property's type: "True" to bool, "600" to int, "Navy" to Color.
 * All callers share one synchronized instance through Default. Save assigns every value to itself
 * before the base class writes the file.
 */
namespace RalbeTec.ILLiad.Client.Properties
{
    /// <summary>
    /// The client's settings, kept per Windows user (user.config); the program's .config may give
    /// other defaults. The service addresses default to the stand-ins on this machine.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so its indexer can be used from more than one
        /// thread. The field is set once, when the Settings type is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            // Every caller gets this same instance. A value set in one place is seen everywhere,
            // and any later Save writes it.
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono's settings provider writes a setting that was not assigned since the start as empty, so the
        /// next start would read "" instead of the default: each value is assigned once before saving.
        /// </summary>
        public override void Save()
        {
            // Properties holds every setting declared by the attributes below, including ones the
            // program has not yet read or set.
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                // The read returns the stored value, or the attribute default if none is stored,
                // so the write leaves the value unchanged.
                this[property.Name] = this[property.Name];
            }
            // The base save runs only after the loop, so every setting, assigned or not, is
            // written out.
            base.Save();
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CurrentUsername
        {
            // The same key-equals-name pattern holds for every property below. A key that matches
            // no declared setting makes the indexer throw SettingsPropertyNotFoundException.
            get { return ((string)(this["CurrentUsername"])); }
            set { this["CurrentUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string CurrentLogonAccountUsername
        {
            // An empty default means nothing is stored until a value is assigned and saved.
            get { return ((string)(this["CurrentLogonAccountUsername"])); }
            set { this["CurrentLogonAccountUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RememberUsername
        {
            // Unlike most switches here, this one defaults to True.
            get { return ((bool)(this["RememberUsername"])); }
            set { this["RememberUsername"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("600")]
        public int QueryTimeout
        {
            // The attribute string "600" is parsed to the int 600 when no value is stored.
            get { return ((int)(this["QueryTimeout"])); }
            set { this["QueryTimeout"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool CollectFeedback
        {
            get { return ((bool)(this["CollectFeedback"])); }
            set { this["CollectFeedback"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Navy")]
        public System.Drawing.Color ColorBorrowing
        {
            // Color defaults are known color names, converted to Color by name. "Navy" gives
            // Color.Navy, and the three colors that follow work the same way.
            get { return ((System.Drawing.Color)(this["ColorBorrowing"])); }
            set { this["ColorBorrowing"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("DarkGreen")]
        public System.Drawing.Color ColorDocumentDelivery
        {
            get { return ((System.Drawing.Color)(this["ColorDocumentDelivery"])); }
            set { this["ColorDocumentDelivery"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Maroon")]
        public System.Drawing.Color ColorLending
        {
            get { return ((System.Drawing.Color)(this["ColorLending"])); }
            set { this["ColorLending"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Red")]
        public System.Drawing.Color ColorUserBlocked
        {
            // Red and DarkOrange mark the two user states named by these properties.
            get { return ((System.Drawing.Color)(this["ColorUserBlocked"])); }
            set { this["ColorUserBlocked"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("DarkOrange")]
        public System.Drawing.Color ColorUserDisavowed
        {
            get { return ((System.Drawing.Color)(this["ColorUserDisavowed"])); }
            set { this["ColorUserDisavowed"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ConfirmationDialogSettings
        {
            // This is stored as one string; whatever reads it gives it its structure.
            get { return ((string)(this["ConfirmationDialogSettings"])); }
            set { this["ConfirmationDialogSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool ElectronicDeliveryDeliverAllDefault
        {
            // This switch and the ones that follow default to False, so the feature is off for a
            // user who has never saved a choice.
            get { return ((bool)(this["ElectronicDeliveryDeliverAllDefault"])); }
            set { this["ElectronicDeliveryDeliverAllDefault"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool ElectronicDeliveryPrintAllDefault
        {
            get { return ((bool)(this["ElectronicDeliveryPrintAllDefault"])); }
            set { this["ElectronicDeliveryPrintAllDefault"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool GenerateHoldingsSpecificLendingString
        {
            get { return ((bool)(this["GenerateHoldingsSpecificLendingString"])); }
            set { this["GenerateHoldingsSpecificLendingString"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LastImportDirectory
        {
            // An empty default means no directory has been remembered yet.
            get { return ((string)(this["LastImportDirectory"])); }
            set { this["LastImportDirectory"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("ALL")]
        public string LastRequestCitationInfoSearch
        {
            // "ALL" is the default text for each of the three remembered search fields.
            get { return ((string)(this["LastRequestCitationInfoSearch"])); }
            set { this["LastRequestCitationInfoSearch"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("ALL")]
        public string LastRequestNumberSearch
        {
            get { return ((string)(this["LastRequestNumberSearch"])); }
            set { this["LastRequestNumberSearch"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("ALL")]
        public string LastRequestUserInfoSearch
        {
            get { return ((string)(this["LastRequestUserInfoSearch"])); }
            set { this["LastRequestUserInfoSearch"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Borrowing,DocDel,Lending")]
        public string LastRequestSearchProcessTypeLimiters
        {
            // The default lists three limiters in one comma-separated string,
            // "Borrowing,DocDel,Lending". Readers must split it themselves, and a saved value
            // keeps that same form.
            get { return ((string)(this["LastRequestSearchProcessTypeLimiters"])); }
            set { this["LastRequestSearchProcessTypeLimiters"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Active")]
        public string LastRequestSearchStateLimiter
        {
            // The state limiter holds a single value, "Active" by default.
            get { return ((string)(this["LastRequestSearchStateLimiter"])); }
            set { this["LastRequestSearchStateLimiter"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("CUSTOM")]
        public string OclcEnvironment
        {
            // The default is the text "CUSTOM". The URL property that follows is a separate
            // setting with its own default.
            get { return ((string)(this["OclcEnvironment"])); }
            set { this["OclcEnvironment"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:18089/wcirs/ws/")]
        public string OclcEnvironmentCustomUrl
        {
            get { return ((string)(this["OclcEnvironmentCustomUrl"])); }
            set { this["OclcEnvironmentCustomUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Symbol")]
        public string OclcHoldingsSortPreference
        {
            get { return ((string)(this["OclcHoldingsSortPreference"])); }
            set { this["OclcHoldingsSortPreference"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("DEMO")]
        public string CccEnvironment
        {
            // The default is the text "DEMO". The two gateway URLs that follow are separate
            // settings.
            get { return ((string)(this["CccEnvironment"])); }
            set { this["CccEnvironment"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8371/rightsconnect/catalogWS")]
        public string CccCatalogGatewayUrl
        {
            get { return ((string)(this["CccCatalogGatewayUrl"])); }
            set { this["CccCatalogGatewayUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8371/rightsconnect/academicWS")]
        public string CccTrsGatewayUrl
        {
            get { return ((string)(this["CccTrsGatewayUrl"])); }
            set { this["CccTrsGatewayUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8370/entrez/eutils/")]
        public string NLMEntrezCustomUrl
        {
            get { return ((string)(this["NLMEntrezCustomUrl"])); }
            set { this["NLMEntrezCustomUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string PrintingConfigurations
        {
            // This is also one string, empty by default.
            get { return ((string)(this["PrintingConfigurations"])); }
            set { this["PrintingConfigurations"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        public System.Collections.Specialized.StringCollection RecentProfileGroups
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["RecentProfileGroups"])); }
            set { this["RecentProfileGroups"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool ShowRequestsInTaskbar
        {
            // Off by default.
            get { return ((bool)(this["ShowRequestsInTaskbar"])); }
            set { this["ShowRequestsInTaskbar"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("LimeGreen")]
        public System.Drawing.Color ColorBackgroundDayToRespond1
        {
            // Seven properties follow, numbered 1, 2, 4, 8, 12, 16 and 20 in their names. Their
            // defaults run from LimeGreen through YellowGreen, Gold, Orange, DarkOrange and
            // OrangeRed to Firebrick.
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond1"])); }
            set { this["ColorBackgroundDayToRespond1"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("YellowGreen")]
        public System.Drawing.Color ColorBackgroundDayToRespond2
        {
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond2"])); }
            set { this["ColorBackgroundDayToRespond2"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Gold")]
        public System.Drawing.Color ColorBackgroundDayToRespond4
        {
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond4"])); }
            set { this["ColorBackgroundDayToRespond4"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Orange")]
        public System.Drawing.Color ColorBackgroundDayToRespond8
        {
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond8"])); }
            set { this["ColorBackgroundDayToRespond8"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("DarkOrange")]
        public System.Drawing.Color ColorBackgroundDayToRespond12
        {
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond12"])); }
            set { this["ColorBackgroundDayToRespond12"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("OrangeRed")]
        public System.Drawing.Color ColorBackgroundDayToRespond16
        {
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond16"])); }
            set { this["ColorBackgroundDayToRespond16"] = value; }
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Firebrick")]
        public System.Drawing.Color ColorBackgroundDayToRespond20
        {
            get { return ((System.Drawing.Color)(this["ColorBackgroundDayToRespond20"])); }
            set { this["ColorBackgroundDayToRespond20"] = value; }
        }
    }
}
