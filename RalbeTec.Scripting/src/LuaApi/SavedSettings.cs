using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RalbeTec.Scripting.LuaApi
{
    /// <summary>
    /// The user's own addon setting values, kept in LocalSettings.xml under the local addon root.
    /// Only values that differ from an addon's defaults are stored, one block per addon name.
    /// </summary>
    [XmlRoot("LocalSettings")]
    public class SavedSettings
    {
        public class AddonSettings
        {
            [XmlAttribute("name")]
            public string Name { get; set; }

            [XmlArray("Settings")]
            [XmlArrayItem("Setting")]
            public List<Setting> Settings { get; set; }
        }

        [XmlElement("Addon")]
        public List<AddonSettings> Addons { get; set; }

        public SavedSettings()
        {
            Addons = new List<AddonSettings>();
        }

        /// <summary>
        /// The block for the named addon, or null when there is none; setting replaces it, and
        /// null removes it.
        /// </summary>
        public AddonSettings this[string addonName]
        {
            get { return Addons.Find(a => string.Equals(a.Name, addonName, StringComparison.OrdinalIgnoreCase)); }
            set
            {
                Addons.RemoveAll(a => string.Equals(a.Name, addonName, StringComparison.OrdinalIgnoreCase));
                if (value != null)
                {
                    value.Name = addonName;
                    Addons.Add(value);
                }
            }
        }

        /// <summary>
        /// Reads the file; an empty path or a missing file gives empty settings.
        /// </summary>
        public static SavedSettings Create(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return new SavedSettings();
            }

            using (var reader = File.OpenRead(path))
            {
                return (SavedSettings)new XmlSerializer(typeof(SavedSettings)).Deserialize(reader);
            }
        }

        public void Save(string path)
        {
            using (var writer = File.Create(path))
            {
                new XmlSerializer(typeof(SavedSettings)).Serialize(writer, this);
            }
        }
    }
}
