/*
 * Tests Server against the Z39.50 test server held by the shared Ztest fixture, both through
 * synchronous Search and through Ztest.SearchAsync. Ztest.SearchAsync returns the completion
 * arguments, collects progress events into the caller's list, and can run a callback per event,
 * which is how a cancel is issued mid-search. The tests cover record parsing, progress
 * percentages, XML and MARC holdings mappings, cancellation, and failure on an unreachable port.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using RalbeTec.Z3950;
using Xunit;

namespace RalbeTec.Z3950.Tests
{
    /// <summary>
    /// xUnit creates one Ztest for all tests in this class and hands it to the constructor.
    /// </summary>
    public class ServerTests : IClassFixture<Ztest>
    {
        private readonly Ztest ztest;

        public ServerTests(Ztest ztest)
        {
            this.ztest = ztest;
        }

        private Server NewServer(int maximumResults)
        {
            return new Server { Name = "ztest", Address = "127.0.0.1", Port = ztest.Port, DatabaseName = "Default", MaximumResults = maximumResults };
        }

        [Fact]
        public void SearchDeliversUsmarcRecordsWithProgressAndCompletion()
        {
            Server server = NewServer(3);
            var progress = new List<SearchProgressChangedEventArgs>();

            SearchCompletedEventArgs completed = Ztest.SearchAsync(server, "computer", "search-1", progress);

            Assert.Null(completed.Error);
            Assert.False(completed.Cancelled);
            Assert.Equal("search-1", completed.UserState);
            // TotalResults is the server's full hit count (23), while Records holds only the 3
            // that MaximumResults allows.
            Assert.Equal(23, completed.Result.TotalResults);
            Assert.Equal(3, completed.Result.Records.Count);
            Record record = completed.Result.Records[0];
            Assert.Same(server, record.Server);
            Assert.Equal("11224466", record.ControlNumber);
            Assert.Equal("How to program a computer", record.Title);
            Assert.Equal("Jack Collins", record.Author);
            // MARC leader positions 5 to 7 hold record status, type of record and bibliographic
            // level.
            Assert.Equal("nam", record.Leader.Value.Substring(5, 3));
            Assert.Contains("245 10  $a How to program a computer", record.ToString());

            // Progress events may still be arriving, possibly from other threads, so the count is
            // read under the lock and waited on for up to five seconds.
            Assert.True(SpinWait.SpinUntil(() => { lock (progress) return progress.Count == 3; }, 5000));
            lock (progress)
            {
                // The events can arrive in any order, so they are sorted first; each percentage is
                // index times 100 divided by 3, truncated, giving 0, 33 and 66, so no event
                // reports 100.
                progress.Sort((a, b) => a.ProgressPercentage.CompareTo(b.ProgressPercentage));
                Assert.Equal(new[] { 0, 33, 66 }, progress.ConvertAll(p => p.ProgressPercentage));
                Assert.Contains(completed.Result.Records[2], progress.ConvertAll(p => p.Record));
            }
        }

        [Fact]
        public void HoldingsFollowTheServersMapping()
        {
            // XML: the OPAC record's holdings; availableNow "1" matches the expression and is replaced.
            Server opac = NewServer(1);
            opac.HoldingsMapping = new HoldingsMapping
            {
                MappingType = HoldingsMappingType.Xml, Identifier = "holding", CallNumber = "callNumber", Location = "localLocation",
                Availability = "circulations/circulation/availableNow/@value",
                UseRegularExpressionForAvailability = true, AvailabilityRegularExpression = "^1$",
                ReplaceAvailableValue = true, AvailableText = "On shelf", ReplaceNotAvailableValue = true, NotAvailableText = "Checked out",
            };
            Record record = opac.Search("computer").Records[0];
            Assert.NotNull(record.OpacRecord);
            Holding holding = Assert.Single(record.Holdings);
            Assert.Equal("MLCM 89/00602 (N)", holding.CallNumber);
            Assert.Equal("Main or Science/Business Reading Rms - STORED OFFSITE", holding.Location);
            Assert.Equal("On shelf", holding.Availability);

            // A value the expression doesn't match is replaced by the not-available text.
            opac.HoldingsMapping.AvailabilityRegularExpression = "^0$";
            Assert.Equal("Checked out", record.Holdings[0].Availability);

            // MARC: one holding per field with the mapping's tag, values from the named subfields; no OPAC fetched.
            Server marc = NewServer(1);
            marc.HoldingsMapping = new HoldingsMapping { MappingType = HoldingsMappingType.Marc, Identifier = "050", CallNumber = "a", Location = "b" };
            record = marc.Search("computer").Records[0];
            Assert.Null(record.OpacRecord);
            holding = Assert.Single(record.Holdings);
            Assert.Equal("123-xyz", holding.CallNumber);
            // A subfield the field lacks, and an availability the mapping leaves unnamed, both
            // come back as empty strings rather than null.
            Assert.Equal(string.Empty, holding.Location);
            Assert.Equal(string.Empty, holding.Availability);

            // Without an identifier there is nothing to map.
            Assert.Null(NewServer(1).Search("computer").Records[0].Holdings);
        }

        [Fact]
        public void CancelledSearchEndsCancelled()
        {
            Server server = NewServer(1000);
            var progress = new List<SearchProgressChangedEventArgs>();

            // The callback cancels on the first progress event it sees, so fewer than the 1000
            // allowed records are reported.
            SearchCompletedEventArgs completed = Ztest.SearchAsync(server, "1000", "search-2", progress, e => server.SearchAsyncCancel(e.UserState));

            Assert.True(completed.Cancelled);
            Assert.Null(completed.Error);
            // The Result getter of the completion arguments throws InvalidOperationException after
            // a cancel, and TargetInvocationException wrapping Error after a failure.
            Assert.Throws<InvalidOperationException>(() => completed.Result);
            Assert.True(progress.Count < 1000);
            // The state is free again for a new search.
            Assert.False(Ztest.SearchAsync(NewServer(1), "computer", "search-2", new List<SearchProgressChangedEventArgs>()).Cancelled);
        }

        [Fact]
        public void UnreachableServerEndsWithTheError()
        {
            // The test expects nothing to be listening on the port from Ztest.FreePort.
            Server server = new Server { Name = "closed", Address = "127.0.0.1", Port = Ztest.FreePort() };

            SearchCompletedEventArgs completed = Ztest.SearchAsync(server, "computer", "search-3", new List<SearchProgressChangedEventArgs>());

            Assert.False(completed.Cancelled);
            Assert.IsType<RalbeTec.Zoom.ZoomException>(completed.Error);
            Assert.Throws<TargetInvocationException>(() => completed.Result);
            // Synchronous Search throws the ZoomException itself, without wrapping it.
            Assert.Throws<RalbeTec.Zoom.ZoomException>(() => server.Search("computer"));
        }
    }
}
