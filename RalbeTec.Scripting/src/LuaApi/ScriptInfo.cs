using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Reflection;
using log4net;
using System.Windows.Forms;
using RalbeTec.Scripting.Properties;
using System.Security.Cryptography;

namespace RalbeTec.Scripting.LuaApi
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Configuration", Namespace = "", IsNullable = false)]
    public class ScriptInfo
    {
        private const string EncryptedLuaExtension = ".elf";

        private string author;
        private string configFile;
        private string description;
        private List<string> formNames;
        private ScriptType type;
        private string name;
        private List<string> scriptFiles;
        private string scriptText;
        private List<Setting> settings;
        private string version;
        
        [XmlElement("Name")]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        [XmlElement("Author")]
        public string Author
        {
            get { return author; }
            set
            {
                author = value;
            }
        }

        [XmlElement("Version")]
        public string Version
        {
            get { return version; }
            set
            {
                version = value;
            }
        }

        [XmlIgnore]
        public bool Active
        {
            get { return active; }
            set
            {
                active = value;
            }
        }

        [XmlElement("Active")]
        public string ActiveStr
        {
            get { return this.active.ToString(); }
            set
            {
                this.active = bool.Parse(value);
            }
        }

        [XmlElement("Type")]
        public string TypeStr
        {
            get
            {
                switch (type)
                {
                    case ScriptType.System:
                        return "System";
                    case ScriptType.Library:
                        return "Library";
                    case ScriptType.Server:
                        return "Server";
                    default:
                        return "Addon";
                }
            }
            set
            {
                switch (value.ToLower())
                {
                    case "system":
                        type = ScriptType.System;
                        break;
                    case "library":
                        type = ScriptType.Library;
                        break;
                    case "server":
                        type = ScriptType.Server;
                        break;
                    case "addon":
                    default:
                        type = ScriptType.Addon;
                        break;
                }
            }
        }

        [XmlIgnore]
        public ScriptType Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }
        
        [XmlElement("Description")]
        public string Description
        {
            get { return description; }
            set
            {
                
                if (this.description == value)
                {
                    return;
                }
                description = value;
            }
        }

        [XmlArray("Forms")]
        [XmlArrayItem("Form", IsNullable = true)]
        public List<string> FormNames
        {
            get { return formNames; }
            set
            {
                    if (this.formNames == value)
                    {
                        return;
                    }
                    formNames = value;
            }
        }

        [XmlArray("Settings")]
        [XmlArrayItem("Setting", IsNullable = true)]
        public List<Setting> Settings
        {
            get { return settings; }
            set
            {
                settings = value;
            }
        }

        [XmlArray("Files")]
        [XmlArrayItem("File", IsNullable = true)]
        public List<string> ScriptFiles
        {
            get { return scriptFiles; }
            set
            {
                scriptFiles = value;
            }
        }

        [XmlIgnore]
        public string ConfigFile
        {
            get { return configFile; }
            set
            {
                configFile = value;
            }
        }

        [XmlIgnore]
        public string ScriptText
        {
            get { return scriptText; }
        }

        [XmlIgnore]
        public string UniqueID
        {
            get { return String.Format("{0}|{1}", this.Name, this.Version);  }
        }

        bool active = true;

        public ScriptInfo() { }

        public bool HandlesForm(Form form)
        {
            log.Debug("HandlesForm called.");
            Type formType = form.GetType();

            if(formNames != null)
            { 
                foreach(string name in formNames)
                {
                    if(name.Equals(formType.Name))
                    {
                        log.Debug("Form found in list.");
                        return true;
                    }
                }
            }

            log.Debug("Form not present in list.");
            return false;
        }

        void LoadScriptFiles()
        {
            //Builds up a string from all of the files to get ready for processing by the script engine.
            StringBuilder builder = new StringBuilder();
            
            foreach (string file in scriptFiles)
            {
                try
                {
                    FileInfo fileInfo = null;
                    if (Path.IsPathRooted(file) && File.Exists(file))
                    {
                        fileInfo = new FileInfo(file);
                    }
                    else
                    {
                        FileInfo f = new FileInfo(configFile);
                        string fileToLoad = Path.Combine(f.DirectoryName, file); 
                        if (File.Exists(fileToLoad))
                        {
                            fileInfo = new FileInfo(fileToLoad);
                        }
                    }
                    
                    if (fileInfo != null)
                    {
                        if(fileInfo.Extension.Equals(EncryptedLuaExtension, StringComparison.OrdinalIgnoreCase))
                        {
                            builder.AppendLine(DecryptLuaFile(fileInfo));
                        }
                        else
                        {
                            builder.AppendLine(File.ReadAllText(fileInfo.FullName));
                        }
                    }
                    else
                    {
                        log.WarnFormat("A script file could not be found for script {0}. File: {1}", name, file);
                    }
                }
                catch (UnauthorizedAccessException unauthException)
                {
                    log.ErrorFormat("A script file could not be opened for script {0} due to invalid permissions. File: {1}", name, file);
                    log.Error(unauthException);
                }
                catch (Exception exception)
                {
                    log.ErrorFormat("A script file could not be read for script {0}. File: {1}", name, file);
                    log.Error(exception);
                }
            }

            scriptText = builder.ToString();
        }

        string DecryptLuaFile(FileInfo fileToDecrypt)
        {
            TripleDESCryptoServiceProvider cryptoProvider = new TripleDESCryptoServiceProvider();
            cryptoProvider.BlockSize = 64;
            cryptoProvider.KeySize = 192;
            cryptoProvider.Key = System.Text.Encoding.ASCII.GetBytes(Resources.Key.ToString());
            cryptoProvider.IV = System.Text.Encoding.ASCII.GetBytes(Resources.IV.ToString());
            

            using (FileStream fsSource = new FileStream(fileToDecrypt.FullName, FileMode.Open, FileAccess.Read))
            {
                using (ICryptoTransform transform = cryptoProvider.CreateDecryptor())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(fsSource, transform, CryptoStreamMode.Read))
                    {
                        StreamReader reader = new StreamReader(cryptoStream, Encoding.ASCII);
                        return reader.ReadToEnd();
                    }
                }
            }
        }

        public void Save()
        {
            TextWriter fileWriter = null;
            try
            {
                try
                {
                    fileWriter = new StreamWriter(File.Open(configFile, FileMode.Create, FileAccess.ReadWrite, FileShare.None));
                }
                catch (Exception exc)
                {
                    log.ErrorFormat("Error opening addon configuration file for updating {0} ({1}).", configFile, exc.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error("Exception", exc);
                    }
                    throw exc;
                }

                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ScriptInfo));
                    serializer.Serialize(fileWriter, this);
                    fileWriter.Flush();
                }
                catch (Exception exc)
                {
                    log.ErrorFormat("Error serializing addon configuration to file {0} ({1}).", configFile, exc.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error("Exception", exc);
                    }
                    throw exc;
                }
            }
            finally
            {
                if (fileWriter != null)
                {
                    fileWriter.Close();
                }
            }
        }

        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public static ScriptInfo CreateFromFile(string configFile)
        {
            string configString = string.Empty;

            try
            {
                configString = File.ReadAllText(configFile);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error reading addon configuration file {0} ({1}).", configFile, e.Message);
                log.Debug("Exception", e);

                throw e;
            }

            ScriptInfo info = LoadConfigInfo(configString);
            info.ConfigFile = configFile;
            info.LoadScriptFiles();

            return info;
        }

        public static ScriptInfo CreateFromString(string configString, string codeText)
        {
            ScriptInfo info = LoadConfigInfo(configString);
            info.scriptText = codeText;

            return info;
        }

        private static ScriptInfo LoadConfigInfo(string configString)
        {
            try
            {
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ScriptInfo));
                ScriptInfo toReturn = null;
                
                using (TextReader reader = new StringReader(configString))
                {
                    toReturn = (ScriptInfo)serializer.Deserialize(reader);
                }

                return toReturn;
            }
            catch (Exception exc)
            {
                log.ErrorFormat("Error deserializing addon configuration.");
                log.Debug("Exception", exc);
                log.Debug(configString);

                throw exc;
            }
        }
    }
}
