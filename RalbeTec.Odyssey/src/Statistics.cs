/*
 * Holds one transfer's progress as XML: the sending and receiving sites, a status text, a retry
 * count, start, end and next-attempt times, the document, a version and a completion flag. Save
 * writes the object with XmlSerializer, and LoadFromXML reads it back from a file.
 * Utilities.MoveOdysseyFiles builds a fresh instance with status "Resend" and a zero count, then
 * saves it beside a document under a ".stats.xml" name.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// The XML root element is named OdysseyStatistics, with no namespace, whatever the class is
    /// called.
    /// </summary>
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute("OdysseyStatistics", Namespace="", IsNullable=false)]
    public class Statistics
    {
        private string _version;

        private bool _complete;

        private Site _sender;

        private Site _receiver;

        private string _status;

        private int _retryCount;

        /// <summary>
        /// Defaults to the moment of construction; when loading, a Start element in the file
        /// replaces it, and without one the load time remains.
        /// </summary>
        private System.DateTime _start = System.DateTime.Now;

        /// <summary>
        /// End and Next stay DateTime.MinValue until they are set.
        /// </summary>
        private System.DateTime _end;

        private System.DateTime _next;

        private Document _document;

        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build the object while
        /// loading.
        /// </summary>
        public Statistics()
        {
        }

        /// <summary>
        /// Version and Complete are written as attributes of the root element; the other properties
        /// become child elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("version")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        [System.Xml.Serialization.XmlAttribute("complete")]
        public bool Complete
        {
            get { return _complete; }
            set { _complete = value; }
        }

        public Site Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        public Site Receiver
        {
            get { return _receiver; }
            set { _receiver = value; }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Written and read as a "Count" element, so stored files must use that name rather than
        /// RetryCount.
        /// </summary>
        [XmlElement("Count")]
        public int RetryCount
        {
            get { return _retryCount; }
            set { _retryCount = value; }
        }

        public System.DateTime Start
        {
            get { return _start; }
            set { _start = value; }
        }

        public System.DateTime End
        {
            get { return _end; }
            set { _end = value; }
        }

        public System.DateTime Next
        {
            get { return _next; }
            set { _next = value; }
        }

        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }

        public void Save(string filename)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Saving statistics to {0}.", filename);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Statistics));
            // A null encoding makes the writer produce UTF-8, and opening by file name replaces
            // any existing file.
            XmlTextWriter writer = new XmlTextWriter(filename, null);
            serializer.Serialize(writer, this);
            writer.Close();
        }

        public static Statistics LoadFromXML(string filename)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Loading statistics from {0}.", filename);
            }

            FileInfo fileInfo = new FileInfo(filename);

            // Checking first reports a missing file as FileNotFoundException, with the path as its
            // message.
            if (!fileInfo.Exists)
            {
                throw new FileNotFoundException(filename);
            }

            FileStream fs = null;

            try
            {
                fs = fileInfo.OpenRead();
                XmlTextReader reader = new XmlTextReader(fs);
                // With no resolver, external references such as a DTD are not fetched while
                // parsing.
                reader.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(Statistics));

                return (Statistics)serializer.Deserialize(reader);
            }
            finally
            {
                // Runs even when deserializing throws, so the stream is released on bad XML too.
                if (fs != null) fs.Close();
            }
        }
    }
}
