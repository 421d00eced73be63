using System.Xml.Serialization;

namespace RalbeTec.Odyssey
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Site
    {
        private string nameField;

        private string descriptionField;

        private string documentIDField;

        private string idField;

        private SymbolList symbolsField;

        public Site()
        {
            symbolsField = new SymbolList();
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public string DocumentID
        {
            get { return documentIDField; }
            set { documentIDField = value; }
        }

        [XmlAttribute("id")]
        public string Id
        {
            get { return idField; }
            set { idField = new Url(value).ToString(); }
        }

        [XmlElement("Symbol", IsNullable = false)]
        public SymbolList Symbols
        {
            get { return symbolsField; }
            set { symbolsField = value; }
        }

        public Site Clone()
        {
            var s = new Site();
            s.idField = idField;
            s.Name = nameField;
            s.Description = descriptionField;
            s.DocumentID = documentIDField;
            foreach (Symbol symbol in symbolsField)
                s.Symbols.Add(new Symbol(symbol.Type, symbol.Name));
            return s;
        }
    }
}
