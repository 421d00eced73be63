using System;
using System.Xml.Serialization;

namespace RalbeTec.Scripting.LuaApi
{
    /// <summary>
    /// One addon setting, as a config.xml lists it under Settings and LocalSettings.xml keeps the
    /// user's values: &lt;Setting name="..." value="..." type="string|number|boolean"&gt;
    /// with an optional Description element.
    /// </summary>
    [Serializable]
    public class Setting
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }
    }
}
