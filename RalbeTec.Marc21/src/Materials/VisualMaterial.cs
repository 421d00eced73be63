/*
 * Decodes the visual-material coded elements of a fixed-length control field string. Each raw
 * property takes a fixed Substring of the inherited controlFieldData between positions 18 and 34,
 * and its Hint property turns that raw value into a label or string.Empty. Running time is the one
 * element parsed as a number before any table lookup; the rest are plain string switches. Values
 * are cut afresh on every read, and a string shorter than a property's span makes that property
 * throw ArgumentOutOfRangeException.
 */
namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// Holds no fields of its own; every property reads controlFieldData supplied through the
    /// constructor.
    /// </summary>
    public class VisualMaterial : Material
    {
        /// <summary>
        /// Passes the string straight to the base constructor without checking its length.
        /// </summary>
        public VisualMaterial(string controlFieldData) : base(controlFieldData) { }

        /// <summary>
        ///  Three-digit number giving the playing time in minutes for a complete motion picture or video 
        /// </summary>
        public string RunningTimeForMotionPicturesAndVideorecordings
        {
            // Positions 18 to 20; the raw three characters are returned unparsed, so leading zeros
            // and placeholder characters survive here.
            get { return controlFieldData.Substring(18, 3); }
        }
        public string RunningTimeForMotionPicturesAndVideorecordingsHint
        {
            get
            {
                int runningTime = 0;

                // int.TryParse with default styles accepts surrounding white space and a leading
                // sign, and the result must also be positive. So "095" returns "95" without its
                // zeros and " 42" returns "42", while "-05" parses to -5, fails the test and falls
                // through to the switch.
                if (int.TryParse(RunningTimeForMotionPicturesAndVideorecordings, out runningTime) && runningTime > 0)
                {
                   return runningTime.ToString();                      
                }
                   
                // Reached for "000", for negative numbers and for anything int.TryParse rejects;
                // only the four exact strings below have labels, so "-05" or "1a2" give
                // string.Empty.
                switch (RunningTimeForMotionPicturesAndVideorecordings)
                {  
                    // Zero parses but fails the positive check, so it is decoded here as a
                    // placeholder rather than returned as a number.
                    case "000": return "Running time exceeds three characters";
                    case "---": return "Running time unknown";
                    case "nnn": return "Not applicable";
                    case "|||": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string InLCCollection
        {
            // Single character at position 21.
            get { return controlFieldData.Substring(21, 1); }
        }
        public string InLCCollectionHint
        {
            get
            {
                // This table has no case for the fill character "|", so unlike the other hints
                // here it gives string.Empty for it.
                switch (InLCCollection)
                {
                    case "#": return "Not in LC";
                    case "a": return "In LC, print note";
                    case "b": return "In LC, do not print note";
                    case "u": return "Unknown";
                    default: return string.Empty;
                }
            }
        }

        public string TargetAudience
        {
            get { return controlFieldData.Substring(22, 1); }
        }
        public string TargetAudienceHint
        {
            get
            {
                // Same codes and labels as Music.TargetAudienceHint, kept as a separate switch, so
                // the two tables must be edited together to stay alike.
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
                    default:  return string.Empty;
                }
            }
        }

        /// <summary>
        /// Accompanying Matter
        /// </summary>
        public string AccompanyingMatter
        {
            // Five characters at positions 23 to 27, so the string needs at least 28; for "lmp##"
            // the hint returns only "Stills".
            get { return controlFieldData.Substring(23, 5); }
        }
        public string AccompanyingMatterHint
        {
            get
            {
                // Each case label holds a single character, so the first of the left-justified
                // codes returned by AccompanyingMatter is decoded. Any other value gives an
                // empty string.
                switch (AccompanyingMatter.Substring(0, 1))
                {
                    case "#": return "No accompanying matter";
                    // The digits "0" and "1" are codes separate from the letters and still decode,
                    // though marked obsolete.
                    case "0": return "No [OBSOLETE]";
                    case "1": return "Yes [OBSOLETE]";
                    case "l": return "Stills";
                    case "m": return "Script material";
                    case "o": return "Posters";
                    case "p": return "Pressbooks";
                    case "q": return "Lobby cards";
                    case "r": return "Instructional materials";
                    case "s": return "Music";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        }

        public string GovernmentPublication
        {
            // Position 28, directly after the five-character accompanying matter span.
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
                    case "n": return "Government publication--level undetermined [OBSOLETE]";
                    case "o": return "Government publication--level undetermined";
                    case "s": return "State, provincial, territorial, dependent, etc.";
                    case "u": return "Unknown if item is government publication";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        } 

        public string FormOfItem
        {
            // Position 29; positions 30 and 31 are not read by any property of this class.
            get { return controlFieldData.Substring(29, 1); }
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
                    case "r": return "Regular print reproduction";
                    case "s": return "Electronic";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        } 

        public string MainEntryInBodyOfEntry
        {
            // Position 32; only "0", "1" and "|" decode, and any other character gives
            // string.Empty.
            get { return controlFieldData.Substring(32, 1); }
        }
        public string MainEntryInBodyOfEntryHint
        {
            get
            {
                switch (MainEntryInBodyOfEntry)
                {
                    case "0": return "Main entry not in body of entry";
                    case "1": return "Main entry in body of entry";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        }

        public string TypeOfVisualMaterial
        {
            // Position 33; the hint table covers only lowercase codes and the fill character.
            get { return controlFieldData.Substring(33, 1); }
        }
        public string TypeOfVisualMaterialHint
        {
            get
            {
                switch (TypeOfVisualMaterial)
                {
                    case "a": return "Art original";
                    case "b": return "Kit";
                    case "c": return "Art reproduction";
                    case "d": return "Diorama";
                    case "e": return "Electronic videorecording [OBSOLETE]";
                    case "f": return "Filmstrip";
                    case "g": return "Game";
                    case "i": return "Picture";
                    case "k": return "Graphic";
                    case "l": return "Technical drawing";
                    case "m": return "Motion picture";
                    case "n": return "Chart";
                    case "o": return "Flash card";
                    case "p": return "Microscope slide";
                    case "q": return "Model";
                    case "r": return "Realia";
                    case "s": return "Slide";
                    case "t": return "Transparency";
                    case "v": return "Videorecording";
                    case "w": return "Toy";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        }

        public string Technique
        {
            // Position 34 is the furthest this class reads, so a string of 35 characters is enough
            // for every property.
            get { return controlFieldData.Substring(34, 1); }
        }
        public string TechniqueHint
        {
            get
            {
                switch (Technique)
                {
                    // The hash sign is compared literally; a space in the data does not match it
                    // and gives string.Empty.
                    case "#": return "Not applicable [OBSOLETE]";
                    case "a": return "Animation"; 
                    case "c": return "Animation and live action"; 
                    case "l": return "Live action"; 
                    case "n": return "Not applicable";
                    case "u": return "Unknown";
                    case "z": return "Other technique";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;

                }
            }
        }
    }
}
