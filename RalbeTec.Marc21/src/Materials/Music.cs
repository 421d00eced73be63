/*
 * Decodes the music-specific coded elements of a fixed-length control field string into raw codes
 * and readable labels. Each raw property cuts a fixed span, starting at position 18, out of the
 * inherited controlFieldData with Substring. Its paired Hint property then switches on that raw
 * value to return a label, or string.Empty for any code it does not list. Nothing is cached or
 * parsed up front, so every read cuts the span again and no call order is needed. A string too
 * short for a span makes that property and its Hint throw ArgumentOutOfRangeException from
 * Substring, while properties whose spans fit still work.
 */
namespace RalbeTec.Marc21.Materials
{
    /// <summary>
    /// Adds no state of its own; every property reads controlFieldData, which Material receives
    /// through the constructor below.
    /// </summary>
    public class Music : Material
    {
        /// <summary>
        /// Hands the string to the base constructor as is; no length is checked here, so a
        /// too-short string only fails later, when a property whose span runs past its end is read.
        /// </summary>
        public Music(string controlFieldData) : base(controlFieldData) { }

        /// <summary>
        /// Raw two-character code, returned as is, including blanks or fill characters.
        /// </summary>
        public string FormOfComposition
        {
            // Two characters at positions 18 and 19, so the string needs at least 20 characters.
            get{ return controlFieldData.Substring(18, 2);}
        }
        /// <summary>
        /// Decodes the code from FormOfComposition; the table holds only lowercase letter pairs
        /// plus the double fill character.
        /// </summary>
        public string FormOfCompositionHint
        {
            get 
            {
                // String switches compare ordinally and case-sensitively, so "SY" matches nothing
                // and gives string.Empty while "sy" gives "Symphonies".
                switch (FormOfComposition)
                {
                    case "an": return "Anthems";
                    case "bd": return "Ballads";
                    case "bg": return "Bluegrass music";
                    case "bl": return "Blues";
                    case "bt": return "Ballets";
                    case "ca": return "Chaconnes";
                    case "cb": return "Chants, Other religions";
                    case "cc": return "Chant, Christian";
                    case "cg": return "Concerti grossi";
                    case "ch": return "Chorales";
                    case "cl": return "Chorale preludes";
                    case "cn": return "Canons and rounds";
                    case "co": return "Concertos";
                    case "cp": return "Chansons, polyphonic";
                    case "cr": return "Carols";
                    case "cs": return "Chance compositions";
                    case "ct": return "Cantatas";
                    case "cy": return "Country music";
                    case "cz": return "Canzonas";
                    case "df": return "Dance forms";
                    case "dv": return "Divertimentos, serenades, cassations, divertissements, notturni";
                    case "fg": return "Fugues";
                    case "fm": return "Folk music";
                    case "ft": return "Fantasias";
                    case "gm": return "Gospel music";
                    case "hy": return "Hymns";
                    case "jz": return "Jazz";
                    case "mc": return "Musical revues and comedies";
                    case "md": return "Madrigals";
                    case "mi": return "Minuets";
                    case "mo": return "Motets";
                    case "mp": return "Motion picture music";
                    case "mr": return "Marches";
                    case "ms": return "Masses";
                    case "mu": return "Multiple forms";
                    case "mz": return "Mazurkas";
                    case "nc": return "Nocturnes";
                    case "nn": return "Not applicable";
                    case "op": return "Operas";
                    case "or": return "Oratorios";
                    case "ov": return "Overtures";
                    case "pg": return "Program music";
                    case "pm": return "Passion music";
                    case "po": return "Polonaises";
                    case "pp": return "Popular music";
                    case "pr": return "Preludes";
                    case "ps": return "Passacaglias";
                    case "pt": return "Part-songs";
                    case "pv": return "Pavans";
                    case "rc": return "Rock music";
                    case "rd": return "Rondos";
                    case "rg": return "Ragtime music";
                    case "ri": return "Ricercars";
                    case "rp": return "Rhapsodies";
                    case "rq": return "Requiems";
                    case "sd": return "Square dance music";
                    case "sg": return "Songs";
                    case "sn": return "Sonatas";
                    case "sp": return "Symphonic poems";
                    case "st": return "Studies and exercises";
                    case "su": return "Suites";
                    case "sy": return "Symphonies";
                    case "tc": return "Toccatas";
                    case "ts": return "Trio-sonatas";
                    case "uu": return "Unknown";
                    case "vr": return "Variations";
                    case "wz": return "Waltzes";
                    case "zz": return "Other";
                    // Both characters must be the fill character; a mixed value such as "|a" falls
                    // to default.
                    case "||": return "No attempt to code";
                    // Any unlisted code gives string.Empty rather than an exception; since no
                    // listed label is empty, an empty result means the code was not recognised.
                    default:   return string.Empty;
                }    
            }
        }

        public string FormatOfMusic
        {
            // Single character at position 20; needs a string of at least 21 characters.
            get { return controlFieldData.Substring(20, 1); }
        }

