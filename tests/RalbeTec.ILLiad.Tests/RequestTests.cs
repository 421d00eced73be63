/*
 * Covers RoutingService.Route. A routing rule's match string is an SQL condition over the
 * transaction alias t, and a matching rule can replace the requested status. Each move is then
 * recorded as a tracking movement and a history line. Without custom routing, the given status is
 * returned unchanged and nothing is tracked for the other status. Successive routes of one request
 * get strictly increasing timestamps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    public class RequestTests
    {
        [Fact]
        public void Route_AppliesAMatchingRuleAndRecordsTrackingAndHistory()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow, "Request Sent");
                request.LoanTitle = Db.Unique("Route me ");
                uow.Transactions.Update(request);
                // The rule applies only when LoanTitle equals the title just saved. It rewrites
                // Awaiting Request Processing for Borrowing into Awaiting Stacks Searching.
                Db.Sql("INSERT INTO Routing (TransactionStatus, ProcessType, MatchString, NewTransactionStatus, NewProcessType, RuleActive, RuleDescription) " +
                       "VALUES ('Awaiting Request Processing', 'Borrowing', @p0, 'Awaiting Stacks Searching', 'Borrowing', 'Yes', 'test')",
                       "t.LoanTitle = '" + request.LoanTitle + "'");

                // The final true turns custom routing on. Both the requested status and the status
                // the rule chose get one tracking movement each.
                var status = new RoutingService(uow).Route(request, "Awaiting Request Processing", "tester", true);

                Assert.Equal("Awaiting Stacks Searching", status);
                Assert.Equal("Awaiting Stacks Searching", uow.Transactions.Single(request.TransactionNumber).TransactionStatus);
                Assert.Equal(1, uow.TrackingEntries.CountOfStatusMovementsFor(request.TransactionNumber, "Awaiting Request Processing"));
                Assert.Equal(1, uow.TrackingEntries.CountOfStatusMovementsFor(request.TransactionNumber, "Awaiting Stacks Searching"));
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "Status changed to Awaiting Stacks Searching by tester."));
            }
        }

        [Fact]
        public void Route_WithoutCustomRoutingKeepsTheGivenStatus()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow, "Request Sent");
                // With custom routing off, Route returns the status it was given and writes no
                // tracking for Awaiting Request Processing.
                Assert.Equal("In Stacks Searching", new RoutingService(uow).Route(request.TransactionNumber, "In Stacks Searching", "tester", false));
                Assert.Equal(0, uow.TrackingEntries.CountOfStatusMovementsFor(request.TransactionNumber, "Awaiting Request Processing"));
            }
        }

        [Fact]
        public void Route_StampsEachStatusChangeOfARequestLaterThanTheLast()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow, "Request Sent");
                var routing = new RoutingService(uow);
                var times = new List<DateTime>();
                // Ten routes alternate between two statuses with no pause. TransactionDate after
                // each route must be strictly later than the one before, so the ten stamps are
                // ordered and all distinct.
                for (int i = 0; i < 10; i++)
                {
                    routing.Route(request, i % 2 == 0 ? "In Stacks Searching" : "Awaiting Request Processing", "tester", false);
                    times.Add(request.TransactionDate.Value);
                }

                Assert.Equal(times.OrderBy(t => t), times);
                Assert.Equal(10, times.Distinct().Count());
            }
        }
    }
}
