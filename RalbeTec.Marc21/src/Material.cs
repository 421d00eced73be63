/*
 * Reads the fixed positions of a 40-character control field laid out as the MARC 21 008 field and
 * turns coded values into readable text. Create picks a subclass from the leader's record type and
 * bibliographic level and passes the raw field value. The constructor rejects any length other
 * than 40 and stores the string as given. Each property slices its positions and trims blanks on
 * every read, and each Hint property switches on the trimmed code, returning an empty string for
 * anything unlisted. DateHint combines Date1 and Date2 into one text.
 */
using System;
using System.Linq;
using System.Text;

namespace RalbeTec.Marc21
{
    /// <summary>
    /// Handles the Control Fields that generate from 006, 007, and 008s
    /// </summary>
    public class Material
    {
        #region Static Methods
        /// <summary>
        /// Chooses the concrete material subclass from the leader's type-of-record code; the
        /// 40-character check in the constructor applies to every branch.
        /// </summary>
        public static Material Create(Leader leader, ControlField controlField)
        {
            // Each case compares a whole string, so a TypeOfRecord of anything other than one of
            // these exact lowercase letters goes to the default branch.
            switch (leader.TypeOfRecord)
            {
                // Language material is the only type split further: bibliographic level "b", "i" or
                // "s" gives a continuing resource, and any other level, including an empty one,
                // gives a book.
                case "a":
                                        // Language material general
                    if ((leader.BibliographicLevel == "b") || (leader.BibliographicLevel == "i") || (leader.BibliographicLevel == "s"))
                    {
                        // This check must stay inside the "a" case; a manuscript ("t") always
                        // becomes a book, whatever its bibliographic level.
                        return new Materials.ContinuingResource(controlField.Value);
                    }

                    // Book and ContinuingResource receive the same unchanged controlField.Value;
                    // only the type of the returned object depends on the bibliographic level.
                    return new Materials.Book(controlField.Value);
                case "t":           // Language material manuscript
                    return new Materials.Book(controlField.Value);
                case "g":           // Projected medium
                    // Projected media, kits, two-dimensional graphics and three-dimensional
                    // objects all map to VisualMaterial, so these four cases differ only in the
                    // letter matched.
                    return new Materials.VisualMaterial(controlField.Value);
                case "o":           // Kit
                    return new Materials.VisualMaterial(controlField.Value);
                case "k":           // Two-dimensional nonprojectable graphic
                    return new Materials.VisualMaterial(controlField.Value);
                case "r":           // Three-dimensional artifact or naturally occurring object
                    return new Materials.VisualMaterial(controlField.Value);
                case "p":           // Mixed material
                    // Mixed material is the only type that maps to MixedMaterial.
                    return new Materials.MixedMaterial(controlField.Value);
                case "c":           // Notated music
                    // Notated music, manuscript music and both kinds of sound recording, including
                    // the nonmusical ones, all map to Music.
                    return new Materials.Music(controlField.Value);
                case "d":           // Manuscript notated music
                    return new Materials.Music(controlField.Value);
                case "i":           // Nonmusical sound recording
                    return new Materials.Music(controlField.Value);
                case "j":           // Musical sound recording
                    return new Materials.Music(controlField.Value);
                case "e":           // Cartographic material
                    // Both cartographic codes map to Maps.
                    return new Materials.Maps(controlField.Value);
                case "f":           // Manuscript cartographic material
                    return new Materials.Maps(controlField.Value);
                case "m":           // Electronic resources
                    // Only "m" maps to ComputerFile.
                    return new Materials.ComputerFile(controlField.Value);
                // Unlisted record types still get a base Material, so the shared 008 positions
                // (dates, place, language, source) stay readable even though no type-specific
                // fields are decoded.
                default:
                    // Every path either returns a new object or throws from a constructor, so
                    // Create never returns null.
                    return new Material(controlField.Value);
            }

        }
        #endregion

        #region Properties
        // Control data
        protected string controlFieldData = string.Empty;

        /// <summary>
        /// Holds a fixed-length control field whose values sit at fixed character positions, so
        /// every property below reads by offset.
        /// </summary>
        public Material(string controlFieldData)
        {
            // Every Substring call below reaches as far as position 39, so accepting a shorter
            // string would make those getters throw; a longer one would shift nothing but is still
            // refused. A null argument fails here with a NullReferenceException rather than this
            // exception.
            if (controlFieldData.Length != 40)
            {
                // This throws System.Exception rather than ArgumentException, so a caller catching
                // only ArgumentException will not catch it; a 39-character or 41-character string
                // both end here.
                throw new Exception("Invalid control field");
            }

            // Stored unchanged; the properties slice it on every read and never cache.
            this.controlFieldData = controlFieldData;

        }
        /// <summary>
        /// Returns the date that the record was created -- 000000 unspecified
        /// </summary>
        public string DateEnteredOnFile
        {
            // Positions 0-5. Trimming means an all-blank date returns an empty string, not six
            // spaces.
            get
            {
                // Trim removes only white space, so an unspecified value written as "000000" comes
                // back unchanged.
                return controlFieldData.Substring(0, 6).Trim();
            }
        }

        /// <summary>
        /// Position 6, one character. A blank here trims to an empty string, which matches no case
        /// in TypeOfDatePublicationStatusHint and yields an empty hint.
        /// </summary>
        public string TypeOfDatePublicationStatus
        {
            get
            {
                return controlFieldData.Substring(6, 1).Trim();
            }
        }

        /// <summary>
        /// Positions 7-10. Date1 and Date2 are adjacent, so changing either length shifts the
        /// other.
        /// </summary>
        public string Date1
        {
            get
            {
                // Trim removes blanks only at the ends, so a year holding "19" followed by two
                // blanks comes back as "19", which DateHint then accepts as a number.
                return controlFieldData.Substring(7, 4).Trim();
            }
        }

        /// <summary>
        /// Positions 11-14, directly after Date1.
        /// </summary>
        public string Date2
        {
            get
            {
                // A blank Date2 trims to an empty string, which DateHint's TryParse rejects, so
                // nothing follows the comma in that case.
                return controlFieldData.Substring(11, 4).Trim();
            }
        }

        /// <summary>
        /// Positions 15-17. Two-letter codes are stored with a trailing blank; the Trim turns "aa "
        /// into "aa" so it matches the two-letter cases in the hint table.
        /// </summary>
        public string PlaceOfPublicationProductionOrExecution
        {
            get
            {
                return controlFieldData.Substring(15, 3).Trim();
            }
        }

