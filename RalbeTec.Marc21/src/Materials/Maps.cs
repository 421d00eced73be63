using System;

namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// Class to handle the mapped material type, which is applicable to both field 007/00 (Category of Material) and Leader 006(Type of Record) code "a".
    /// </summary>
    public class Maps : Material
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RalbeTec.Marc21.Materials.Maps"/> class.
        /// </summary>
        /// <param name="controlFieldData">Control field data.</param>
        public Maps(string controlFieldData) : base(controlFieldData)
        {
        }

        /// <summary>
        /// Gets the relief portion of control field data.
        /// </summary>
        /// <value>The relief.</value>
        public string Relief
        {
            get
            {
                // Reads four characters, offsets 18 to 21, as one string. The data must be at
                // least 22 characters long.
                return controlFieldData.Substring(18, 4);
            }
        }

        /// <summary>
        /// Gets the relief hint.
        /// </summary>
        /// <value>The relief hint.</value>
        public string ReliefHint
        {
            get
            {
                // The switch compares the first character of the string returned by Relief against
                // each case label.
                switch (Relief.Substring(0, 1))
                {
                    case "#":
                        return "No relief shown";
                    case "a":
                        return "Contours";
                    case "b":
                        return "Shading";
                    case "c":
                        return "Gradient and bathymetric tints";
                    case "d":
                        return "Hachures";
                    case "e":
                        return "Bathymetry/soundings";
                    case "f":
                        return "Form lines";
                    case "g":
                        return "Spot heights";
                    case "h":
                        return "Color [OBSOLETE]";
                    case "i":
                        return "Pictorially";
                    case "j":
                        return "Land forms";
                    case "k":
                        return "Bathymetry/isolines";
                    case "m":
                        return "Rock drawings";
                    case "z":
                        return "Other relief type";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the projection portion of control field data.
        /// </summary>
        /// <value>The projection.</value>
        public string Projection
        {
            get
            {
                // Reads two characters, offsets 22 and 23, as one code. For example, "bd" decodes
                // to Mercator. The data must be at least 24 characters long.
                return controlFieldData.Substring(22, 2);
            }
        }

        /// <summary>
        /// Gets the projection hint.
        /// </summary>
        /// <value>The projection hint.</value>
        public string ProjectionHint
        {
            get
            {
                // Codes are two-letter pairs whose first letter groups the projection family: "a"
                // for azimuthal, "b" for cylindrical, "c" for conic and "d" for other named
                // projections. Each family ends in "u" (type unknown) and "z" (other).
                switch (Projection)
                {
                    // The blank and fill values occupy both characters, so "##" and "||" match but
                    // a single "#" or "|" cannot.
                    case "##":
                        return "Projection not specified";
                    case "aa":
                        return "Aitoff";
                    case "ab":
                        return "Gnomic";
                    case "ac":
                        // The doubled quote appears literally in the returned text, because a C#
                        // string does not treat '' as an escape.
                        return "Lambert''s azimuthal equal area";
                    case "ad":
                        return "Orthographic";
                    case "ae":
                        return "Azimuthal equidistant";
                    case "af":
                        return "Stereographic";
                    case "ag":
                        return "General vertical near-sided";
                    case "am":
                        return "Modified stereographic for Alaska";
                    case "an":
                        return "Chamberlin trimetric";
                    case "ap":
                        return "Polar stereographic";
                    case "au":
                        return "Azimuthal, specific type unknown";
                    case "az":
                        return "Azimuthal, other";
                    case "ba":
                        return "Gall";
                    case "bb":
                        return "Goode''s homolographic";
                    case "bc":
                        return "Lambert''s cylindrical equal area";
                    case "bd":
                        return "Mercator";
                    case "be":
                        return "Miller";
                    case "bf":
                        return "Mollweide";
                    case "bg":
                        return "Sinusoidal";
                    case "bh":
                        return "Transverse Mercator";
                    case "bi":
                        return "Gauss-Kruger";
                    case "bj":
                        return "Equirectangular";
                    case "bo":
                        return "Oblique Mercator";
                    case "br":
                        return "Robinson";
                    case "bs":
                        return "Space oblique Mercator";
                    case "bu":
                        return "Cylindrical, specific type unknown";
                    case "bz":
                        return "Cylindrical, other";
                    case "ca":
                        return "Alber''s equal area";
                    case "cb":
                        return "Bonne";
                    case "cc":
                        return "Lambert''s conformal conic";
                    case "ce":
                        return "Equidistant conic";
                    case "cp":
                        return "Polyconic";
                    case "cu":
                        return "Conic, specific type unknown";
                    case "cz":
                        return "Conic, other";
                    case "da":
                        return "Armadillo";
                    case "db":
                        return "Butterfly";
                    case "dc":
                        return "Eckert";
                    case "dd":
                        return "Goode''s homolosine";
                    case "de":
                        return "Miller''s bipolar oblique conformal conic";
                    case "df":
                        return "Van Der Grinten";
                    case "dg":
                        return "Dimaxion";
                    case "dh":
                        return "Cordiform";
                    case "dl":
                        return "Lambert conformal";
                    case "zz":
                        return "Other";
                    case "||":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the prime meridian portion of control field data.
        /// </summary>
        /// <value>The prime meridian.</value>
        public string PrimeMeridian
        {
            get
            {
                // Offset 24 follows directly after the two-character Projection. The data must be
                // at least 25 characters long.
                return controlFieldData.Substring(24, 1);
            }
        }

        /// <summary>
        /// Gets the prime meridian hint.
        /// </summary>
        /// <value>The prime meridian hint.</value>
        public string PrimeMeridianHint
        {
            get
            {
                // There is no case for "|" in this switch, so the fill character returns an empty
                // hint.
                switch (PrimeMeridian)
                {
                    case "#":
                        return "Prime meridian not specified";
                    case "e":
                        return "Greenwich";
                    case "f":
                        return "Ferro";
                    case "g":
                        return "Paris";
                    case "h":
                        return "Other [OBSOLETE]";
                    case "p":
                        return "Philadelphia";
                    case "w":
                        return "Washington, D.C.";
                    case "z":
                        return "Other";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the type of cartographic material portion of control field data.
        /// </summary>
        /// <value>The type of cartographic material.</value>
        public string TypeOfCartographicMaterial
        {
            get
            {
                // Offset 25 requires a data string of at least 26 characters.
                return controlFieldData.Substring(25, 1);
            }
        }

        /// <summary>
        /// Gets the type of cartographic material hint.
        /// </summary>
        /// <value>The type of cartographic material hint.</value>
        public string TypeOfCartographicMaterialHint
        {
            get
            {
                switch (TypeOfCartographicMaterial)
                {
                    case "a":
                        return "Single map";
                    case "b":
                        return "Map series";
                    case "c":
                        return "Map serial";
                    case "d":
                        return "Globe";
                    case "e":
                        return "Atlas";
                    case "f":
                        return "Separate map supplement to another work";
                    case "g":
                        return "Map bound as part of another work";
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
        /// Gets the publisher code portion of control field data.
        /// </summary>
        /// <value>The publisher code.</value>
        public string PublisherCode
        {
            get
            {
                // Reads the two characters at offsets 26 and 27. The data must be at least 28
                // characters long.
                return controlFieldData.Substring(26, 2);
            }
        }

        /// <summary>
        /// Gets the publisher code hint.
        /// </summary>
        /// <value>The publisher code hint.</value>
        public string PublisherCodeHint
        {
            get
            {
                // No code table is applied, so the hint is simply the raw two characters.
                return PublisherCode;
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
                // This is the same offset as ContinuingResource.GovernmentPublication. This table
                // does not decode "n", so "n" gives an empty hint here.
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
                    case "o":
                        return "Government publication--level undetermined";
                    case "s":
                        return "State, provincial, territorial, dependent, etc.";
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
        /// Gets the form of item portion of control field data.
        /// </summary>
        /// <value>The form of item.</value>
        public string FormOfItem
        {
            get
            {
                // For maps the form of item sits at offset 29, not at offset 23 as in
                // ContinuingResource and MixedMaterial. The data must be at least 30 characters
                // long.
                return controlFieldData.Substring(29, 1);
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
                // This is a reduced table: the obsolete codes "g", "h", "i" and "z" accepted by
                // the other classes return an empty hint here.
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
                    case "r":
                        return "Regular print reproduction";
                    case "s":
                        return "Electronic";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the index portion of control field data.
        /// </summary>
        /// <value>The index.</value>
        public string Index
        {
            get
            {
                // Offset 31 requires a data string of at least 32 characters. Offset 30 is skipped
                // and is not exposed by this class.
                return controlFieldData.Substring(31, 1);
            }
        }

        /// <summary>
        /// Gets the index hint.
        /// </summary>
        /// <value>The index hint.</value>
        public string IndexHint
        {
            get
            {
                // Only "0", "1" and "|" are recognised.
                switch (Index)
                {
                    case "0":
                        return "No index";
                    case "1":
                        return "Index present";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the citation indicator portion of control field data.
        /// </summary>
        /// <value>The citation indicator.</value>
        public string CitationIndicator
        {
            get
            {
                // Offset 32 requires a data string of at least 33 characters.
                return controlFieldData.Substring(32, 1);
            }
        }

        /// <summary>
        /// Gets the citation indicator hint.
        /// </summary>
        /// <value>The citation indicator hint.</value>
        public string CitationIndicatorHint
        {
            get
            {
                // No code table is applied, so the hint is simply the raw character.
                return CitationIndicator;
            }
        }

        /// <summary>
        /// Gets the special format characteristics portion of control field data.
        /// </summary>
        /// <value>The special format characteristics.</value>
        public string SpecialFormatCharacteristics
        {
            get
            {
                // Reads the two characters at offsets 33 and 34. This is the highest range read in
                // Maps, so the data must be at least 35 characters long.
                return controlFieldData.Substring(33, 2);
            }
        }

        /// <summary>
        /// Gets the special format characteristics hint.
        /// </summary>
        /// <value>The special format characteristics hint.</value>
        public string SpecialFormatCharacteristicsHint
        {
            get
            {
                // The switch compares the first character of the string returned by
                // SpecialFormatCharacteristics against each case label.
                switch (SpecialFormatCharacteristics.Substring(0, 1))
                {
                    case "#":
                        return "No specified special format characteristics";
                    case "a":
                        return "Photocopy, blue line print [OBSOLETE]";
                    case "b":
                        return "Photocopy [OBSOLETE]";
                    case "c":
                        return "Negative photocopy [OBSOLETE]";
                    case "d":
                        return "Film negative [OBSOLETE]";
                    case "e":
                        return "Manuscript";
                    case "f":
                        return "Facsimile [OBSOLETE]";
                    case "g":
                        return "Relief model [OBSOLETE]";
                    case "h":
                        return "Rare [OBSOLETE]";
                    case "j":
                        return "Picture card, post card";
                    case "k":
                        return "Calendar";
                    case "l":
                        return "Puzzle";
                    case "m":
                        return "Braille [OBSOLETE]";
                    case "n":
                        return "Game";
                    case "o":
                        return "Wall map";
                    case "p":
                        return "Playing cards";
                    case "q":
                        return "Large print [OBSOLETE]";
                    case "r":
                        return "Loose-leaf";
                    case "z":
                        return "Other";
                    case "|":
                        return "No attempt to code";
                    default:
                        return String.Empty;
                }
            }
        }
    }
}
