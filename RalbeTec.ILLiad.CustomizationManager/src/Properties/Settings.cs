using System.Configuration;
using System.Drawing;

namespace RalbeTec.ILLiad.CustomizationManager.Properties
{
    /// <summary>
    /// The program's per-user settings, kept by the .NET settings provider in the user's profile;
    /// <c>Save()</c> writes them back.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>The last user who logged in; filled in at the next start when RememberUsername is on.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CurrentUsername
        {
            get { return (string)this["CurrentUsername"]; }
            set { this["CurrentUsername"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RememberUsername
        {
            get { return (bool)this["RememberUsername"]; }
            set { this["RememberUsername"] = value; }
        }

        /// <summary>Opened by the Help button.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://127.0.0.1/")]
        public string KnowledgeBaseURL
        {
            get { return (string)this["KnowledgeBaseURL"]; }
            set { this["KnowledgeBaseURL"] = value; }
        }

        /// <summary>Back colour of an editor whose value differs from the saved one.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("255, 255, 192")]
        public Color ChangedControlColor
        {
            get { return (Color)this["ChangedControlColor"]; }
            set { this["ChangedControlColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("White")]
        public Color UnchangedControlColor
        {
            get { return (Color)this["UnchangedControlColor"]; }
            set { this["UnchangedControlColor"] = value; }
        }

        /// <summary>The key each setup wizard was left on (SetupWizardProgressPoint.SaveProgressPoints).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SetupWizardProgress
        {
            get { return (string)this["SetupWizardProgress"]; }
            set { this["SetupWizardProgress"] = value; }
        }
    }
}