        /// <summary>
        /// Maps the trimmed place code to a name. Several codes share one name (for example "er"
        /// and "err"), and any code not listed, including an empty one, returns an empty string
        /// rather than throwing.
        /// </summary>
        public string PlaceOfPublicationProductionOrExecutionHint
        {
            get
            {
                // Matching is exact and case-sensitive, so "AA" finds nothing.
                switch (this.PlaceOfPublicationProductionOrExecution)
                {
                    // Two-letter and three-letter codes share one switch; because the property is
                    // trimmed, a two-letter code never matches a three-letter case.
                    case "aa": return "Albania";
                    case "abc": return "Alberta";
                    case "ac": return "Ashmore and Cartier Islands";
                    case "ae": return "Algeria";
                    case "af": return "Afghanistan";
                    case "ag": return "Argentina";
                    case "ai": return "Armenia (Republic)";
                    // Two-letter codes and three-letter codes ending in "r" are separate cases, so
                    // "ai" and "air" each return their own name.
                    case "air": return "Armenian S.S.R.";
                    case "aj": return "Azerbaijan";
                    case "ajr": return "Azerbaijan S.S.R.";
                    // US states have three-letter codes ending in "u", separate from "us", so a
                    // state code never returns "United States".
                    case "aku": return "Alaska";
                    case "alu": return "Alabama";
                    case "am": return "Anguilla";
                    case "an": return "Andorra";
                    case "ao": return "Angola";
                    case "aq": return "Antigua and Barbuda";
                    case "aru": return "Arkansas";
                    case "as": return "American Samoa";
                    case "at": return "Australia";
                    case "au": return "Austria";
                    case "aw": return "Aruba";
                    case "ay": return "Antarctica";
                    case "azu": return "Arizona";
                    case "ba": return "Bahrain";
                    case "bb": return "Barbados";
                    // Canadian provinces and territories have three-letter codes ending in "c",
                    // separate from "cn".
                    case "bcc": return "British Columbia";
                    case "bd": return "Burundi";
                    case "be": return "Belgium";
                    case "bf": return "Bahamas";
                    case "bg": return "Bangladesh";
                    case "bh": return "Belize";
                    case "bi": return "British Indian Ocean Territory";
                    case "bl": return "Brazil";
                    case "bm": return "Bermuda Islands";
                    case "bn": return "Bosnia and Hercegovina";
                    case "bo": return "Bolivia";
                    case "bp": return "Solomon Islands";
                    case "br": return "Burma";
                    case "bs": return "Botswana";
                    case "bt": return "Bhutan";
                    case "bu": return "Bulgaria";
                    case "bv": return "Bouvet Island";
                    case "bw": return "Belarus";
                    case "bwr": return "Byelorussian S.S.R.";
                    case "bx": return "Brunei";
                    case "cau": return "California";
                    case "cb": return "Cambodia";
                    case "cc": return "China";
                    case "cd": return "Chad";
                    case "ce": return "Sri Lanka";
                    case "cf": return "Congo (Brazzaville)";
                    case "cg": return "Congo (Democratic Republic)";
                    case "ch": return "China (Republic : 1949- )";
                    case "ci": return "Croatia";
                    case "cj": return "Cayman Islands";
                    case "ck": return "Colombia";
                    case "cl": return "Chile";
                    case "cm": return "Cameroon";
                    case "cn": return "Canada";
                    case "cou": return "Colorado";
                    case "cp": return "Canton and Enderbury Islands";
                    case "cq": return "Comoros";
                    case "cr": return "Costa Rica";
                    case "cs": return "Czechoslovakia";
                    case "ctu": return "Connecticut";
                    case "cu": return "Cuba";
                    case "cv": return "Cape Verde";
                    case "cw": return "Cook Islands";
                    case "cx": return "Central African Republic";
                    case "cy": return "Cyprus";
                    case "cz": return "Canal Zone";
                    case "dcu": return "District of Columbia";
                    case "deu": return "Delaware";
                    case "dk": return "Denmark";
                    case "dm": return "Benin";
                    case "dq": return "Dominica";
                    case "dr": return "Dominican Republic";
                    case "ea": return "Eritrea";
                    case "ec": return "Ecuador";
                    case "eg": return "Equatorial Guinea";
                    case "em": return "East Timor";
                    // England, Northern Ireland, Scotland and Wales have their own three-letter
                    // codes ending in "k", separate from "uk".
                    case "enk": return "England";
                    case "er": return "Estonia";
                    case "err": return "Estonia";
                    case "es": return "El Salvador";
                    case "et": return "Ethiopia";
                    case "fa": return "Faroe Islands";
                    case "fg": return "French Guiana";
                    case "fi": return "Finland";
                    case "fj": return "Fiji";
                    case "fk": return "Falkland Islands";
                    case "flu": return "Florida";
                    case "fm": return "Micronesia (Federated States)";
                    case "fp": return "French Polynesia";
                    case "fr": return "France";
                    case "fs": return "Terres australes et antarctiques françaises";
                    case "ft": return "Djibouti";
                    case "gau": return "Georgia";
                    case "gb": return "Kiribati";
                    case "gd": return "Grenada";
                    case "ge": return "Germany (East)";
                    case "gh": return "Ghana";
                    case "gi": return "Gibraltar";
                    case "gl": return "Greenland";
                    case "gm": return "Gambia";
                    case "gn": return "Gilbert and Ellice Islands";
                    case "go": return "Gabon";
                    case "gp": return "Guadeloupe";
                    case "gr": return "Greece";
                    case "gs": return "Georgia (Republic)";
                    case "gsr": return "Georgian S.S.R.";
                    case "gt": return "Guatemala";
                    case "gu": return "Guam";
                    case "gv": return "Guinea";
                    case "gw": return "Germany";
                    case "gy": return "Guyana";
                    case "gz": return "Gaza Strip";
                    case "hiu": return "Hawaii";
                    case "hk": return "Hong Kong";
                    case "hm": return "Heard and McDonald Islands";
                    case "ho": return "Honduras";
                    case "ht": return "Haiti";
                    case "hu": return "Hungary";
                    case "iau": return "Iowa";
                    case "ic": return "Iceland";
                    case "idu": return "Idaho";
                    case "ie": return "Ireland";
                    case "ii": return "India";
                    case "ilu": return "Illinois";
                    case "inu": return "Indiana";
                    case "io": return "Indonesia";
                    case "iq": return "Iraq";
                    case "ir": return "Iran";
                    case "is": return "Israel";
                    case "it": return "Italy";
                    case "iu": return "Israel-Syria Demilitarized Zones";
                    case "iv": return "Côte d'Ivoire";
                    case "iw": return "Israel-Jordan Demilitarized Zones";
                    case "iy": return "Iraq-Saudi Arabia Neutral Zone";
                    case "ja": return "Japan";
                    case "ji": return "Johnston Atoll";
                    case "jm": return "Jamaica";
                    case "jn": return "Jan Mayen";
                    case "jo": return "Jordan";
                    case "ke": return "Kenya";
                    case "kg": return "Kyrgyzstan";
                    case "kgr": return "Kirghiz S.S.R.";
                    case "kn": return "Korea (North)";
                    case "ko": return "Korea (South)";
                    case "ksu": return "Kansas";
                    case "ku": return "Kuwait";
                    case "kyu": return "Kentucky";
                    case "kz": return "Kazakhstan";
                    case "kzr": return "Kazakh S.S.R.";
                    case "lau": return "Louisiana";
                    case "lb": return "Liberia";
                    case "le": return "Lebanon";
                    case "lh": return "Liechtenstein";
                    case "li": return "Lithuania";
                    // Unlike "air" and "ajr", "lir" returns the same name as its two-letter code
                    // "li", and "lvr" does the same with "lv".
                    case "lir": return "Lithuania";
                    case "ln": return "Central and Southern Line Islands";
                    case "lo": return "Lesotho";
                    case "ls": return "Laos";
                    case "lu": return "Luxembourg";
                    case "lv": return "Latvia";
                    case "lvr": return "Latvia";
                    case "ly": return "Libya";
                    case "mau": return "Massachusetts";
                    case "mbc": return "Manitoba";
                    case "mc": return "Monaco";
                    case "mdu": return "Maryland";
                    case "meu": return "Maine";
                    case "mf": return "Mauritius";
                    case "mg": return "Madagascar";
                    case "mh": return "Macao";
                    case "miu": return "Michigan";
                    case "mj": return "Montserrat";
                    case "mk": return "Oman";
                    case "ml": return "Mali";
                    case "mm": return "Malta";
                    case "mnu": return "Minnesota";
                    case "mou": return "Missouri";
                    case "mp": return "Mongolia";
                    case "mq": return "Martinique";
                    case "mr": return "Morocco";
                    case "msu": return "Mississippi";
                    case "mtu": return "Montana";
                    case "mu": return "Mauritania";
                    case "mv": return "Moldova";
                    case "mvr": return "Moldavian S.S.R.";
                    case "mw": return "Malawi";
                    case "mx": return "Mexico";
                    case "my": return "Malaysia";
                    case "mz": return "Mozambique";
                    case "na": return "Netherlands Antilles";
                    case "nbu": return "Nebraska";
                    case "ncu": return "North Carolina";
                    case "ndu": return "North Dakota";
                    case "ne": return "Netherlands";
                    case "nfc": return "Newfoundland and Labrador";
                    case "ng": return "Niger";
                    case "nhu": return "New Hampshire";
                    case "nik": return "Northern Ireland";
                    case "nju": return "New Jersey";
                    case "nkc": return "New Brunswick";
                    case "nl": return "New Caledonia";
                    case "nm": return "Northern Mariana Islands";
                    case "nmu": return "New Mexico";
                    case "nn": return "Vanuatu";
                    case "no": return "Norway";
                    case "np": return "Nepal";
                    case "nq": return "Nicaragua";
                    case "nr": return "Nigeria";
                    case "nsc": return "Nova Scotia";
                    case "ntc": return "Northwest Territories";
                    case "nu": return "Nauru";
                    case "nuc": return "Nunavut";
                    case "nvu": return "Nevada";
                    // "nm" and "nw" return the same name, so the hint alone cannot tell which code
                    // was stored.
                    case "nw": return "Northern Mariana Islands";
                    case "nx": return "Norfolk Island";
                    case "nyu": return "New York (State)";
                    case "nz": return "New Zealand";
                    case "ohu": return "Ohio";
                    case "oku": return "Oklahoma";
                    case "onc": return "Ontario";
                    case "oru": return "Oregon";
                    case "ot": return "Mayotte";
                    case "pau": return "Pennsylvania";
                    case "pc": return "Pitcairn Island";
                    case "pe": return "Peru";
                    case "pf": return "Paracel Islands";
                    case "pg": return "Guinea-Bissau";
                    case "ph": return "Philippines";
                    case "pic": return "Prince Edward Island";
                    case "pk": return "Pakistan";
                    case "pl": return "Poland";
                    case "pn": return "Panama";
                    case "po": return "Portugal";
                    case "pp": return "Papua New Guinea";
                    case "pr": return "Puerto Rico";
                    case "pt": return "Portuguese Timor";
                    case "pw": return "Palau";
                    case "py": return "Paraguay";
                    case "qa": return "Qatar";
                    case "quc": return "Québec (Province)";
                    case "re": return "Réunion";
                    case "rh": return "Zimbabwe";
                    case "riu": return "Rhode Island";
                    case "rm": return "Romania";
                    case "ru": return "Russia (Federation)";
                    case "rur": return "Russian S.F.S.R.";
                    case "rw": return "Rwanda";
                    case "ry": return "Ryukyu Islands, Southern";
                    case "sa": return "South Africa";
                    case "sb": return "Svalbard";
                    case "scu": return "South Carolina";
                    case "sdu": return "South Dakota";
                    case "se": return "Seychelles";
                    case "sf": return "Sao Tome and Principe";
                    case "sg": return "Senegal";
                    case "sh": return "Spanish North Africa";
                    case "si": return "Singapore";
                    case "sj": return "Sudan";
                    case "sk": return "Sikkim";
                    case "sl": return "Sierra Leone";
                    case "sm": return "San Marino";
                    case "snc": return "Saskatchewan";
                    case "so": return "Somalia";
                    case "sp": return "Spain";
                    case "sq": return "Swaziland";
                    case "sr": return "Surinam";
                    case "ss": return "Western Sahara";
                    case "stk": return "Scotland";
                    case "su": return "Saudi Arabia";
                    case "sv": return "Swan Islands";
                    case "sw": return "Sweden";
                    case "sx": return "Namibia";
                    case "sy": return "Syria";
                    case "sz": return "Switzerland";
                    case "ta": return "Tajikistan";
                    case "tar": return "Tajik S.S.R.";
                    case "tc": return "Turks and Caicos Islands";
                    case "tg": return "Togo";
                    case "th": return "Thailand";
                    case "ti": return "Tunisia";
                    case "tk": return "Turkmenistan";
                    case "tkr": return "Turkmen S.S.R.";
                    case "tl": return "Tokelau";
                    case "tnu": return "Tennessee";
                    case "to": return "Tonga";
                    case "tr": return "Trinidad and Tobago";
                    case "ts": return "United Arab Emirates";
                    case "tt": return "Trust Territory of the Pacific Islands";
                    case "tu": return "Turkey";
                    case "tv": return "Tuvalu";
                    case "txu": return "Texas";
                    case "tz": return "Tanzania";
                    case "ua": return "Egypt";
                    case "uc": return "United States Misc. Caribbean Islands";
                    case "ug": return "Uganda";
                    case "ui": return "United Kingdom Misc. Islands";
                    case "uik": return "United Kingdom Misc. Islands";
                    case "uk": return "United Kingdom";
                    case "un": return "Ukraine";
                    case "unr": return "Ukraine";
                    case "up": return "United States Misc. Pacioic Islands";
                    case "ur": return "Soviet Union";
                    case "us": return "United States";
                    case "utu": return "Utah";
                    case "uv": return "Burkina Faso";
                    case "uy": return "Uruguay";
                    case "uz": return "Uzbekistan";
                    case "uzr": return "Uzbek S.S.R.";
                    case "vau": return "Virginia";
                    case "vb": return "British Virgin Islands";
                    case "vc": return "Vatican City";
                    case "ve": return "Venezuela";
                    case "vi": return "Virgin Islands of the United States";
                    case "vm": return "Vietnam";
                    case "vn": return "Vietnam, North";
                    // "vp" returns text like any listed code, so it never produces an empty hint.
                    case "vp": return "Various places";
                    case "vs": return "Vietnam, South";
                    case "vtu": return "Vermont";
                    case "wau": return "Washington (State)";
                    case "wb": return "West Berlin";
                    case "wf": return "Wallis and Futuna";
                    case "wiu": return "Wisconsin";
                    case "wj": return "West Bank of the Jordan River";
                    case "wk": return "Wake Island";
                    case "wlk": return "Wales";
                    case "ws": return "Samoa";
                    case "wvu": return "West Virginia";
                    case "wyu": return "Wyoming";
                    case "xa": return "Christmas Island (Indian Ocean)";
                    case "xb": return "Cocos (Keeling) Islands";
                    case "xc": return "Maldives";
                    case "xd": return "Saint Kitts-Nevis";
                    case "xe": return "Marshall Islands";
                    case "xf": return "Midway Islands";
                    case "xh": return "Niue";
                    case "xi": return "Saint Kitts-Nevis-Anguilla";
                    case "xj": return "Saint Helena";
                    case "xk": return "Saint Lucia";
                    case "xl": return "Saint Pierre and Miquelon";
                    case "xm": return "Saint Vincent and the Grenadines";
                    case "xn": return "Macedonia";
                    case "xo": return "Slovakia";
                    case "xp": return "Spratly Island";
                    case "xr": return "Czech Republic";
                    case "xs": return "South Georgia and the South Sandwich Islands";
                    case "xv": return "Slovenia";
                    // The code for an unknown place returns text, so an empty hint means the
                    // position was blank or held an unlisted code, not that the place is unknown.
                    case "xx": return "No place, unknown, or undetermined";
                    // The "xx" codes return the same names as "cn", "uk", "ur" and "us"; to tell
                    // them apart, compare PlaceOfPublicationProductionOrExecution rather than the
                    // hint.
                    case "xxc": return "Canada";
                    case "xxk": return "United Kingdom";
                    case "xxr": return "Soviet Union";
                    case "xxu": return "United States";
                    case "ye": return "Yemen";
                    case "ykc": return "Yukon Territory";
                    case "ys": return "Yemen (People's Democratic Republic)";
                    case "yu": return "Serbia and Montenegro";
                    case "za": return "Zambia";
                    default: return string.Empty;  // Not found
                }

            }
        }

