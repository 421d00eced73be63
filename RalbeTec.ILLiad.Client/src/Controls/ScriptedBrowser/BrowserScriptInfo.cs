namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// Information about a browser script loaded from the version file.
    /// </summary>
    public struct BrowserScriptInfo
    {
        /// <summary>
        /// The name of the browser script as specified in the version file.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The path of the browser script as specificied in the versino file.
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// The type of the browser script as specified in the version file.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// The file path to the field translations as specified in the version file.
        /// </summary>
        public string FieldTranslationPath { get; set; }
        /// <summary>
        /// If true, the browser script was specified as the default script in the version file with the name "Default".
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowserScriptInfo"/> struct.
        /// </summary>
        /// <param name="path">The path.</param>
        public BrowserScriptInfo(string path)
            : this(null, path, null, null, false)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BrowserScriptInfo"/> struct.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="path">The path.</param>
        /// <param name="type">The type.</param>
        /// <param name="fieldTranslationPath">The field translation path.</param>
        /// <param name="isDefault">if set to <c>true</c> [is default].</param>
        public BrowserScriptInfo(string name, string path, string type, string fieldTranslationPath, bool isDefault)
            : this()
        {
            // All values are stored as given, and the one-argument overload leaves Name, Type and
            // FieldTranslationPath null.
            Name = name;
            Path = path;
            Type = type;
            FieldTranslationPath = fieldTranslationPath;
            IsDefault = isDefault;
        }
    }
}
