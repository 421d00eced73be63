using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Resources = RalbeTec.Odyssey.Properties.Resources;

namespace RalbeTec.Odyssey
{

/// <remarks/>
[XmlType(AnonymousType=true)]
[XmlRoot("OdysseyCommand", Namespace="", IsNullable=false)]
[Serializable]
[GeneratedCode("xsd", "2.0.50727.42")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
    public class Command {
        
        private CommandElement element;
        
        private CommandType command;
        
        private List<CommandParameter> parameters;
        
        private string protocolVersion;
        
        private string version;
        
        private string userAgent;

        /// <remarks/>
        [XmlElement("Unknown", typeof(CommandElement))]
        [XmlElement("Put", typeof(CommandElement))]
        [XmlElement("PutMessage", typeof(CommandElement))]
        [XmlElement("Get", typeof(CommandElement))]
        [XmlElement("GetMessage", typeof(CommandElement))]
        [XmlElement("GetVersion", typeof(CommandElement))]
        [XmlElement("Move", typeof(CommandElement))]
        [XmlElement("Update", typeof(CommandElement))]
        [XmlChoiceIdentifier("CommandType")]
        public CommandElement CommandElement {
            get {
                return this.element;
            }
            set {
                this.element = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public CommandType CommandType {
            get {
                return this.command;
            }
            set {
                this.command = value;
            }
        }

        /// <remarks/>
        [XmlArrayItem("Parameter", IsNullable=false)]
        public List<CommandParameter> Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute("protocolVersion")]
        public string ProtocolVersion {
            get {
                return this.protocolVersion;
            }
            set {
                this.protocolVersion = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute("version")]
        public string Version {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute("userAgent")]
        public string UserAgent {
            get {
                return this.userAgent;
            }
            set {
                this.userAgent = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public string DocumentId {
            get
            {
                if (this.element == null)
                {
                    return null;
                }
                return this.element.DocId;
            }
            set 
            { 
                if (this.element == null)
                {
                    this.element = new CommandElement();
                }
                this.element.DocId = value;
            }
        }

        /// <summary>
        /// Constructs a Command object
        /// </summary>
        public Command()
        {
            protocolVersion = Resources.DefaultProtocolVersion;
            version = Resources.DefaultCommandVersion;
            userAgent = Resources.UserAgent;
        }

        /// <summary>
        /// Constructs a Command object.
        /// </summary>
        /// <param name="type">The command type.</param>
        public Command(CommandType type)
        {
            this.CommandType = type;
            protocolVersion = Resources.DefaultProtocolVersion;
            version = Resources.DefaultCommandVersion;
            userAgent = Resources.UserAgent;
        }

        /// <summary>
        /// Constructs a Command object.
        /// </summary>
        /// <param name="type">The command type.</param>
        /// <param name="docId">The document id to use during the command.</param>
        public Command(CommandType type, string docId)
        {
            this.command = type;
            this.DocumentId = docId;
            protocolVersion = Resources.DefaultProtocolVersion;
            version = Resources.DefaultCommandVersion;
            userAgent = Resources.UserAgent;
        }

        /// <summary>
        /// Helper method for adding a parameter.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void AddParameter(string name, string value)
        {
            CommandParameter param = new CommandParameter();
            param.Name = name;
            param.Value = value;
            if (this.Parameters == null)
            {
                this.Parameters = new List<CommandParameter>();
            }
            this.Parameters.Add(param);
        }

        /// <summary>
        /// A helper method that allows for easy retrieval of a parameter's value.
        /// </summary>
        /// <param name="name">The parameter name from which to get the value.</param>
        /// <returns>Returns the parameter value corresponding with <c>name</c>.</returns>
        public string GetParameterValue(string name)
        {
            if (this.Parameters != null)
            {
                foreach (CommandParameter param in this.Parameters)
                {
                    if (param.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        return param.Value;
                    }
                }
            }
            return null;
        }
    }

/// <remarks/>
[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
public class CommandElement {
    
    private string docId = "-1";

    public string DocId {
        get {
            return this.docId;
        }
        set {
            this.docId = value;
        }
    }
}

/// <remarks/>
[XmlType(AnonymousType=true)]
[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
public class CommandParameter {
    
    private string name;
    
    private string value;

    /// <remarks/>
    [XmlAttribute("name")]
    public string Name {
        get {
            return this.name;
        }
        set {
            this.name = value;
        }
    }
    
    /// <remarks/>
    [XmlText()]
    public string Value {
        get {
            return this.value;
        }
        set {
            this.value = value;
        }
    }
}

/// <remarks/>
public class Directories {
    
    private string completed;
    
    private string electronicDelivery;
    
    private string failed;
    
    private string incoming;
    
    private string outgoing;
    
    private string temporaryIncoming;

    public const string CompletedParameterString = "atlas.directory.completed";
    public const string ElectronicDeliveryParameterString = "atlas.directory.electronicDelivery";
    public const string FailedParameterString = "atlas.directory.failed";
    public const string IncomingParameterString = "atlas.directory.incoming";
    public const string OutgoingParameterString = "atlas.directory.outgoing";
    public const string TemporaryIncomingParameterString = "atlas.directory.temporaryIncoming";

    /// <remarks/>
    public string Completed {
        get {
            return this.completed;
        }
        set {
            this.completed = value;
        }
    }
    
    /// <remarks/>
    public string ElectronicDelivery {
        get {
            return this.electronicDelivery;
        }
        set {
            this.electronicDelivery = value;
        }
    }
    
    /// <remarks/>
    public string Failed {
        get {
            return this.failed;
        }
        set {
            this.failed = value;
        }
    }
    
    /// <remarks/>
    public string Incoming {
        get {
            return this.incoming;
        }
        set {
            this.incoming = value;
        }
    }
    
    /// <remarks/>
    public string Outgoing {
        get {
            return this.outgoing;
        }
        set {
            this.outgoing = value;
        }
    }
    
    /// <remarks/>
    public string TemporaryIncoming {
        get {
            return this.temporaryIncoming;
        }
        set {
            this.temporaryIncoming = value;
        }
    }

    /// <summary>
    /// A handy method for getting the corresponding Odyssey directory from the parameter sent with a <see cref="Command"/>.
    /// </summary>
    /// <param name="parameterValue">The parameter value to check.</param>
    /// <returns>The path corresponding to the directory.</returns>
    public string GetPathFromParameter(string parameterValue)
    {
        switch (parameterValue)
        {
            case Directories.CompletedParameterString:
                return this.Completed;
            case Directories.ElectronicDeliveryParameterString:
                return this.ElectronicDelivery;
            case Directories.FailedParameterString:
                return this.Failed;
            case Directories.IncomingParameterString:
                return this.Incoming;
            case Directories.OutgoingParameterString:
                return this.Outgoing;
            case Directories.TemporaryIncomingParameterString:
                return this.TemporaryIncoming;
            default:
                return String.Empty;
        }
    }
}

/// <remarks/>
[Serializable()]
[GeneratedCode("xsd", "2.0.50727.42")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
public class Document {
    private string name;
    private long contentLength;
    private bool contentLengthSpecified;
    private string contentType;
    private string signature;
    private string localPath;

    /// <remarks/>
    public string Name
    {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
    }
    
    /// <remarks/>
    public long ContentLength
    {
            get
            {
                return this.contentLength;
            }
            set
            {
                this.contentLengthSpecified = true;
                this.contentLength = value;
            }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    protected bool ContentLengthSpecified
    {
            get
            {
                return this.contentLengthSpecified;
            }
            set
            {
                this.contentLengthSpecified = value;
            }
    }
    
    /// <remarks/>
    public string ContentType
    {
            get
            {
                return this.contentType;
            }
            set
            {
                this.contentType = value;
            }
    }

    /// <remarks/>
    public string Signature
    {
            get
            {
                return this.signature;
            }
            set
            {
                this.signature = value;
            }
    }

    /// <remarks/>
    [XmlAttribute("localPath")]
    public string LocalPath
    {
            get
            {
                return this.localPath;
            }
            set
            {
                this.localPath = value;
            }
    }

    /// <summary>
    /// Constructs a new empty Document.
    /// </summary>
    public Document()
    {
    }

    /// <summary>
    /// Constructs a document based from a <see cref="System.IO.FileInfo"/> object.
    /// </summary>
    public Document(System.IO.FileInfo file)
    {
        this.LocalPath = file.FullName;
        this.Name = file.Name;
        this.ContentLength = file.Length;
        this.ContentType = Utilities.GetMimeType(file.Extension);
        this.Signature = Utilities.GetDocumentSignature(file);
    }

    /// <summary>
    /// Check this instance's signature against it's path.
    /// </summary>
    public bool IsSignatureValid()
    {
        if (string.IsNullOrEmpty(this.signature))
            return true;

        if (string.IsNullOrEmpty(this.LocalPath))
            return false;

        return this.signature == Utilities.GetDocumentSignature(new System.IO.FileInfo(this.LocalPath));
    }
}

/// <remarks/>
[Serializable()]
[GeneratedCode("xsd", "2.0.50727.42")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
public class ExtensionType {
    private System.Xml.XmlElement any;
    private string type;

    /// <remarks/>
    [XmlAnyElement()]
    public System.Xml.XmlElement Any {
        get {
            return this.any;
        }
        set {
            this.any = value;
        }
    }

    /// <remarks/>
    [XmlAttribute("type")]
    public string Type {
        get {
            return this.type;
        }
        set {
            this.type = value;
        }
    }
}

}
