using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RalbeTec.Scripting.LuaApi;

namespace RalbeTec.Scripting.DatabaseRepository
{
    /// <summary>
    /// An addon stored in the Addons table: its zipped package and the site's setting values,
    /// which the table keeps as text (SettingsString) and the scripting reads as Settings.
    /// </summary>
    public class DatabaseAddon : IDatabaseAddon
    {
        private static readonly XmlSerializer settingsSerializer =
            new XmlSerializer(typeof(List<Setting>), new XmlRootAttribute("Settings"));

        public int ID { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public List<Setting> Settings { get; set; }
        public byte[] Package { get; set; }
        public string PackageDirectory { get; set; }
        public DateTime LastUpdated { get; set; }
        public ScriptInfo ScriptInfo { get; set; }
        public ScriptType AddonType { get; set; }

        /// <summary>
        /// Settings as XML text; empty text means no settings.
        /// </summary>
        public string SettingsString
        {
            get
            {
                if (Settings == null || Settings.Count == 0)
                {
                    return string.Empty;
                }

                using (var writer = new StringWriter())
                {
                    settingsSerializer.Serialize(writer, Settings);
                    return writer.ToString();
                }
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    Settings = new List<Setting>();
                    return;
                }

                using (var reader = new StringReader(value))
                {
                    Settings = (List<Setting>)settingsSerializer.Deserialize(reader);
                }
            }
        }
    }

    public static class DatabaseAddonExtensions
    {
        /// <summary>
        /// The program that runs the addon and must restart to load new assemblies: Server addons
        /// run in the server, the others in the client.
        /// </summary>
        public static string GetHostProcess(this IDatabaseAddon addon)
        {
            return addon.AddonType == ScriptType.Server ? "server" : "client";
        }
    }
}
