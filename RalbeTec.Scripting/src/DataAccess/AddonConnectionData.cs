/*
 * Stores a database connection string and its provider kind, and saves or loads it as an XML
 * document encrypted with Triple DES. EncryptToFile serializes the instance to memory and writes
 * the encrypted bytes to a file. DecryptFromFile reverses that path, decrypting while streaming
 * straight into the XML deserializer. Both use the same static Key and IV, so a file written by
 * one can only be read by code built with the same resource values.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace RalbeTec.Scripting.DataAccess
{
    public enum ConnectionTypes
    {
        Sql,
        Ole
    }

    /// <summary>
    /// The XML namespace must stay identical for writing and reading, because a file written under
    /// one namespace will not deserialize under another. The public properties are what gets
    /// serialized, and XmlSerializer needs the empty constructor.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://schemas.vendor.example/AddonConnectionData"),
    XmlRoot(Namespace = "http://schemas.vendor.example/AddonConnectionData", IsNullable = false),
    Serializable,
    System.Diagnostics.DebuggerStepThrough]
    public class ConnectionData
    {
        private string connectionString;
        private ConnectionTypes connectionType;

        /// <summary>
        /// With KeySize 192, Triple DES needs exactly 24 key bytes, so the resource string must be
        /// 24 ASCII characters. The IV below must give 8 bytes for the 64-bit block. Setting a key
        /// or IV of any other length throws.
        /// </summary>
        [XmlIgnore]
        private static byte[] Key => Encoding.ASCII.GetBytes(ScriptResources.Key);

        [XmlIgnore]
        private static byte[] IV => Encoding.ASCII.GetBytes(ScriptResources.IV);

        public string ConnectionString
        {
            get { return this.connectionString; }
            set
            {
                if (this.connectionString != value)
                {
                    this.connectionString = value;
                }
            }
        }

        public ConnectionTypes ConnectionType
        {
            get { return this.connectionType; }
            set
            {
                if (this.connectionType.Equals(value) == false)
                {
                    this.connectionType = value;
                }
            }
        }

        public ConnectionData()
        {
        }

        public ConnectionData(string connectionString, ConnectionTypes connectionType)
        {
            this.connectionString = connectionString;
            this.connectionType = connectionType;
        }

        public void EncryptToFile(string fileName)
        {
            var memoryStream = new MemoryStream();
            var serializer = new XmlSerializer(typeof(ConnectionData));
            serializer.Serialize(memoryStream, this);

            memoryStream.Position = 0;

            var mangedEncryptionProvider = new TripleDESCryptoServiceProvider();

            mangedEncryptionProvider.BlockSize = 64;
            mangedEncryptionProvider.KeySize = 192;

            mangedEncryptionProvider.Key = Key;
            mangedEncryptionProvider.IV = IV;

            // FileMode.Create overwrites an existing file of the same name.
            using (var encryptedFile = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            using (var encryptionStream = new CryptoStream(encryptedFile, mangedEncryptionProvider.CreateEncryptor(), CryptoStreamMode.Write))
            {
                // The bytes are copied out before the memory stream is closed.
                var bytes = memoryStream.ToArray();

                memoryStream.Close();

                try
                {
                    encryptionStream.Write(bytes, 0, bytes.Length);
                }
                finally
                {

                    // Closing the crypto stream writes the final padded block, so the file is
                    // incomplete until this runs.
                    encryptionStream.Close();
                    encryptedFile.Close();
                }
            }
        }

        /// <summary>
        /// Expects a file made by EncryptToFile with the same key and IV. A different key or a
        /// damaged file typically fails with an exception during decryption or XML parsing rather
        /// than returning an object.
        /// </summary>
        internal static ConnectionData DecryptFromFile(string fileName)
        {
            var mangedEncryptionProvider = new TripleDESCryptoServiceProvider();

            mangedEncryptionProvider.BlockSize = 64;
            mangedEncryptionProvider.KeySize = 192;

            mangedEncryptionProvider.Key = Key;
            mangedEncryptionProvider.IV = IV;

            using (var inputFile = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var cryptoOutputStream = new CryptoStream(inputFile, mangedEncryptionProvider.CreateDecryptor(), CryptoStreamMode.Read))
            using (var cryptoStreamReader = new StreamReader(cryptoOutputStream))
            {
                try
                {
                    var serializer = new XmlSerializer(typeof(ConnectionData));
                    return serializer.Deserialize(cryptoStreamReader) as ConnectionData;
                }
                finally
                {
                    cryptoStreamReader.Close();
                    cryptoOutputStream.Close();
                    inputFile.Close();
                }
            }
        }
    }
}