        /// <summary>
        /// Positions 35-37, three characters. Positions 18-34 are not read here; they belong to the
        /// material-specific subclasses.
        /// </summary>
        public string Language
        {
            get
            {
                // A two-character value with a trailing blank trims to two letters, and since
                // every case below has three letters, it gets an empty hint.
                return controlFieldData.Substring(35, 3).Trim();
            }
        }

        /// <summary>
        /// Maps the three-letter language code to a name; several codes share one name (for example
        /// "epo" and "esp"). An unknown or blank code returns an empty string.
        /// </summary>
        public string LanguageHint
        {
            get
            {
                // Matching is exact and case-sensitive, so "ENG" returns an empty string while
                // "eng" returns English.
                switch (this.Language)
                {
                    case "aar": return "Afar";
                    case "abk": return "Abkhaz";
                    case "ace": return "Achinese";
                    case "ach": return "Acoli";
                    case "ada": return "Adangme";
                    case "ady": return "Adygei";
                    case "afa": return "Afroasiatic (Other)";
                    case "afh": return "Afrihili (Artificial language)";
                    case "afr": return "Afrikaans";
                    case "ajm": return "Aljamía";
                    case "aka": return "Akan";
                    case "akk": return "Akkadian";
                    case "alb": return "Albanian";
                    case "ale": return "Aleut";
                    case "alg": return "Algonquian (Other)";
                    case "amh": return "Amharic";
                    case "ang": return "English, Old (ca. 450-1100)";
                    case "apa": return "Apache languages";
                    case "ara": return "Arabic";
                    case "arc": return "Aramaic";
                    case "arg": return "Aragonese Spanish";
                    case "arm": return "Armenian";
                    case "arn": return "Mapuche";
                    case "arp": return "Arapaho";
                    case "art": return "Artificial (Other)";
                    case "arw": return "Arawak";
                    case "asm": return "Assamese";
                    case "ast": return "Bable";
                    case "ath": return "Athapascan (Other)";
                    case "aus": return "Australian languages";
                    case "ava": return "Avaric";
                    case "ave": return "Avestan";
                    case "awa": return "Awadhi";
                    case "aym": return "Aymara";
                    case "aze": return "Azerbaijani";
                    case "bad": return "Banda";
                    case "bai": return "Bamileke languages";
                    case "bak": return "Bashkir";
                    case "bal": return "Baluchi";
                    case "bam": return "Bambara";
                    case "ban": return "Balinese";
                    case "baq": return "Basque";
                    case "bas": return "Basa";
                    case "bat": return "Baltic (Other)";
                    case "bej": return "Beja";
                    case "bel": return "Belarusian";
                    case "bem": return "Bemba";
                    case "ben": return "Bengali";
                    case "ber": return "Berber (Other)";
                    case "bho": return "Bhojpuri";
                    case "bih": return "Bihari";
                    case "bik": return "Bikol";
                    case "bin": return "Edo";
                    case "bis": return "Bislama";
                    case "bla": return "Siksika";
                    case "bnt": return "Bantu (Other)";
                    case "bos": return "Bosnian";
                    case "bra": return "Braj";
                    case "bre": return "Breton";
                    case "btk": return "Batak";
                    case "bua": return "Buriat";
                    case "bug": return "Bugis";
                    case "bul": return "Bulgarian";
                    case "bur": return "Burmese";
                    case "cad": return "Caddo";
                    case "cai": return "Central American Indian (Other)";
                    case "cam": return "Khmer";
                    case "car": return "Carib";
                    case "cat": return "Catalan";
                    // "cau" also appears in the place table with a different meaning; each hint
                    // reads only its own positions, so the two tables never interfere.
                    case "cau": return "Caucasian (Other)";
                    case "ceb": return "Cebuano";
                    case "cel": return "Celtic (Other)";
                    case "cha": return "Chamorro";
                    case "chb": return "Chibcha";
                    case "che": return "Chechen";
                    case "chg": return "Chagatai";
                    case "chi": return "Chinese";
                    case "chk": return "Truk";
                    case "chm": return "Mari";
                    case "chn": return "Chinook jargon";
                    case "cho": return "Choctaw";
                    case "chp": return "Chipewyan";
                    case "chr": return "Cherokee";
                    case "chu": return "Church Slavic";
                    case "chv": return "Chuvash";
                    case "chy": return "Cheyenne";
                    case "cmc": return "Chamic languages";
                    case "cop": return "Coptic";
                    case "cor": return "Cornish";
                    case "cos": return "Corsican";
                    case "cpe": return "Creoles and Pidgins, English-based (Other)";
                    case "cpf": return "Creoles and Pidgins, French-based (Other)";
                    case "cpp": return "Creoles and Pidgins, Portuguese-based (Other)";
                    case "cre": return "Cree";
                    case "crh": return "Crimean Tatar";
                    case "crp": return "Creoles and Pidgins (Other)";
                    case "cus": return "Cushitic (Other)";
                    case "cze": return "Czech";
                    case "dak": return "Dakota";
                    case "dan": return "Danish";
                    case "dar": return "Dargwa";
                    case "day": return "Dayak";
                    case "del": return "Delaware";
                    case "den": return "Slave";
                    case "dgr": return "Dogrib";
                    case "din": return "Dinka";
                    case "div": return "Divehi";
                    case "doi": return "Dogri";
                    case "dra": return "Dravidian (Other)";
                    case "dua": return "Duala";
                    case "dum": return "Dutch, Middle (ca. 1050-1350)";
                    case "dut": return "Dutch";
                    case "dyu": return "Dyula";
                    case "dzo": return "Dzongkha";
                    case "efi": return "Efik";
                    case "egy": return "Egyptian";
                    case "eka": return "Ekajuk";
                    case "elx": return "Elamite";
                    case "eng": return "English";
                    case "enm": return "English, Middle (1100-1500)";
                    case "epo": return "Esperanto";
                    case "esk": return "Eskimo languages";
                    case "esp": return "Esperanto";
                    case "est": return "Estonian";
                    case "eth": return "Ethiopic";
                    case "ewe": return "Ewe";
                    case "ewo": return "Ewondo";
                    case "fan": return "Fang";
                    case "fao": return "Faroese";
                    // "far" returns the same name as "fao", so the hint cannot show which code the
                    // record used.
                    case "far": return "Faroese";
                    case "fat": return "Fanti";
                    case "fij": return "Fijian";
                    case "fin": return "Finnish";
                    case "fiu": return "Finno-Ugrian (Other)";
                    case "fon": return "Fon";
                    case "fre": return "French";
                    case "fri": return "Frisian";
                    case "frm": return "French, Middle (ca. 1400-1600)";
                    case "fro": return "French, Old (ca. 842-1400)";
                    case "fry": return "Frisian";
                    case "ful": return "Fula";
                    case "fur": return "Friulian";
                    case "gaa": return "Gã";
                    case "gae": return "Scottish Gaelic";
                    case "gag": return "Galician";
                    case "gal": return "Oromo";
                    case "gay": return "Gayo";
                    case "gba": return "Gbaya";
                    case "gem": return "Germanic (Other)";
                    case "geo": return "Georgian";
                    case "ger": return "German";
                    case "gez": return "Ethiopic";
                    case "gil": return "Gilbertese";
                    // "gla" and "gae" return the same name.
                    case "gla": return "Scottish Gaelic";
                    case "gle": return "Irish";
                    case "glg": return "Galician";
                    case "glv": return "Manx";
                    case "gmh": return "German, Middle High (ca. 1050-1500)";
                    case "goh": return "German, Old High (ca. 750-1050)";
                    case "gon": return "Gondi";
                    case "gor": return "Gorontalo";
                    case "got": return "Gothic";
                    case "grb": return "Grebo";
                    case "grc": return "Greek, Ancient (to 1453)";
                    case "gre": return "Greek, Modern (1453- )";
                    case "grn": return "Guarani";
                    case "gua": return "Guarani";
                    case "guj": return "Gujarati";
                    case "gwi": return "Gwich'in";
                    case "hai": return "Haida";
                    case "hat": return "Haitian French Creole";
                    case "hau": return "Hausa";
                    case "haw": return "Hawaiian";
                    case "heb": return "Hebrew";
                    case "her": return "Herero";
                    case "hil": return "Hiligaynon";
                    case "him": return "Himachali";
                    case "hin": return "Hindi";
                    case "hit": return "Hittite";
                    case "hmn": return "Hmong";
                    case "hmo": return "Hiri Motu";
                    case "hun": return "Hungarian";
                    case "hup": return "Hupa";
                    case "iba": return "Iban";
                    case "ibo": return "Igbo";
                    case "ice": return "Icelandic";
                    case "ido": return "Ido";
                    case "iii": return "Sichuan Yi";
                    case "ijo": return "Ijo";
                    case "iku": return "Inuktitut";
                    case "ile": return "Interlingue";
                    case "ilo": return "Iloko";
                    case "ina": return "Interlingua (International Auxiliary Language Asso";
                    case "inc": return "Indic (Other)";
                    case "ind": return "Indonesian";
                    case "ine": return "Indo-European (Other)";
                    case "inh": return "Ingush";
                    // "int" returns the same text as "ina".
                    case "int": return "Interlingua (International Auxiliary Language Asso";
                    case "ipk": return "Inupiaq";
                    case "ira": return "Iranian (Other)";
                    case "iri": return "Irish";
                    case "iro": return "Iroquoian (Other)";
                    case "ita": return "Italian";
                    case "jav": return "Javanese";
                    case "jpn": return "Japanese";
                    case "jpr": return "Judeo-Persian";
                    case "jrb": return "Judeo-Arabic";
                    case "kaa": return "Kara-Kalpak";
                    case "kab": return "Kabyle";
                    case "kac": return "Kachin";
                    case "kal": return "Kalâtdlisut";
                    case "kam": return "Kamba";
                    case "kan": return "Kannada";
                    case "kar": return "Karen";
                    case "kas": return "Kashmiri";
                    case "kau": return "Kanuri";
                    case "kaw": return "Kawi";
                    case "kaz": return "Kazakh";
                    case "kbd": return "Kabardian";
                    case "kha": return "Khasi";
                    case "khi": return "Khoisan (Other)";
                    // "khm" returns the same name as "cam".
                    case "khm": return "Khmer";
                    case "kho": return "Khotanese";
                    case "kik": return "Kikuyu";
                    case "kin": return "Kinyarwanda";
                    case "kir": return "Kyrgyz";
                    case "kmb": return "Kimbundu";
                    case "kok": return "Konkani";
                    case "kom": return "Komi";
                    case "kon": return "Kongo";
                    case "kor": return "Korean";
                    case "kos": return "Kusaie";
                    case "kpe": return "Kpelle";
                    case "kro": return "Kru";
                    case "kru": return "Kurukh";
                    case "kua": return "Kuanyama";
                    case "kum": return "Kumyk";
                    case "kur": return "Kurdish";
                    case "kus": return "Kusaie";
                    case "kut": return "Kutenai";
                    case "lad": return "Ladino";
                    case "lah": return "Lahnda";
                    case "lam": return "Lamba";
                    case "lan": return "Occitan (post-1500)";
                    case "lao": return "Lao";
                    case "lap": return "Sami";
                    case "lat": return "Latin";
                    case "lav": return "Latvian";
                    case "lez": return "Lezgian";
                    case "lim": return "Limburgish";
                    case "lin": return "Lingala";
                    case "lit": return "Lithuanian";
                    case "lol": return "Mongo-Nkundu";
                    case "loz": return "Lozi";
                    case "ltz": return "Letzeburgesch";
                    case "lua": return "Luba-Lulua";
                    case "lub": return "Luba-Katanga";
                    case "lug": return "Ganda";
                    case "lui": return "Luiseño";
                    case "lun": return "Lunda";
                    case "luo": return "Luo (Kenya and Tanzania)";
                    case "lus": return "Lushai";
                    case "mac": return "Macedonian";
                    case "mad": return "Madurese";
                    case "mag": return "Magahi";
                    case "mah": return "Marshallese";
                    case "mai": return "Maithili";
                    case "mak": return "Makasar";
                    case "mal": return "Malayalam";
                    case "man": return "Mandingo";
                    case "mao": return "Maori";
                    case "map": return "Austronesian (Other)";
                    case "mar": return "Marathi";
                    case "mas": return "Masai";
                    case "max": return "Manx";
                    case "may": return "Malay";
                    case "mdr": return "Mandar";
                    case "men": return "Mende";
                    case "mga": return "Irish, Middle (ca. 1100-1550)";
                    case "mic": return "Micmac";
                    case "min": return "Minangkabau";
                    case "mis": return "Miscellaneous languages";
                    case "mkh": return "Mon-Khmer (Other)";
                    case "mla": return "Malagasy";
                    case "mlg": return "Malagasy";
                    case "mlt": return "Maltese";
                    case "mnc": return "Manchu";
                    case "mni": return "Manipuri";
                    case "mno": return "Manobo languages";
                    case "moh": return "Mohawk";
                    case "mol": return "Moldavian";
                    case "mon": return "Mongolian";
                    case "mos": return "Mooré";
                    // Only one three-letter code is read, so this value names no individual
                    // languages.
                    case "mul": return "Multiple languages";
                    case "mun": return "Munda (Other)";
                    case "mus": return "Creek";
                    case "mwr": return "Marwari";
                    case "myn": return "Mayan languages";
                    case "nah": return "Nahuatl";
                    case "nai": return "North American Indian (Other)";
                    case "nap": return "Neapolitan Italian";
                    case "nau": return "Nauru";
                    case "nav": return "Navajo";
                    case "nbl": return "Ndebele (South Africa)";
                    case "nde": return "Ndebele (Zimbabwe)";
                    case "ndo": return "Ndonga";
                    case "nds": return "Low German";
                    case "nep": return "Nepali";
                    case "new": return "Newari";
                    case "nia": return "Nias";
                    case "nic": return "Niger-Kordofanian (Other)";
                    case "niu": return "Niuean";
                    case "nno": return "Norwegian (Nynorsk)";
                    case "nob": return "Norwegian (Bokmål)";
                    case "nog": return "Nogai";
                    case "non": return "Old Norse";
                    case "nor": return "Norwegian";
                    case "nso": return "Northern Sotho";
                    case "nub": return "Nubian languages";
                    case "nya": return "Nyanja";
                    case "nym": return "Nyamwezi";
                    case "nyn": return "Nyankole";
                    case "nyo": return "Nyoro";
                    case "nzi": return "Nzima";
                    case "oci": return "Occitan (post-1500)";
                    case "oji": return "Ojibwa";
                    case "ori": return "Oriya";
                    case "orm": return "Oromo";
                    case "osa": return "Osage";
                    case "oss": return "Ossetic";
                    case "ota": return "Turkish, Ottoman";
                    case "oto": return "Otomian languages";
                    case "paa": return "Papuan (Other)";
                    case "pag": return "Pangasinan";
                    case "pal": return "Pahlavi";
                    case "pam": return "Pampanga";
                    case "pan": return "Panjabi";
                    case "pap": return "Papiamento";
                    // "pau" also appears in the place table with another meaning; this table is
                    // consulted only for positions 35 to 37.
                    case "pau": return "Palauan";
                    case "peo": return "Old Persian (ca. 600-400 B.C.)";
                    case "per": return "Persian";
                    case "phi": return "Philippine (Other)";
                    case "phn": return "Phoenician";
                    case "pli": return "Pali";
                    case "pol": return "Polish";
                    case "pon": return "Ponape";
                    case "por": return "Portuguese";
                    case "pra": return "Prakrit languages";
                    case "pro": return "Provençal (to 1500)";
                    case "pus": return "Pushto";
                    case "que": return "Quechua";
                    case "raj": return "Rajasthani";
                    case "rap": return "Rapanui";
                    case "rar": return "Rarotongan";
                    case "roa": return "Romance (Other)";
                    case "roh": return "Raeto-Romance";
                    case "rom": return "Romani";
                    case "rum": return "Romanian";
                    case "run": return "Rundi";
                    case "rus": return "Russian";
                    case "sad": return "Sandawe";
                    case "sag": return "Sango (Ubangi Creole)";
                    case "sah": return "Yakut";
                    case "sai": return "South American Indian (Other)";
                    case "sal": return "Salishan languages";
                    case "sam": return "Samaritan Aramaic";
                    case "san": return "Sanskrit";
                    case "sao": return "Samoan";
                    case "sas": return "Sasak";
                    case "sat": return "Santali";
                    case "scc": return "Serbian";
                    case "sco": return "Scots";
                    case "scr": return "Croatian";
                    case "sel": return "Selkup";
                    case "sem": return "Semitic (Other)";
                    case "sga": return "Irish, Old (to 1100)";
                    case "sgn": return "Sign languages";
                    case "shn": return "Shan";
                    case "sho": return "Shona";
                    case "sid": return "Sidamo";
                    case "sin": return "Sinhalese";
                    case "sio": return "Siouan (Other)";
                    case "sit": return "Sino-Tibetan (Other)";
                    case "sla": return "Slavic (Other)";
                    case "slo": return "Slovak";
                    case "slv": return "Slovenian";
                    case "sma": return "Southern Sami";
                    case "sme": return "Northern Sami";
                    case "smi": return "Sami";
                    case "smj": return "Lule Sami";
                    case "smn": return "Inari Sami";
                    case "smo": return "Samoan";
                    case "sms": return "Skolt Sami";
                    case "sna": return "Shona";
                    case "snd": return "Sindhi";
                    case "snh": return "Sinhalese";
                    case "snk": return "Soninke";
                    case "sog": return "Sogdian";
                    case "som": return "Somali";
                    case "son": return "Songhai";
                    case "sot": return "Sotho";
                    case "spa": return "Spanish";
                    case "srd": return "Sardinian";
                    case "srr": return "Serer";
                    case "ssa": return "Nilo-Saharan (Other)";
                    case "sso": return "Sotho";
                    case "ssw": return "Swazi";
                    case "suk": return "Sukuma";
                    case "sun": return "Sundanese";
                    case "sus": return "Susu";
                    case "sux": return "Sumerian";
                    case "swa": return "Swahili";
                    case "swe": return "Swedish";
                    case "swz": return "Swazi";
                    case "syr": return "Syriac";
                    case "tag": return "Tagalog";
                    case "tah": return "Tahitian";
                    case "tai": return "Tai (Other)";
                    case "taj": return "Tajik";
                    case "tam": return "Tamil";
                    // "tar" and "tat" return the same name here, while "tar" in the place table
                    // means something else.
                    case "tar": return "Tatar";
                    case "tat": return "Tatar";
                    case "tel": return "Telugu";
                    case "tem": return "Temne";
                    case "ter": return "Terena";
                    case "tet": return "Tetum";
                    case "tgk": return "Tajik";
                    case "tgl": return "Tagalog";
                    case "tha": return "Thai";
                    case "tib": return "Tibetan";
                    case "tig": return "Tigré";
                    case "tir": return "Tigrinya";
                    case "tiv": return "Tiv";
                    case "tkl": return "Tokelauan";
                    case "tli": return "Tlingit";
                    case "tmh": return "Tamashek";
                    case "tog": return "Tonga (Nyasa)";
                    case "ton": return "Tongan";
                    case "tpi": return "Tok Pisin";
                    // "tru" returns the same name as "chk".
                    case "tru": return "Truk";
                    case "tsi": return "Tsimshian";
                    case "tsn": return "Tswana";
                    case "tso": return "Tsonga";
                    case "tsw": return "Tswana";
                    case "tuk": return "Turkmen";
                    case "tum": return "Tumbuka";
                    case "tup": return "Tupi languages";
                    case "tur": return "Turkish";
                    case "tut": return "Altaic (Other)";
                    case "tvl": return "Tuvaluan";
                    case "twi": return "Twi";
                    case "tyv": return "Tuvinian";
                    case "udm": return "Udmurt";
                    case "uga": return "Ugaritic";
                    case "uig": return "Uighur";
                    case "ukr": return "Ukrainian";
                    case "umb": return "Umbundu";
                    // "und" returns text rather than an empty string, so an empty LanguageHint
                    // always means a blank or unlisted code.
                    case "und": return "Undetermined";
                    case "urd": return "Urdu";
                    case "uzb": return "Uzbek";
                    case "vai": return "Vai";
                    case "ven": return "Venda";
                    case "vie": return "Vietnamese";
                    case "vol": return "Volapük";
                    case "vot": return "Votic";
                    case "wak": return "Wakashan languages";
                    case "wal": return "Walamo";
                    case "war": return "Waray";
                    case "was": return "Washo";
                    case "wel": return "Welsh";
                    case "wen": return "Sorbian languages";
                    case "wln": return "Walloon";
                    case "wol": return "Wolof";
                    case "xal": return "Kalmyk";
                    case "xho": return "Xhosa";
                    case "yao": return "Yao (Africa)";
                    case "yap": return "Yapese";
                    case "yid": return "Yiddish";
                    case "yor": return "Yoruba";
                    case "ypk": return "Yupik languages";
                    case "zap": return "Zapotec";
                    case "zen": return "Zenaga";
                    case "zha": return "Zhuang";
                    case "znd": return "Zande";
                    case "zul": return "Zulu";
                    case "zun": return "Zuni";
                    // Any trimmed value not listed, including one shorter than three letters,
                    // returns an empty string.
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Position 38, one character; a blank trims to an empty string.
        /// </summary>
        public string ModifiedRecord
        {
            // A blank at position 38 trims to an empty string, and ModifiedRecordHint maps that to
            // an empty hint, not to "Not modified".
            get { return controlFieldData.Substring(38, 1).Trim(); }
        }

        /// <summary>
        /// Position 39, the last character of the 40-character field.
        /// </summary>
        public string CatalogingSource
        {
            get { return controlFieldData.Substring(39, 1).Trim(); }
        }

        /// <summary>
        /// Decodes position 6. Matching is on the trimmed single character, so an unlisted or blank
        /// value returns an empty string.
        /// </summary>
        public string TypeOfDatePublicationStatusHint
        {
            get
            {
                // Only lowercase letters and "|" are listed, so an uppercase code returns an empty
                // string.
                switch (this.TypeOfDatePublicationStatus)
                {
                    case "b": return "No dates given; B.C. date involved";
                    case "c": return "Continuing resource currently published";
                    case "d": return "Continuing resource ceased publication";
                    case "e": return "Detailed date";
                    case "i": return "Inclusive dates of collection";
                    case "k": return "Range of years of bulk of collection";
                    case "m": return "Multiple dates";
                    case "n": return "Dates unknown";
                    case "p": return "Date of distribution/release/issue and production/recording session when different";
                    case "q": return "Questionable date";
                    case "r": return "Reprint/reissue date and original date";
                    case "s": return "Single known date/probable date";
                    case "t": return "Publication date and copyright date";
                    case "u": return "Continuing resource status unknown";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Builds a readable date. When Date1 parses as a whole number, it is returned alone and
        /// Date2 is never looked at: Date1 "1998" gives "1998" whatever Date2 holds.
        /// </summary>
        public string DateHint
        {
            get
            {
                // actualYear serves only as the out target; its value is never read, so TryParse
                // acts purely as a test.
                int actualYear;

                // int.TryParse accepts only digit strings here (plus an optional sign), so partly
                // coded years such as "19uu" fall through to the switch below.
                if (int.TryParse(this.Date1, out actualYear))
                {
                    // Returning the trimmed Date1 rather than actualYear keeps leading zeros:
                    // "0045" stays "0045" and does not become "45".
                    return this.Date1;
                }

                // Example: Date1 "u" and Date2 "#" give "Date element is totally or partially
                // unknown,Date element is not applicable", with no space after the comma.
                StringBuilder sb = new StringBuilder();
                // Only the exact one-character values listed produce text; a four-character value
                // such as "19uu" matches nothing and appends nothing.
                switch (this.Date1)
                {
                    // This matches only a literal "#" character; a blank Date1 trims to an empty
                    // string and appends nothing.
                    case "#": sb.Append("Date element is not applicable"); break;
                    case "u": sb.Append("Date element is totally or partially unknown"); break;
                    case "|": sb.Append("No attempt to code"); break;
                }

                // The comma is always written once Date1 is not a number, even when neither side
                // produced text. Example: Date1 "19uu" and Date2 "2001" give ",2001"; Date1 "19uu"
                // and Date2 "20uu" give ",".
                sb.Append(",");

                // Date2 is read only on this path, so a numeric Date2 shows up only when Date1 did
                // not parse.
                if (int.TryParse(this.Date2, out actualYear))
                {
                    // Example: Date1 "|" and Date2 "1850" give "No attempt to code,1850".
                    sb.Append(this.Date2);
                }
                else
                {
                    // As for Date1, only an exact single-character match appends text; anything
                    // else leaves the part after the comma empty.
                    switch (this.Date2)
                    {
                        case "#": sb.Append("Date element is not applicable"); break;
                        case "u": sb.Append("Date element is totally or partially unknown"); break;
                        case "|": sb.Append("No attempt to code"); break;
                    }
                }

                // DateHint never returns an empty string: a Date1 that parses is non-empty, and
                // every other path includes the comma.
                return sb.ToString();
            }
        }

        /// <summary>
        /// Decodes position 38. A blank position trims to an empty string and returns an empty
        /// hint.
        /// </summary>
        public string ModifiedRecordHint
        {
            get
            {
                switch (this.ModifiedRecord)
                {
                    // This matches only a literal "#" character; a space at position 38 trims to
                    // an empty string and falls to the default instead.
                    case "#": return "Not modified";
                    case "d": return "Dashed-on information omitted";
                    case "o": return "Completely romanized/printed cards romanized";
                    case "r": return "Completely romanized/printed cards in script";
                    case "s": return "Shortened";
                    case "x": return "Missing characters";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Decodes position 39; an unlisted or blank value returns an empty string.
        /// </summary>
        public string CatalogingSourceHint
        {
            get
            {
                // CatalogingSource is already trimmed, so this second Trim changes nothing.
                switch (this.CatalogingSource.Trim())
                {
                    // This matches only a literal "#" character; a space at position 39 trims to
                    // an empty string and returns an empty hint.
                    case "#": return "National bibliographic agency";
                    // Entries marked [OBSOLETE] are matched like the rest and still return their
                    // text.
                    case "a": return "National Agricultural Library [OBSOLETE]";
                    case "b": return "National Library of Medicine [OBSOLETE]";
                    case "c": return "Cooperative cataloging program";
                    case "d": return "Other";
                    case "n": return "Report to [OBSOLETE]";
                    case "u": return "Unknown";
                    case "|": return "No attempt to code";
                    default: return string.Empty;
                }
            }
        }

        #endregion
    }
}
