namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// One WorldCat search index offered in the custom search: its caption, the index with its
    /// operator (such as "ti exact") and the caption of the index it is grouped under.
    /// </summary>
    public class OclcSearchSpecifier
    {
        public OclcSearchSpecifier(string name, string specifier, string parent)
        {
            Name = name;
            Specifier = specifier;
            Parent = parent;
        }

        public string Name { get; private set; }

        public string Specifier { get; private set; }

        public string Parent { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
