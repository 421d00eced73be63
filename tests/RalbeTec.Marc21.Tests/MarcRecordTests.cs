/*
 * Checks MARC 21 record handling. MARCXML collections are deserialized, and a material class is
 * chosen from the leader's type of record and bibliographic level. Fixed-length values are read
 * from the 008 control field, data fields and subfields are selected by tag and code, and
 * malformed leaders and 008 data are rejected.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using RalbeTec.Marc21.Materials;
using Xunit;

namespace RalbeTec.Marc21.Tests
{
    public class MarcRecordTests
    {
        /// <summary>
        /// A book 008 string. The tests read Date1 1993, language eng, and the book hints asserted
        /// in DecodesBookAndComputerFilePositions from it.
        /// </summary>
        const string Book008 = "920219s1993    caua   j     f000 1beng d";

        /// <summary>
        /// Builds a record with a 005 timestamp and a 008 made from fixedData. GeneralInformation
        /// is decoded from these fields and the leader.
        /// </summary>
        static Record MakeRecord(string leader, string fixedData)
        {
            var record = new Record { Leader = new Leader(leader) };
            record.ControlFields.Add(new ControlField("005", "19940223151047.0"));
            record.ControlFields.Add(new ControlField("008", fixedData));
            return record;
        }

        [Fact]
        public void ReadsCollectionWithSeveralRecords()
        {
            const string xml =
                "<collection xmlns='http://www.loc.gov/MARC21/slim'>" +
                "<record><leader>01142cam  2200301 a 4500</leader></record>" +
                "<record><datafield tag='245' ind1='1' ind2='0'>" +
                "<subfield code='a'>Arithmetic /</subfield><subfield code='c'>Carl Sandburg.</subfield></datafield></record>" +
                "</collection>";

            // The root attribute names the MARCXML namespace, so the collection element maps to
            // Collection.
            var collection = (Collection)new XmlSerializer(typeof(Collection), new XmlRootAttribute("collection") { Namespace = "http://www.loc.gov/MARC21/slim" }).Deserialize(new StringReader(xml));

            Assert.Equal(2, collection.record.Length);
            // The leader's type of record is a and its bibliographic level m, so the two
            // concatenate to am.
            Assert.Equal("am", collection.record[0].Leader.TypeOfRecord + collection.record[0].Leader.BibliographicLevel);
            Assert.Equal("Carl Sandburg.", collection.record[1].SelectSingleDataField("245").SelectSingleSubField("c").Value);
        }

        [Theory]
        [InlineData("am", typeof(Book))]
        [InlineData("as", typeof(ContinuingResource))]
        [InlineData("em", typeof(Maps))]
        [InlineData("jm", typeof(Music))]
        [InlineData("gm", typeof(VisualMaterial))]
        [InlineData("pc", typeof(MixedMaterial))]
        [InlineData("mm", typeof(ComputerFile))]
        [InlineData("zm", typeof(Material))]
        public void DecodesMaterialFromLeaderAndFixedData(string typeAndLevel, Type expected)
        {
            // The leader puts typeAndLevel right after "00000n", at positions 6 and 7, so each
            // InlineData pair picks the material class. The pair zm is not one of the known ones
            // and falls back to the base Material.
            var record = MakeRecord("00000n" + typeAndLevel + " a2200000 a 4500", Book008);

            Material material = record.GeneralInformation;

            Assert.Equal(expected, material.GetType());
            Assert.Equal("1993", material.Date1);
            Assert.Equal("eng", material.Language);
            Assert.Equal("19940223151047.0", record.DateAndTimeOfLastTransaction);
        }

        [Fact]
        public void DecodesBookAndComputerFilePositions()
        {
            // Each hint property turns one 008 code into text. The Book008 codes give the book
            // values asserted here, and the second 008 gives the computer file values.
            var book = (Book)MakeRecord("nam a   ", Book008).GeneralInformation;
            Assert.Equal("Illustrations", book.IllustrationsHint);
            Assert.Equal("Juvenile", book.TargetAudienceHint);
            Assert.Equal("Not a conference publication", book.ConferencePublicationHint);
            Assert.Equal("No index", book.IndexHint);
            Assert.Equal("Fiction (not further specified)", book.LiteraryFormHint);
            Assert.Equal("Individual biography", book.BiographyHint);
            Assert.Equal("Federal/national", book.GovernmentPublicationHint);

            var file = (ComputerFile)MakeRecord("nmm a   ", "000101s2000    xxu        d f      eng d").GeneralInformation;
            Assert.Equal("Document", file.TypeOfComputerFileHint);
            Assert.Equal("Federal/national", file.GovernmentPublicationHint);
        }

        [Fact]
        public void SelectsFieldsAndSubfieldsByTagAndCode()
        {
            var record = new Record();
            var first = new DataField("650", " ", "0");
            first.SubFields.Add(new SubField("a", "Poetry"));
            first.SubFields.Add(new SubField("x", "History"));
            first.SubFields.Add(new SubField("x", "Criticism"));
            record.DataFields.Add(first);
            record.DataFields.Add(new DataField("245", "1", "0"));
            record.DataFields.Add(new DataField("650", " ", "7"));

            // SelectDataFields returns every field with the tag, SelectSingleDataField returns the
            // first match or null when none match, and subfield codes are compared
            // case-sensitively, so X finds nothing.
            Assert.Equal(2, record.SelectDataFields("650").Count);
            Assert.Same(first, record.SelectSingleDataField("650"));
            Assert.Null(record.SelectSingleDataField("100"));
            Assert.Equal(new[] { "History", "Criticism" }, first.SelectSubFields("x").ConvertAll(s => s.Value));
            Assert.Null(first.SelectSingleSubField("X"));
        }

        [Fact]
        public void RejectsMalformedFixedDataAndLeader()
        {
            // An 008 of only eleven characters makes GeneralInformation throw a plain Exception,
            // and a three-character leader is refused by the Leader constructor. A record with no
            // leader or fields yields null.
            Assert.Throws<Exception>(() => MakeRecord("nam a   ", "920219s1993").GeneralInformation);
            Assert.Throws<ArgumentException>(() => new Leader("nam"));
            Assert.Null(new Record().GeneralInformation);
        }
    }
}
