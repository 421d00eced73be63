using System;
using System.Xml.Serialization;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// A library symbol of a site, e.g. type "OCLC" and name "XYZ".
    /// </summary>
    [Serializable]
    public class Symbol
    {
        public Symbol()
        {
        }

        public Symbol(string type, string name)
        {
            Type = type;
            Name = name;
        }

        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlText]
        public string Name { get; set; }
    }
}
