using System;

namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// A mixed material is a collection of items containing two or more forms of material, which is applicable to code "p" in field 008/00 (Category or Material). This category does not specify what forms of material are included or the proportion of each in the collection.
    /// </summary>
    public class MixedMaterial : Material
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RalbeTec.Marc21.Materials.MixedMaterial"/> class.
        /// </summary>
        /// <param name="controlFieldData">Control field data.</param>
        public MixedMaterial(string controlFieldData) : base(controlFieldData)
        {
        }

        /// <summary>
        /// Gets the form of item portion of control field data.
        /// </summary>
        /// <value>The form of item.</value>
        public string FormOfItem
        {
            get
            {
                // Offset 23 requires a data string of at least 24 characters.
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
                // This is the widest form-of-item table of the three classes. "j", "p" and "t" are
                // decoded only here.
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
                    case "j":
                        return "Handwritten transcript [OBSOLETE]";
                    case "p":
                        return "Photocopy [OBSOLETE]";
                    case "r":
                        return "Regular print reproduction";
                    case "s":
                        return "Electronic";
                    case "t":
                        return "Typewritten transcript [OBSOLETE]";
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
        /// Gets the case file indicator portion of control field data.
        /// </summary>
        /// <value>The case file indicator.</value>
        public string CaseFileIndicator
        {
            get
            {
                // Offset 30 requires a data string of at least 31 characters.
                return controlFieldData.Substring(30, 1);
            }
        }

        /// <summary>
        /// Gets the case file indicator hint.
        /// </summary>
        /// <value>The case file indicator hint.</value>
        public string CaseFileIndicatorHint
        {
            get
            {
                // Only "#" and "c" are recognised. The fill character "|" returns an empty hint.
                switch (CaseFileIndicator)
                {
                    case "#":
                        return "No case file exists";
                    case "c":
                        return "Case file exists";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the processing status code portion of control field data.
        /// </summary>
        /// <value>The processing status code.</value>
        public string ProcessingStatusCode
        {
            get
            {
                // The getter jumps from offset 30 to 32, so offset 31 is not exposed by this
                // class. The data must be at least 33 characters long.
                return controlFieldData.Substring(32, 1);
            }
        }

        /// <summary>
        /// Gets the processing status code hint.
        /// </summary>
        /// <value>The processing status code hint.</value>
        public string ProcessingStatusCodeHint
        {
            get
            {
                // The codes run "a" to "f" plus "u". There is no case for "|", so it returns an
                // empty hint.
                switch (ProcessingStatusCode)
                {
                    case "a":
                        return "Collection not in library";
                    case "b":
                        return "Completely processed";
                    case "c":
                        return "Processed but with unprocessed additions";
                    case "d":
                        return "Requires processing";
                    case "e":
                        return "Totally unprocessed";
                    case "f":
                        return "Under total cloture";
                    case "u":
                        return "Unknown";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the collection status code portion of control field data.
        /// </summary>
        /// <value>The collection status code.</value>
        public string CollectionStatusCode
        {
            get
            {
                // Offset 33 requires a data string of at least 34 characters.
                return controlFieldData.Substring(33, 1);
            }
        }

        /// <summary>
        /// Gets the collection status code hint.
        /// </summary>
        /// <value>The collection status code hint.</value>
        public string CollectionStatusCodeHint
        {
            get
            {
                // There is no case for "|" here either; only "a" to "e" and "u" are decoded.
                switch (CollectionStatusCode)
                {
                    case "a":
                        return "Discrete grouping of material";
                    case "b":
                        return "Accession";
                    case "c":
                        return "Active solicitation";
                    case "d":
                        return "Solicitation unsuccessful";
                    case "e":
                        return "Information file only";
                    case "u":
                        return "Unknown";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the level of collection control portion of control field data.
        /// </summary>
        /// <value>The level of collection control code.</value>
        public string LevelOfCollectionControlCode
        {
            get
            {
                // Offset 34 is the highest one read in MixedMaterial, so every property here works
                // only when the data has at least 35 characters.
                return controlFieldData.Substring(34, 1);
            }
        }

        /// <summary>
        /// Gets the level of collection control code hint.
        /// </summary>
        /// <value>The level of collection control code hint.</value>
        public string LevelOfCollectionControlCodeHint
        {
            get
            {
                // The codes "a" to "e" run from collection-level control down to item-level
                // control. Any other character except "u" gives an empty hint.
                switch (LevelOfCollectionControlCode)
                {
                    case "a":
                        return "Control on collection level";
                    case "b":
                        return "Control by series";
                    case "c":
                        return "Control by container";
                    case "d":
                        return "Control by folder";
                    case "e":
                        return "Control by item";
                    case "u":
                        return "Unknown";
                    default:
                        return String.Empty;
                }
            }
        }
    }
}
