namespace RalbeTec.Oclc.Utility
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Reads the entries of an Atom feed or a single Atom entry sent as JSON
    /// (application/atom+json): each entry's "content" holds the object.
    /// </summary>
    public static class Atom
    {
        /// <summary>
        /// The content of every entry of the feed; an empty list when it has none.
        /// </summary>
        public static IList<T> GetAtomEntriesFromJson<T>(this Stream stream)
        {
            JToken feed = Read(stream);
            var entries = feed["entries"] as JArray;
            if (entries == null) return new List<T>();
            return entries.Select(entry => Content<T>(entry)).ToList();
        }

        /// <summary>
        /// The content of a single entry.
        /// </summary>
        public static T GetAtomEntry<T>(Stream stream)
        {
            return Content<T>(Read(stream));
        }

        private static JToken Read(Stream stream)
        {
            using (var reader = new JsonTextReader(new StreamReader(stream)))
            {
                return JToken.ReadFrom(reader);
            }
        }

        private static T Content<T>(JToken entry)
        {
            JToken content = entry["content"] ?? entry;
            return content.ToObject<T>();
        }
    }

    /// <summary>
    /// MIME types by file extension.
    /// </summary>
    public static class MimeTypes
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase)
        {
            { ".pdf", "application/pdf" },
            { ".tif", "image/tiff" },
            { ".tiff", "image/tiff" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".png", "image/png" },
            { ".gif", "image/gif" },
            { ".txt", "text/plain" },
            { ".htm", "text/html" },
            { ".html", "text/html" },
            { ".doc", "application/msword" },
            { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
        };

        /// <summary>
        /// The type of the extension (with or without its dot); application/octet-stream when it
        /// is not known.
        /// </summary>
        public static string Get(string extension)
        {
            if (string.IsNullOrEmpty(extension)) return "application/octet-stream";
            if (!extension.StartsWith(".")) extension = "." + extension;
            string type;
            return types.TryGetValue(extension, out type) ? type : "application/octet-stream";
        }
    }
}
