/*
 * Reads three coded positions of a computer file record from the inherited controlFieldData and
 * turns each into an English label through a matching Hint property. The raw properties return
 * single characters at zero-based offsets 22, 26 and 28. Each Hint switches on its raw property
 * afresh on every call and returns an empty string for any code it does not list. A string of at
 * least 29 characters lets every property work, and a shorter one throws
 * ArgumentOutOfRangeException from Substring when an affected property is read.
 */
namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// Reads the coded positions of a computer file (electronic resource) record.
    /// </summary>
    public class ComputerFile : Material
    {
        /// <summary>
        /// As in Book, the string is passed to Material as it is, and this constructor checks
        /// neither its length nor its content.
        /// </summary>
        public ComputerFile(string controlFieldData) : base(controlFieldData) { }

        /// <summary>
        /// Uses the same offset and the same code table as Book.TargetAudience, kept as a separate
        /// copy, so a change to one table must be repeated in the other.
        /// </summary>
        public string TargetAudience
        {
            get { return controlFieldData.Substring(22, 1); }
        }
        public string TargetAudienceHint
        {
            get
            {
                switch (TargetAudience)
                {
                    case "#": return "Unknown or not specified";
                    case "a": return "Preschool";
                    case "b": return "Primary";
                    case "c": return "Pre-adolescent";
                    case "d": return "Adolescent";
                    case "e": return "Adult";
                    case "f": return "Specialized";
                    case "g": return "General";
                    case "j": return "Juvenile";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string TypeOfComputerFile
        {
            // Offset 26; offsets 24 and 25 are undefined.
            get { return controlFieldData.Substring(26, 1); }
        }
        public string TypeOfComputerFileHint
        {
            get
            {
                // Unlike most hints in these classes, this table has no "#" entry, so a "#" at
                // offset 26 returns an empty string, just like an unknown code.
                switch (TypeOfComputerFile)
                {
                    case "a": return "Numeric data";
                    case "b": return "Computer program";
                    case "c": return "Representational";
                    case "d": return "Document";
                    case "e": return "Bibliographic data";
                    case "f": return "Font";
                    case "g": return "Game";
                    case "h": return "Sound";
                    case "i": return "Interactive multimedia";
                    case "j": return "Online system or service";
                    case "m": return "Combination";
                    case "u": return "Unknown";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Offset 28 and its code table are identical to the government publication position in
        /// Book.
        /// </summary>
        public string GovernmentPublication
        {
            get { return controlFieldData.Substring(28, 1); }
        }
        public string GovernmentPublicationHint
        {
            get
            {
                switch (GovernmentPublication)
                {
                    case "#": return "Not a government publication";
                    case "a": return "Autonomous or semi-autonomous component";
                    case "c": return "Multilocal";
                    case "f": return "Federal/national";
                    case "i": return "International intergovernmental";
                    case "l": return "Local";
                    case "m": return "Multistate";
                    case "o": return "Government publication-level undetermined";
                    case "s": return "State, provincial, territorial, dependent, etc.";
                    case "u": return "Unknown if item is government publication";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }
    }
}
