using System.Collections.Generic;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A language the WorldCat search can be limited to: its name and its MARC language code.
    /// </summary>
    public class OclcSearchLanguage
    {
        public OclcSearchLanguage(string name, string code)
        {
            Name = name;
            Code = code;
        }

        public string Name { get; private set; }

        public string Code { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The languages offered in the WorldCat search limits; the first, All, sets no limit.
    /// </summary>
    public static class OclcSearchLanguages
    {
        private static readonly List<OclcSearchLanguage> searchLanguages = new List<OclcSearchLanguage>
        {
            new OclcSearchLanguage("All", string.Empty),
            new OclcSearchLanguage("English", "eng"),
            new OclcSearchLanguage("French", "fre"),
            new OclcSearchLanguage("German", "ger"),
            new OclcSearchLanguage("Italian", "ita"),
            new OclcSearchLanguage("Spanish", "spa"),
            new OclcSearchLanguage("Portuguese", "por"),
            new OclcSearchLanguage("Russian", "rus"),
            new OclcSearchLanguage("Chinese", "chi"),
            new OclcSearchLanguage("Japanese", "jpn"),
            new OclcSearchLanguage("Arabic", "ara"),
            new OclcSearchLanguage("Latin", "lat")
        };

        public static List<OclcSearchLanguage> SearchLanguages
        {
            get { return searchLanguages; }
        }
    }
}
