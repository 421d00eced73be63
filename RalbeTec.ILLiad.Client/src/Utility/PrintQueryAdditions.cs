using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace RalbeTec.ILLiad.Client.Utility
{
    /// <summary>
    /// The filter and sort a print template adds to the query Word runs on its print queue sheet.
    /// </summary>
    public class PrintQueryAddition
    {
        [XmlAttribute]
        public string TemplateName { get; set; }

        [XmlAttribute]
        public string FilterAddition { get; set; }

        [XmlAttribute]
        public string SortAddition { get; set; }
    }

    /// <summary>
    /// The query additions by template name, kept in PrintQueryAdditions.xml in the print folder.
    /// </summary>
    [XmlRoot("PrintQueryAdditions", Namespace = "")]
    public class PrintQueryAdditions
    {
        [XmlElement("Addition")]
        public List<PrintQueryAddition> Additions { get; set; } = new List<PrintQueryAddition>();

        private static string FilePath
        {
            get { return Path.Combine(Printing.DataSourcePath, "PrintQueryAdditions.xml"); }
        }

        public static PrintQueryAdditions Create()
        {
            if (!File.Exists(FilePath))
                return new PrintQueryAdditions();
            using (var reader = File.OpenText(FilePath))
            {
                return (PrintQueryAdditions)new XmlSerializer(typeof(PrintQueryAdditions)).Deserialize(reader);
            }
        }

        public bool Contains(string templateName)
        {
            return this[templateName] != null;
        }

        public PrintQueryAddition this[string templateName]
        {
            get { return Additions.FirstOrDefault(a => string.Equals(a.TemplateName, templateName, StringComparison.OrdinalIgnoreCase)); }
        }

        public PrintQueryAddition AddAddition(string templateName, string filterAddition, string sortAddition)
        {
            var addition = new PrintQueryAddition { TemplateName = templateName, FilterAddition = filterAddition, SortAddition = sortAddition };
            Additions.Add(addition);
            return addition;
        }

        public void SaveAdditions()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var writer = File.CreateText(FilePath))
            {
                new XmlSerializer(typeof(PrintQueryAdditions)).Serialize(writer, this);
            }
        }
    }
}