        public string FormatOfMusicHint
        {
            get
            {
                switch (FormatOfMusic)
                {
                    case "a": return "Full score";
                    case "b": return "Full score, miniature or study size";
                    case "c": return "Accompaniment reduced for keyboard";
                    case "d": return "Voice score";
                    case "e": return "Condensed score or piano-conductor score";
                    case "g": return "Close score";
                    case "m": return "Multiple score formats";
                    case "n": return "Not applicable";
                    case "u": return "Unknown";
                    case "z": return "Other";
                    // A single fill character, unlike the two-character "||" that
                    // FormOfCompositionHint expects.
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string MusicParts
        {
            // Single character at position 21.
            get { return controlFieldData.Substring(21, 1); }
        }

        /// <summary>
        /// Accepts only the seven codes listed; a letter that FormatOfMusicHint decodes, such as
        /// "a", gives string.Empty here because each hint has its own table.
        /// </summary>
        public string MusicPartsHint
        {
            get
            {
                switch (MusicParts)
                {
                    // The hash sign is matched literally, so a blank stored as a space character
                    // in the data falls to default and gives string.Empty.
                    case "#": return "No parts in hand or not specified";
                    case "d": return "Instrumental and vocal parts";
                    case "e": return "Instrumental parts";
                    case "f": return "Vocal parts";
                    case "n": return "Not applicable";
                    case "u": return "Unknown";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }
        public string TargetAudience
        {
            // Position 22. The same codes and labels appear in VisualMaterial.TargetAudienceHint
            // as a separate switch, so an edit to one table does not carry over to the other.
            get { return controlFieldData.Substring(22, 1); }
        }

        /// <summary>
        /// Same lookup pattern as the other hints: "j" returns "Juvenile", and the fill character
        /// "|" returns "No attempt to code".
        /// </summary>
        public string TargetAudienceHint
        {
            get
            {
                switch (TargetAudience)
                {
                    case "#":  return "Unknown or not specified";
                    case "a":  return "Preschool";
                    case "b":  return "Primary";
                    case "c":  return "Pre-adolescent";
                    case "d":  return "Adolescent";
                    case "e":  return "Adult";
                    case "f":  return "Specialized";
                    case "g":  return "General";
                    case "j":  return "Juvenile";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string FormOfItem
        {
            // Position 23, the last single-character element before the six-character accompanying
            // matter span.
            get { return controlFieldData.Substring(23, 1); }
        }
        /// <summary>
        /// Several labels are marked [OBSOLETE]; those codes still decode to a label rather than
        /// string.Empty.
        /// </summary>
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
                    case "g": return "Punched paper tape";
                    case "h": return "Magnetic tape [OBSOLETE]";
                    case "i": return "Multimedia [OBSOLETE]";
                    case "r": return "Regular print reproduction";
                    case "s": return "Electronic";
                    case "x": return "Other form of reproduction [OBSOLETE]";
                    case "z": return "Other form of reproduction [OBSOLETE]";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        }
        public string AccompanyingMatter
        {
            // Returns all six characters at positions 24 to 29, so the string must hold at least
            // 30 characters; the hint below reads only the first, so "db####" decodes to "Libretto
            // or text" and the "b" goes unreported.
            get { return controlFieldData.Substring(24, 6); }
        }
        public string AccompanyingMatterHint
        {
            get
            {
                // Each case label holds a single character, so the first character of the string
                // returned by AccompanyingMatter is matched. Any other value gives an empty string.
                switch (AccompanyingMatter.Substring(0, 1))
                {
                    case "#": return "No accompanying matter";
                    case "a": return "Discography";
                    case "b": return "Bibliography";
                    case "c": return "Thematic index";
                    case "d": return "Libretto or text";
                    case "e": return "Biography of composer or author";
                    case "f": return "Biography of performer or history of ensemble";
                    case "g": return "Technical and/or historical information on instruments";
                    case "h": return "Technical information on music";
                    case "i": return "Historical information";
                    case "j": return "Historical information other than music [OBSOLETE]";
                    case "k": return "Ethnological information";
                    case "n": return "Not applicable [OBSOLETE]";
                    case "r": return "Instructional materials";
                    case "s": return "Music";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        public string LiteraryTextForSoundRecordings
        {
            // Positions 30 and 31; for "ab" the hint below gives "Autobiography" and ignores the
            // "b".
            get { return controlFieldData.Substring(30, 2); }
        }
        public string LiteraryTextForSoundRecordingsHint
        {
            get
            {
                // The comparison is against the first character of the string returned by
                // LiteraryTextForSoundRecordings. A value with no matching case label gives an
                // empty string.
                switch (LiteraryTextForSoundRecordings.Substring(0, 1))
                {
                    case "#": return "Item is a musical sound recording";
                    case "a": return "Autobiography";
                    case "b": return "Biography";
                    case "c": return "Conference proceedings";
                    case "d": return "Drama";
                    case "e": return "Essays";
                    case "f": return "Fiction";
                    case "g": return "Reporting";
                    case "h": return "History";
                    case "i": return "Instruction";
                    case "j": return "Language instruction";
                    case "k": return "Comedy";
                    case "l": return "Lectures, speeches";
                    case "m": return "Memoirs";
                    case "n": return "Not applicable";
                    case "o": return "Folktales";
                    case "p": return "Poetry";
                    case "r": return "Rehearsals";
                    case "s": return "Sounds";
                    case "t": return "Interviews";
                    case "z": return "Other";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        }

        public string TranspositionAndArrangement
        {
            // Position 33 is the furthest any property of this class reads, so a string of 34
            // characters is enough for every property; position 32 is not read here.
            get { return controlFieldData.Substring(33, 1); }
        }
        /// <summary>
        /// Decodes the single character from position 33; for example "c" returns "Both transposed
        /// and arranged".
        /// </summary>
        public string TranspositionAndArrangementHint
        {
            get
            {
                switch (TranspositionAndArrangement)
                {
                    case "#": return "Not arrangement or transposition or not specified ";
                    case "a": return "Transposition";
                    case "b": return "Arrangement";
                    case "c": return "Both transposed and arranged";
                    case "n": return "Not applicable";
                    case "u": return "Unknown";
                    case "|": return "No attempt to code";
                    default:  return string.Empty;
                }
            }
        }
    }
}
