/*
 * Exposes single-character codes taken from fixed positions of a continuing-resource control field
 * string, and turns each code into a readable label. Each raw property cuts one character out of
 * the inherited controlFieldData with Substring, at a fixed offset between 18 and 34. Its matching
 * Hint property calls that raw property and maps the result through a switch on string literals.
 * Nothing is stored beyond the inherited string, so every read is recomputed and the properties
 * can be called in any order. A code with no matching case label yields String.Empty, while a
 * string too short for an offset makes Substring throw.
 */
using System;

namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// A continuing resource is a publication issued at regular or irregular intervals, for example, serial, comics, annuals, magazines, etc. serials, series etc Is applicable to both field 007/00 (Category of Material) and Leader 006(Type of Record) code "b".
    /// </summary>
    public class ContinuingResource : Material
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RalbeTec.Marc21.Materials.ContinuingResource"/> class.
        /// </summary>
        /// <param name="controlFieldData">Control field data.</param>
        public ContinuingResource(string controlFieldData) : base(controlFieldData)
        {
        }

        /// <summary>
        /// Gets the frequency portion of control field data.
        /// </summary>
        /// <value>The frequency.</value>
        public string Frequency
        {
            get
            {
                // Takes the character at zero-based index 18; for example, if a 40-character
                // string holds 'm' at index 18, this returns "m". The string must be at least 19
                // characters long, otherwise Substring throws ArgumentOutOfRangeException.
                return controlFieldData.Substring(18, 1);
            }
        }

        /// <summary>
        /// Gets the frequency hint.
        /// </summary>
        /// <value>The frequency hint.</value>
        public string FrequencyHint
        {
            // Calls Frequency on every read, so the same length rule applies: a string that is too
            // short throws here as well rather than giving String.Empty.
            get
            {
                // A switch on a string compares with ordinal, case-sensitive equality, so "M"
                // matches no label and falls to the default. The "m" from the example above yields
                // "Monthly".
                switch (Frequency)
                {
                    // '#' is matched as a literal character, so a space or any other unlisted
                    // character at index 18 reaches the default branch.
                    case "#":
                        return "No determinable frequency";
                    case "a":
                        return "Annual";
                    case "b":
                        return "Bimonthly";
                    case "c":
                        return "Semiweekly";
                    case "d":
                        return "Daily";
                    case "e":
                        return "Biweekly";
                    case "f":
                        return "Semiannual";
                    case "g":
                        return "Biennial";
                    case "h":
                        return "Triennial";
                    case "i":
                        return "Three times a week";
                    case "j":
                        return "Three times a month";
                    case "k":
                        return "Continuously updated";
                    // The listed letters are not contiguous: "l", "n", "o", "p", "r", "v", "x" and
                    // "y" have no case here and give String.Empty.
                    case "m":
                        return "Monthly";
                    case "q":
                        return "Quarterly";
                    case "s":
                        return "Semimonthly";
                    case "t":
                        return "Three times a year";
                    case "u":
                        return "Unknown";
                    case "w":
                        return "Weekly";
                    case "z":
                        return "Other";
                    // Every hint table in this class lists '|' and returns its own label for it
                    // rather than the empty result.
                    case "|":
                        return "No attempt to code";
                    // The result for an unrecognised code is the empty string, not null, and every
                    // case returns a literal, so callers can compare against String.Empty without
                    // a null check.
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the regularity portion of control field data..
        /// </summary>
        /// <value>The regularity.</value>
        public string Regularity
        {
            get
            {
                // Index 19, right after the frequency code. Reading it needs a string of at least
                // 20 characters.
                return controlFieldData.Substring(19, 1);
            }
        }

        /// <summary>
        /// Gets the regularity hint.
        /// </summary>
        /// <value>The regularity hint.</value>
        public string RegularityHint
        {
            get
            {
                // Only five codes are recognised. Letters that mean something for Frequency, such
                // as "a", give String.Empty here, because each position has its own separate
                // table.
                switch (Regularity)
                {
                    case "n":
                        return "Normalized irregular";
                    case "r":
                        return "Regular";
                    case "u":
                        return "Unknown";
                    case "x":
                        return "Completely irregular";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the issn center portion of control field data.
        /// </summary>
        /// <value>The issn center.</value>
        public string IssnCenter
        {
            get
            {
                // Index 20. Reading it needs a string of at least 21 characters.
                return controlFieldData.Substring(20, 1);
            }
        }

        /// <summary>
        /// Gets the issn center hint.
        /// </summary>
        /// <value>The issn center hint.</value>
        public string IssnCenterHint
        {
            get
            {
                // Digits are matched as one-character strings; for example, "1" gives "United
                // States". A longer value can never arrive, because IssnCenter always returns
                // exactly one character or throws.
                switch (IssnCenter)
                {
                    case "#":
                        return "No Issn center code assigned";
                    case "0":
                        return "International Center";
                    case "1":
                        return "United States";
                    case "2":
                        return "United Kingdom";
                    // Labels marked [OBSOLETE] come back as ordinary text. No flag or separate
                    // result sets them apart from current codes, so a caller who needs that
                    // distinction must look at the label text.
                    case "3":
                        return "Australia [OBSOLETE]";
                    case "4":
                        return "Canada";
                    case "5":
                        return "Moscow Regional Centre [OBSOLETE]";
                    case "6":
                        return "Federal Republic of Germany [OBSOLETE]";
                    case "7":
                        return "France [OBSOLETE]";
                    case "8":
                        return "Argentina [OBSOLETE]";
                    case "9":
                        return "Japan [OBSOLETE]";
                    case "u":
                        return "Unknown [OBSOLETE]";
                    case "z":
                        return "Other";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the type of continuing resource portion of control field data.
        /// </summary>
        /// <value>The type of continuing resource.</value>
        public string TypeOfContinuingResource
        {
            get
            {
                // Index 21. Reading it needs a string of at least 22 characters.
                return controlFieldData.Substring(21, 1);
            }
        }

        /// <summary>
        /// Gets the type of continuing resource hint.
        /// </summary>
        /// <value>The type of continuing resource hint.</value>
        public string TypeOfContinuingResourceHint
        {
            get
            {
                // For example, "p" at index 21 maps to "Periodical" and "n" maps to "Newspaper".
                // Uppercase forms of the same letters map to String.Empty.
                switch (TypeOfContinuingResource)
                {
                    case "#":
                        return "None of the following";
                    case "d":
                        return "Updating database";
                    case "l":
                        return "Updating loose-leaf";
                    case "m":
                        return "Monographic series";
                    case "n":
                        return "Newspaper";
                    case "p":
                        return "Periodical";
                    case "w":
                        return "Updating Web site";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the form of original item portion of control field data.
        /// </summary>
        /// <value>The form of original item.</value>
        public string FormOfOriginalItem
        {
            get
            {
                // Index 22. Reading it needs a string of at least 23 characters.
                return controlFieldData.Substring(22, 1);
            }
        }

        /// <summary>
        /// Gets the form of original item hint.
        /// </summary>
        /// <value>The form of original item hint.</value>
        public string FormOfOriginalItemHint
        {
            get
            {
                // This table and FormOfItemHint share most labels but stay separate: "e" is
                // recognised only here, and "r" only in FormOfItemHint.
                switch (FormOfOriginalItem)
                {
                    case "#":
                        return "None of the following";
                    case "a":
                        return "Microfilm";
                    case "b":
                        return "Microfiche";
                    case "c":
                        return "Microopaque";
                    case "d":
                        return "Large print";
                    case "e":
                        return "Newspaper format";
                    case "f":
                        return "Braille";
                    case "g":
                        return "Punched paper tape [OBSOLETE]";
                    case "h":
                        return "Magnetic tape [OBSOLETE]";
                    case "i":
                        return "Multimedia [OBSOLETE]";
                    case "s":
                        return "Electronic";
                    // Codes "x" and "z" return the same text, so the hint alone cannot show which
                    // one was stored; read FormOfOriginalItem for the raw code.
                    case "x":
                        return "Other physical medium [OBSOLETE]";
                    case "z":
                        return "Other physical medium [OBSOLETE]";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the form of item portion of control field data.
        /// </summary>
        /// <value>The form of item.</value>
        public string FormOfItem
        {
            get
            {
                // Index 23, one past FormOfOriginalItem and read independently of it. Reading it
                // needs a string of at least 24 characters.
                return controlFieldData.Substring(23, 1);
            }
        }

        /// <summary>
        /// Gets the form of item hint.
        /// </summary>
        /// <value>The form of item hint.</value>
        public string FormOfItemHint
        {
            get
            {
                // For example, "s" at index 23 gives "Electronic", while "e" falls to the default
                // here even though the neighbouring table accepts it.
                switch (FormOfItem)
                {
                    case "#":
                        return "None of the following";
                    case "a":
                        return "Microfilm";
                    case "b":
                        return "Microfiche";
                    case "c":
                        return "Microopaque";
                    case "d":
                        return "Large print";
                    case "f":
                        return "Braille";
                    case "g":
                        return "Punched paper tape [OBSOLETE]";
                    case "h":
                        return "Magnetic tape [OBSOLETE]";
                    case "i":
                        return "Multimedia [OBSOLETE]";
                    case "r":
                        return "Regular print reproduction";
                    case "s":
                        return "Electronic";
                    case "z":
                        return "Other form of reproduction [OBSOLETE]";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the nature of Entire work portion of control field data.
        /// </summary>
        /// <value>The nature of entire work.</value>
        public string NatureOfEntireWork
        {
            get
            {
                // Index 24. Reading it needs a string of at least 25 characters.
                return controlFieldData.Substring(24, 1);
            }
        }

        /// <summary>
        /// Gets the nature of Entire work hint.
        /// </summary>
        /// <value>The nature of entire work hint.</value>
        public string NatureOfEntireWorkHint
        {
            get
            {
                // This table holds the same code-to-label pairs as NatureOfContentsHint and
                // differs only in the '#' label. A change to one list leaves the other untouched
                // unless it is edited too.
                switch (NatureOfEntireWork)
                {
                    case "#":
                        return "No specified nature of entire work";
                    case "a":
                        return "Abstracts/summaries";
                    case "b":
                        return "Bibliographies";
                    case "c":
                        return "Catalogs";
                    case "d":
                        return "Dictionaries";
                    case "e":
                        return "Encyclopedias";
                    case "f":
                        return "Handbooks";
                    case "g":
                        return "Legal articles";
                    case "h":
                        return "Biography";
                    case "i":
                        return "Indexes";
                    case "k":
                        return "Discographies";
                    case "l":
                        return "Legislation";
                    case "m":
                        return "Theses";
                    case "n":
                        return "Surveys of literature in a subject area";
                    case "o":
                        return "Reviews";
                    case "p":
                        return "Programmed texts";
                    case "q":
                        return "Filmographies";
                    case "r":
                        return "Directories";
                    case "s":
                        return "Statistics";
                    case "t":
                        return "Technical reports";
                    case "u":
                        return "Standards/specifications";
                    case "v":
                        return "Legal cases and case notes";
                    case "w":
                        return "Law reports and digests";
                    case "y":
                        return "Yearbooks [OBSOLETE]";
                    // Here "z" maps to "Treaties" and not to a catch-all. In several other tables
                    // in this class, "z" gives "Other".
                    case "z":
                        return "Treaties";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the nature of contents portion of control field data.
        /// </summary>
        /// <value>The nature of contents.</value>
        public string NatureOfContents
        {
            get
            {
                // Index 25, read on its own without reference to NatureOfEntireWork at index 24.
                // Reading it needs a string of at least 26 characters.
                return controlFieldData.Substring(25, 1);
            }
        }

        /// <summary>
        /// Gets the nature of contents hint.
        /// </summary>
        /// <value>The nature of contents hint.</value>
        public string NatureOfContentsHint
        {
            get
            {
                switch (NatureOfContents)
                {
                    case "#":
                        return "No specified nature of contents";
                    case "a":
                        return "Abstracts/summaries";
                    case "b":
                        return "Bibliographies";
                    case "c":
                        return "Catalogs";
                    case "d":
                        return "Dictionaries";
                    case "e":
                        return "Encyclopedias";
                    case "f":
                        return "Handbooks";
                    case "g":
                        return "Legal articles";
                    case "h":
                        return "Biography";
                    case "i":
                        return "Indexes";
                    case "k":
                        return "Discographies";
                    case "l":
                        return "Legislation";
                    case "m":
                        return "Theses";
                    case "n":
                        return "Surveys of literature in a subject area";
                    case "o":
                        return "Reviews";
                    case "p":
                        return "Programmed texts";
                    case "q":
                        return "Filmographies";
                    case "r":
                        return "Directories";
                    case "s":
                        return "Statistics";
                    case "t":
                        return "Technical reports";
                    case "u":
                        return "Standards/specifications";
                    case "v":
                        return "Legal cases and case notes";
                    case "w":
                        return "Law reports and digests";
                    case "y":
                        return "Yearbooks [OBSOLETE]";
                    case "z":
                        return "Treaties";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the government publication portion of control field data.
        /// </summary>
        /// <value>The government publication.</value>
        public string GovernmentPublication
        {
            get
            {
                // Index 28. The offsets jump from 25 to 28, so no property in this class exposes
                // the characters at indices 26 and 27. Reading this one needs a string of at least
                // 29 characters.
                return controlFieldData.Substring(28, 1);
            }
        }

        /// <summary>
        /// Gets the government publication hint.
        /// </summary>
        /// <value>The government publication hint.</value>
        public string GovernmentPublicationHint
        {
            get
            {
                // Both "n" and "o" give a "level undetermined" label, and only the "n" label
                // carries the [OBSOLETE] marker. The hint text alone still lets a caller tell the
                // two apart.
                switch (GovernmentPublication)
                {
                    case "#":
                        return "Not a government publication";
                    case "a":
                        return "Autonomous or semi-autonomous component";
                    case "c":
                        return "Multilocal";
                    case "f":
                        return "Federal/national";
                    case "i":
                        return "International intergovernmental";
                    case "l":
                        return "Local";
                    case "m":
                        return "Multistate";
                    case "n":
                        return "Government publication--level undetermined [OBSOLETE]";
                    case "o":
                        return "Government publication--level undetermined";
                    case "s":
                        return "State, provincial, territorial, dependent,etc.";
                    case "u":
                        return "Unknown if item is government publication";
                    case "z":
                        return "Other";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the conference publication portion of control field data.
        /// </summary>
        /// <value>The conference publication.</value>
        public string ConferencePublication
        {
            get
            {
                // Index 29. Reading it needs a string of at least 30 characters.
                return controlFieldData.Substring(29, 1);
            }
        }

        /// <summary>
        /// Gets the conference publication hint.
        /// </summary>
        /// <value>The conference publication hint.</value>
        public string ConferencePublicationHint
        {
            get
            {
                // A three-way table: "0" and "1" are the two answers, '|' means not coded, and
                // anything else, such as a space, gives String.Empty.
                switch (ConferencePublication)
                {
                    case "0":
                        return "Not a conference publication";
                    case "1":
                        return "Conference publication";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the title page availability portion of control field data.
        /// </summary>
        /// <value>The title page availability.</value>
        public string TitlePageAvailability
        {
            get
            {
                // Index 30. Reading it needs a string of at least 31 characters.
                return controlFieldData.Substring(30, 1);
            }
        }

        /// <summary>
        /// Gets the title page availability hint.
        /// </summary>
        /// <value>The title page availability hint.</value>
        public string TitlePageAvailabilityHint
        {
            get
            {
                // The recognised codes are '#', "a" through "g", "u", "z" and '|'. An "h" here
                // returns String.Empty, even though IndexAvailabilityHint accepts "h".
                switch (TitlePageAvailability)
                {
                    case "#":
                        return "No separate title page issued";
                    case "a":
                        return "In last issue of volume, loose";
                    case "b":
                        return "In last issue of volume, attached";
                    case "c":
                        return "In first issue of next volume, loose";
                    case "d":
                        return "In first issue of next volume, attached";
                    case "e":
                        return "Published separately, free upon request";
                    case "f":
                        return "Published separately, free, automatically sent";
                    case "g":
                        return "Published separately, purchase, request";
                    case "u":
                        return "Unknown";
                    case "z":
                        return "Other title page availability";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the index availability portion of control field data.
        /// </summary>
        /// <value>The index availability.</value>
        public string IndexAvailability
        {
            get
            {
                // Index 31. Reading it needs a string of at least 32 characters.
                return controlFieldData.Substring(31, 1);
            }
        }

        /// <summary>
        /// Gets the index availability hint.
        /// </summary>
        /// <value>The index availability hint.</value>
        public string IndexAvailabilityHint
        {
            get
            {
                // The letters "a" through "m" are all listed without gaps, plus '#', "u", "z" and
                // '|'. For example, "m" gives the supplement-or-subseries label.
                switch (IndexAvailability)
                {
                    case "#":
                        return "No index published";
                    case "a":
                        return "Each issue contains index to its own contents (no volume index), loose";
                    case "b":
                        return "In last issue of volume, loose, separately paged";
                    case "c":
                        return "In last issue of volume, loose, unpaged";
                    case "d":
                        return "In last issue of volume, attached";
                    case "e":
                        return "In first issue of next volume, loose, separately paged";
                    case "f":
                        return "In first issue of next volume, loose, unpaged";
                    case "g":
                        return "In first issue of next volume, attached";
                    case "h":
                        return "Published separately, free, automatically sent";
                    case "i":
                        return "Published separately, free, upon request";
                    case "j":
                        return "Published separately, bound from publisher, free, automatically sent";
                    case "k":
                        return "Published separately, bound from publisher, free, upon request";
                    case "l":
                        return "Received separately, bound from publisher";
                    case "m":
                        return "Supplement or subseries, indexed in parent journal index";
                    case "u":
                        return "Unknown";
                    case "z":
                        return "Other index availability";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the cumulative index availability portion of control field data.
        /// </summary>
        /// <value>The cumulative index availability.</value>
        public string CumulativeIndexAvailability
        {
            get
            {
                // Index 32. Reading it needs a string of at least 33 characters.
                return controlFieldData.Substring(32, 1);
            }
        }

        /// <summary>
        /// Gets the cumulative index availability hint.
        /// </summary>
        /// <value>The cumulative index availability hint.</value>
        public string CumulativeIndexAvailabilityHint
        {
            get
            {
                // Like ConferencePublicationHint, but with "u" added, so four inputs give text and
                // every other input gives String.Empty.
                switch (CumulativeIndexAvailability)
                {
                    case "0":
                        return "No cumulative index available";
                    case "1":
                        return "Cumulative index available";
                    case "u":
                        return "Unknown";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the original alphabet or script of title portion of control field data.
        /// </summary>
        /// <value>The original alphabet or script of title.</value>
        public string OriginalAlphabetOrScriptOfTitle
        {
            get
            {
                // Index 33. Reading it needs a string of at least 34 characters.
                return controlFieldData.Substring(33, 1);
            }
        }

        /// <summary>
        /// Gets the original alphabet or script of title hint.
        /// </summary>
        /// <value>The original alphabet or script of title hint.</value>
        public string OriginalAlphabetOrScriptOfTitleHint
        {
            get
            {
                // For example, a title coded "c" at index 33 gives "Cyrillic". The letters "m"
                // through "t" are not listed and fall to the default.
                switch (OriginalAlphabetOrScriptOfTitle)
                {
                    case "#":
                        return "No alphabet or script given/no key title";
                    case "a":
                        return "Basic roman";
                    case "b":
                        return "Extended roman";
                    case "c":
                        return "Cyrillic";
                    case "d":
                        return "Japanese";
                    case "e":
                        return "Chinese";
                    case "f":
                        return "Arabic";
                    case "g":
                        return "Greek";
                    case "h":
                        return "Hebrew";
                    case "i":
                        return "Thai";
                    case "j":
                        return "Devanagari";
                    case "k":
                        return "Korean";
                    case "l":
                        return "Tamil";
                    case "u":
                        return "Unknown";
                    case "z":
                        return "Other";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the entry convention portion of control field data.
        /// </summary>
        /// <value>The entry convention.</value>
        public string EntryConvention
        {
            get
            {
                // Index 34 is the highest offset read, so a string of at least 35 characters lets
                // every property in this class be read without Substring throwing.
                return controlFieldData.Substring(34, 1);
            }
        }

        /// <summary>
        /// Gets the entry convention hint.
        /// </summary>
        /// <value>The entry convention hint.</value>
        public string EntryConventionHint
        {
            get
            {
                // The only recognised inputs are the digits "0" to "2" and '|'. Each read runs
                // EntryConvention and this switch again, and nothing is cached.
                switch (EntryConvention)
                {
                    case "0":
                        return "Successive entry";
                    case "1":
                        return "Latest entry";
                    case "2":
                        return "Integrated entry";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }
    }
}
