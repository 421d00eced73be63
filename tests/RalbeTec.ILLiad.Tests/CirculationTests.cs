/*
 * Runs the circulation service on requests added to an open unit of work and reads back the stored
 * status, tracking and notes. Each service is built for one circulation type. IsProcessValid
 * checks a request's current status against that type, and Process then moves the request on.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeTec.ILLiad.DomainLogic.Processes.Circulation;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    public class CirculationTests
    {
        [Fact]
        public void CheckIn_RoutesAReturnedLoanThroughCheckedInAndAddsTheNote()
        {
            using (var uow = Db.Open())
            {
                // The request begins checked out, which the check-in process accepts.
                var request = Db.AddRequest(uow, "Checked Out to Customer");
                var circulation = new CirculationService(uow, CirculationType.CheckIn, "tester");
                Assert.True(circulation.IsProcessValid(request));

                circulation.Process(request, "Returned at desk");

                // The stored status is read back after the process, not from the in-memory
                // request.
                Assert.Equal("Awaiting Return Label Printing", uow.Transactions.Single(request.TransactionNumber).TransactionStatus);
                // Exactly one "Item Checked In" tracking movement shows that the request went
                // through that status on its way to the final one.
                Assert.Equal(1, uow.TrackingEntries.CountOfStatusMovementsFor(request.TransactionNumber, "Item Checked In"));
                Assert.Contains(uow.TransactionNotes.GetByTransactionNumber(request.TransactionNumber), n => n.NoteEntry == "Returned at desk");
            }
        }

        [Fact]
        public void InTransit_ReceivedAndReturnedMoveTheRequestOn()
        {
            using (var uow = Db.Open())
            {
                var received = Db.AddRequest(uow, "In Transit to Pickup Location");
                var receiving = new CirculationService(uow, CirculationType.InTransitReceived, "tester");
                // The lookup is limited to the given transaction numbers and sites, so exactly
                // this request comes back.
                Assert.Single(receiving.FetchInTransitRequests(new List<int> { received.TransactionNumber }, new List<string> { "ILL" }));
                receiving.Process(received);
                Assert.Equal("Awaiting Customer Contact", uow.Transactions.Single(received.TransactionNumber).TransactionStatus);

                var returned = Db.AddRequest(uow, "Renewed by Customer to 2030-01-01");
                var returning = new CirculationService(uow, CirculationType.InTransitReturned, "tester");
                // A request renewed by the customer counts as valid for an in-transit return.
                Assert.True(returning.IsProcessValid(returned));
                returning.Process(returned);
                Assert.Equal("In Transit from Customer", uow.Transactions.Single(returned.TransactionNumber).TransactionStatus);
                // A request still at "Request Sent" is not valid for this type.
                Assert.False(returning.IsProcessValid(Db.AddRequest(uow, "Request Sent")));
            }
        }
    }
}
