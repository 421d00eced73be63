/*
 * Exposes a book record's coded character positions as raw substrings of the inherited
 * controlFieldData, each paired with a Hint property that maps the code to an English label. The
 * class declares no fields, and each Hint property re-reads its raw property on every access and
 * switches on it, so nothing is cached and properties can be read in any order. All offsets are
 * zero-based Substring indexes into the same string. Any property throws
 * ArgumentOutOfRangeException when the string is too short to reach its offset, so a short string
 * fails only when a property past its end is read.
 */
namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// Reads the coded positions 18-34 of a book (language material) record.
    /// </summary>
    public class Book : Material
    {
        /// <summary>
        /// Hands the string straight to Material and adds no length check of its own, so a string
        /// of, say, 20 characters constructs without error and fails later when TargetAudience or
        /// any higher offset is read.
        /// </summary>
        public Book(string controlFieldData) : base(controlFieldData) { }

        /// <summary>
        /// Returns all four characters unparsed, for example "ab##", so a caller who needs every
        /// code must split the string itself, because only the first one is turned into a label.
        /// </summary>
        public string Illustrations
        {
            // Up to four codes at offsets 18 to 21; the hint decodes the first.
            get { return controlFieldData.Substring(18, 4); }
        }
        public string IllustrationsHint
        {
            get
            {
                // Takes just the first of the four characters: with "ab##" this matches "a" and
                // returns "Illustrations", while the "b" at offset 19 never affects the hint.
                switch (Illustrations.Substring(0, 1))
                {
                    case "#": return "No illustrations";
                    case "a": return "Illustrations";
                    case "b": return "Maps";
                    case "c": return "Portraits";
                    case "d": return "Charts";
                    case "e": return "Plans";
                    case "f": return "Plates";
                    case "g": return "Music";
                    case "h": return "Facsimiles";
                    case "i": return "Coats of arms";
                    case "j": return "Genealogical tables";
                    case "k": return "Forms";
                    case "l": return "Samples";
                    case "m": return "Phonodisc, phonowire, etc.";
                    case "o": return "Photographs";
                    case "p": return "Illuminations";
                    case "|": return "No attempt to code";
                    // Any character not listed above, including an upper-case version of a listed
                    // letter, falls through to an empty string instead of throwing. Every Hint
                    // property in this class follows the same rule, so an empty hint always means
                    // the code was not recognised.
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// A single character at offset 22, directly after the four illustration codes that end at
        /// offset 21.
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

        /// <summary>
        /// A single character at offset 23, the position right after the target audience.
        /// </summary>
        public string FormOfItem
        {
            get { return controlFieldData.Substring(23, 1); }
        }
        public string FormOfItemHint
        {
            get
            {
                switch (FormOfItem)
                {
                    case "#": return "None of the following";
                    case "a": return "Microfilm";
                    case "b": return "Microfiche";
                    case "c": return "Microopaque";
                    case "d": return "Large print";
                    case "f": return "Braille";
                    case "o": return "Online";
                    case "q": return "Direct electronic";
                    case "r": return "Regular print reproduction";
                    case "s": return "Electronic";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string NatureOfContents
        {
            // Up to four codes at offsets 24 to 27; the hint decodes the first.
            get { return controlFieldData.Substring(24, 4); }
        }
        public string NatureOfContentsHint
        {
            get
            {
                // As with the illustrations, only offset 24 is decoded: a value like "bi##"
                // reports "Bibliographies" and ignores the "i" at offset 25.
                switch (NatureOfContents.Substring(0, 1))
                {
                    case "#": return "No specified nature of contents";
                    case "a": return "Abstracts/summaries";
                    case "b": return "Bibliographies";
                    case "c": return "Catalogs";
                    case "d": return "Dictionaries";
                    case "e": return "Encyclopedias";
                    case "f": return "Handbooks";
                    case "g": return "Legal articles";
                    case "i": return "Indexes";
                    case "j": return "Patent document";
                    case "k": return "Discographies";
                    case "l": return "Legislation";
                    case "m": return "Theses";
                    case "n": return "Surveys of literature in a subject area";
                    case "o": return "Reviews";
                    case "p": return "Programmed texts";
                    case "q": return "Filmographies";
                    case "r": return "Directories";
                    case "s": return "Statistics";
                    case "t": return "Technical reports";
                    case "u": return "Standards/specifications";
                    case "v": return "Legal cases and case notes";
                    case "w": return "Law reports and digests";
                    case "y": return "Yearbooks";
                    case "z": return "Treaties";
                    case "2": return "Offprints";
                    case "5": return "Calendars";
                    case "6": return "Comics/graphic novels";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Offset 28 follows directly after the nature-of-contents block that spans offsets 24 to
        /// 27.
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

        /// <summary>
        /// Offsets 29, 30 and 31 are single-character flags, and each of their hints recognises
        /// only "0", "1" or "|".
        /// </summary>
        public string ConferencePublication
        {
            get { return controlFieldData.Substring(29, 1); }
        }
        public string ConferencePublicationHint
        {
            get
            {
                switch (ConferencePublication)
                {
                    case "0": return "Not a conference publication";
                    case "1": return "Conference publication";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string Festschrift
        {
            get { return controlFieldData.Substring(30, 1); }
        }
        public string FestschriftHint
        {
            get
            {
                switch (Festschrift)
                {
                    case "0": return "Not a festschrift";
                    case "1": return "Festschrift";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string Index
        {
            get { return controlFieldData.Substring(31, 1); }
        }
        public string IndexHint
        {
            get
            {
                switch (Index)
                {
                    case "0": return "No index";
                    case "1": return "Index present";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string LiteraryForm
        {
            // Offset 32 is undefined, so the literary form follows at 33.
            get { return controlFieldData.Substring(33, 1); }
        }
        public string LiteraryFormHint
        {
            get
            {
                switch (LiteraryForm)
                {
                    case "0": return "Not fiction (not further specified)";
                    case "1": return "Fiction (not further specified)";
                    case "d": return "Dramas";
                    case "e": return "Essays";
                    case "f": return "Novels";
                    case "h": return "Humor, satires, etc.";
                    case "i": return "Letters";
                    case "j": return "Short stories";
                    case "m": return "Mixed forms";
                    case "p": return "Poetry";
                    case "s": return "Speeches";
                    case "u": return "Unknown";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Offset 34 is the highest position this class reads, so a string of 35 characters is
        /// enough for every property here to return without throwing.
        /// </summary>
        public string Biography
        {
            get { return controlFieldData.Substring(34, 1); }
        }
        public string BiographyHint
        {
            get
            {
                switch (Biography)
                {
                    case "#": return "No biographical material";
                    case "a": return "Autobiography";
                    case "b": return "Individual biography";
                    case "c": return "Collective biography";
                    case "d": return "Contains biographical information";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }
    }
}
