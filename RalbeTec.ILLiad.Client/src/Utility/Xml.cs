using System.IO;
using System.Text;
using System.Xml;

namespace RalbeTec.ILLiad.Client.Utility
{
    /// <summary>
    /// XML helpers for showing records to staff.
    /// </summary>
    public static class Xml
    {
        /// <summary>
        /// The document indented one element per line; empty for no document.
        /// </summary>
        public static string PrettyPrint(XmlDocument document)
        {
            if (document == null || document.DocumentElement == null)
                return string.Empty;
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(new StringWriter(builder), new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                document.Save(writer);
            }
            return builder.ToString();
        }
    }
}
