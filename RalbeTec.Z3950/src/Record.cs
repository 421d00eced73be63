using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using RalbeTec.Marc21;

namespace RalbeTec.Z3950 {
    /// <summary>
    /// A record a server returned: the MARC21 fields of its USMARC (ISO 2709) record, the OPAC record fetched
    /// beside it, and its holdings read by the server's holdings mapping.
    /// </summary>
    public class Record : RalbeTec.Marc21.Record {
        private const byte FieldTerminator = 0x1E;
        private const char SubfieldDelimiter = '\x1F';

        private Server server;
        private XmlDocument opacRecord;

        /// <summary>
        /// Reads the MARC record from its ISO 2709 bytes; throws when they are not one.
        /// </summary>
        public Record( Server server, byte[] content ) {
            this.server = server;
            Load( content );
        }

        /// <summary>
        /// Gets the server the record came from.
        /// </summary>
        public Server Server {
            get { return server; }
        }

        /// <summary>
        /// Gets or sets the OPAC record (XML) of the same hit; null when none was fetched.
        /// </summary>
        public XmlDocument OpacRecord {
            get { return opacRecord; }
            set { opacRecord = value; }
        }

        /// <summary>
        /// Gets the control number (001).
        /// </summary>
        public string ControlNumber {
            get {
                ControlField field = SelectSingleControlField( "001" );
                return field == null ? string.Empty : field.Value.Trim();
            }
        }

        /// <summary>
        /// Gets the title and remainder of title (245 $a $b).
        /// </summary>
        public string Title {
            get { return SubfieldText( SelectSingleDataField( "245" ), "ab" ).TrimEnd( ' ', '/', ':', ';', ',' ); }
        }

        /// <summary>
        /// Gets the main entry: personal (100), corporate (110) or meeting (111) name.
        /// </summary>
        public string Author {
            get {
                DataField field = SelectSingleDataField( "100" ) ?? SelectSingleDataField( "110" ) ?? SelectSingleDataField( "111" );
                return SubfieldText( field, "a" ).TrimEnd( ' ', ',' );
            }
        }

        /// <summary>
        /// Gets the place, publisher and date of publication (260, else 264).
        /// </summary>
        public string Imprint {
            get { return SubfieldText( SelectSingleDataField( "260" ) ?? SelectSingleDataField( "264" ), "abc" ); }
        }

        /// <summary>
        /// Gets the holdings the server's mapping finds: one per MARC field with the mapping's tag, or one per
        /// OPAC element the mapping's identifier names (an XPath; a bare name matches at any depth). Null when
        /// the mapping names no identifier, or reads XML and there is no OPAC record.
        /// </summary>
        public List<Holding> Holdings {
            get {
                HoldingsMapping mapping = server.HoldingsMapping;
                if( mapping == null || string.IsNullOrEmpty( mapping.Identifier ) )
                    return null;

                List<Holding> holdings = new List<Holding>();
                if( mapping.MappingType == HoldingsMappingType.Xml ) {
                    if( opacRecord == null )
                        return null;
                    string path = mapping.Identifier.StartsWith( "/" ) ? mapping.Identifier : "//" + mapping.Identifier;
                    foreach( XmlNode node in opacRecord.SelectNodes( path ) )
                        holdings.Add( new Holding( NodeText( node, mapping.CallNumber ), NodeText( node, mapping.Location ), MapAvailability( mapping, NodeText( node, mapping.Availability ) ) ) );
                } else {
                    foreach( DataField field in SelectDataFields( mapping.Identifier ) )
                        holdings.Add( new Holding( SubfieldText( field, mapping.CallNumber ), SubfieldText( field, mapping.Location ), MapAvailability( mapping, SubfieldText( field, mapping.Availability ) ) ) );
                }
                return holdings;
            }
        }

        /// <summary>
        /// The leader and every field, one a line.
        /// </summary>
        public override string ToString() {
            StringBuilder text = new StringBuilder();
            text.AppendLine( "LDR    " + Leader.Value );
            foreach( ControlField field in ControlFields )
                text.AppendLine( field.ToString() );
            foreach( DataField field in DataFields )
                text.AppendLine( field.ToString() );
            return text.ToString();
        }

        /// <summary>
        /// With a regular expression for availability, a value it matches is available and one it doesn't is not;
        /// each is replaced by its text where the mapping says so. Otherwise the value stays as the server sent it.
        /// </summary>
        private static string MapAvailability( HoldingsMapping mapping, string value ) {
            if( !mapping.UseRegularExpressionForAvailability )
                return value;
            bool available = Regex.IsMatch( value, mapping.AvailabilityRegularExpression );
            if( available && mapping.ReplaceAvailableValue )
                return mapping.AvailableText;
            if( !available && mapping.ReplaceNotAvailableValue )
                return mapping.NotAvailableText;
            return value;
        }

        /// <summary>
        /// The values of the subfields whose codes are listed (e.g. "hi"), in field order, joined by spaces.
        /// </summary>
        private static string SubfieldText( DataField field, string codes ) {
            if( field == null || string.IsNullOrEmpty( codes ) )
                return string.Empty;
            List<string> values = new List<string>();
            foreach( SubField subField in field.SubFields )
                if( codes.Contains( subField.Code ) )
                    values.Add( subField.Value.Trim() );
            return string.Join( " ", values.ToArray() );
        }

        private static string NodeText( XmlNode node, string path ) {
            if( string.IsNullOrEmpty( path ) )
                return string.Empty;
            XmlNode found = node.SelectSingleNode( path );
            return found == null ? string.Empty : found.InnerText.Trim();
        }

        /// <summary>
        /// ISO 2709: a 24-character leader, a directory of 12-character entries (tag, length, start) up to the
        /// base address, then the fields. Text is UTF-8 where the leader says so (position 9 'a'), else Latin-1.
        /// </summary>
        private void Load( byte[] content ) {
            if( content == null || content.Length < 24 )
                throw new FormatException( "Not a MARC record" );
            Leader = new Leader( Encoding.ASCII.GetString( content, 0, 24 ) );
            Encoding encoding = Leader.Value[9] == 'a' ? Encoding.UTF8 : Encoding.GetEncoding( 28591 );
            int baseAddress = int.Parse( Leader.Value.Substring( 12, 5 ) );

            for( int entry = 24; entry + 12 <= baseAddress && content[entry] != FieldTerminator; entry += 12 ) {
                string directory = Encoding.ASCII.GetString( content, entry, 12 );
                string tag = directory.Substring( 0, 3 );
                int length = int.Parse( directory.Substring( 3, 4 ) );
                int start = baseAddress + int.Parse( directory.Substring( 7, 5 ) );
                if( length > 0 && content[start + length - 1] == FieldTerminator )
                    length--;
                string data = encoding.GetString( content, start, length );

                if( tag.StartsWith( "00" ) ) {
                    ControlFields.Add( new ControlField( tag, data ) );
                    continue;
                }
                string[] parts = data.Split( SubfieldDelimiter );
                string indicators = parts[0].PadRight( 2 );
                DataField field = new DataField( tag, indicators.Substring( 0, 1 ), indicators.Substring( 1, 1 ) );
                for( int i = 1; i < parts.Length; i++ )
                    if( parts[i].Length > 0 )
                        field.SubFields.Add( new SubField( parts[i].Substring( 0, 1 ), parts[i].Substring( 1 ) ) );
                DataFields.Add( field );
            }
        }
    }
}
