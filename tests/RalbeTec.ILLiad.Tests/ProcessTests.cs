/*
 * Exercises borrowing-side ILLiad services against the data reached through uow. Each test opens
 * uow in a using block and adds one or more requests. It runs a service built on that same uow,
 * then reads the stored transactions, notes, history entries, flags, addresses, queued ESP updates
 * or email copies back through uow. Because writer and reader share one uow, the assertions see
 * exactly what the service call stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Notification.Email;
using RalbeTec.ILLiad.DomainLogic.Processes.Borrowing;
using RalbeTec.ILLiad.DomainLogic.Processes.Borrowing.LenderShipped;
using RalbeTec.ILLiad.DomainLogic.RequestNotification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.DomainObjects.Models;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    public class ProcessTests
    {
        [Fact]
        public void Borrowing_FilledUnfilledAndLenderShipped()
        {
            using (var uow = Db.Open())
            {
                var filled = Db.AddRequest(uow);
                // The third argument names the lender, and it reappears in the history text: "ABC"
                // yields "ABC shipped.".
                new FilledService(uow).Fill(filled, "tester", "ABC");
                Assert.True(uow.HistoryEntries.EntryExists(filled.TransactionNumber, "ABC shipped."));

                var unfilled = Db.AddRequest(uow);
                // The note is built from the source and the reason: "OCLC" and "No copies" give
                // "OCLC Unfilled: No copies". The status moves to "Awaiting Unfilled Processing"
                // rather than straight to a final state.
                new UnfilledService(uow).Unfill(unfilled, "tester", "OCLC", "No copies");
                Assert.Equal("Awaiting Unfilled Processing", uow.Transactions.Single(unfilled.TransactionNumber).TransactionStatus);
                Assert.Contains(uow.TransactionNotes.GetByTransactionNumber(unfilled.TransactionNumber), n => n.NoteEntry == "OCLC Unfilled: No copies");

                var shipped = Db.AddRequest(uow);
                // The due date is fixed so that the equality check against the stored value is
                // exact.
                var due = new DateTime(2030, 5, 1);
                // The lender "XYZ" is stored with a "RAPID:" prefix. The prefixed form,
                // "RAPID:XYZ", is what LendingLibrary and the history entry must both carry.
                new RapidLenderShippedService(uow, "ILL").Process(new LenderShippedInfo(shipped, "XYZ", due));
                var stored = uow.Transactions.Single(shipped.TransactionNumber);
                Assert.Equal("RAPID:XYZ", stored.LendingLibrary);
                Assert.Equal(due, stored.DueDate);
                Assert.True(uow.HistoryEntries.EntryExists(shipped.TransactionNumber, "RAPID:XYZ shipped."));
            }
        }

        [Fact]
        public void RapidLenderShipped_KeepsEachLineOfTheShippingAddress()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                var billing = Db.Unique("XYZ:Main Library ");
                // The shipping text has a trailing space, an empty line and a leading space. The
                // expected ESPShipTo, "Main Library/1 Main St/Springfield", shows that lines are
                // trimmed, empty lines dropped and the rest joined with "/". The lender record is
                // then found by the billing value, not by the lender id.
                new RapidLenderShippedService(uow, "ILL").Process(new LenderShippedInfo(request, "RAPID:XYZ", null, billing, "Main Library \n\n 1 Main St\nSpringfield"));

                var lender = uow.LenderAddresses.FindLender(billing, "ILL");
                Assert.Equal("Main Library/1 Main St/Springfield", lender.ESPShipTo);
                Assert.Equal("1 Main St", lender.Address2);
            }
        }

        [Fact]
        public void RapidLenderShipped_FromAnotherLenderSavesTheConflictFlag()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                // LendingLibrary is changed only on the in-memory request, so the shipment from
                // "XYZ" disagrees with it. The reread at 68 proves the resulting flag was
                // persisted, not just set on the object.
                request.LendingLibrary = "ABC";
                new RapidLenderShippedService(uow, "ILL").Process(new LenderShippedInfo(request, "XYZ", null));

                var stored = uow.Transactions.Single(request.TransactionNumber);
                Assert.Equal("System", stored.FlagType);
                Assert.Equal("Lender Conflict", stored.FlagNote);
            }
        }

        [Fact]
        public void EspUpdates_AreQueuedOnceForOclcReturns()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                // Return is called twice on the same OCLC request, and the Single check at 86
                // requires that only one update row was queued.
                request.ILLNumber = Db.Unique("9");
                var esp = new ESPService(uow);
                esp.Return(request);
                esp.Return(request);

                Assert.True(uow.ESPUpdates.HasExistingUpdateByILLNumber(request.ILLNumber, "OCLC", "Returned"));
                Assert.Single(uow.ESPUpdates.GetAll(), u => u.ILLNumber == request.ILLNumber);
                // A request whose system id is "LOCL" gets nothing queued by Deliver, unlike the
                // OCLC request above.
                var local = Db.AddRequest(uow, systemId: "LOCL");
                local.ILLNumber = Db.Unique("8");
                esp.Deliver(local);
                Assert.False(uow.ESPUpdates.HasExistingUpdateByILLNumber(local.ILLNumber, "LOCL", "Delivered"));
            }
        }

        [Fact]
        public void RequestFlags_AreAddedAndRemoved()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                var flag = new CustomFlag { NVTGC = "ILL", FlagName = Db.Unique("Rush"), IsSystem = false };
                uow.CustomFlags.Add(flag);
                // ResetCache runs after Add and before the manager is created, so the name lookup
                // at 105 can see the new flag.
                uow.CustomFlags.ResetCache();
                var flags = new RequestFlagManager(uow);

                // The same flag is added twice, once by name and once by object, and
                // GetRequestFlags must still return exactly one entry with the flag's ID.
                flags.AddFlag(request.TransactionNumber, flag.FlagName, "tester");
                flags.AddFlag(request, flag, "tester");
                Assert.Equal(flag.ID, flags.GetRequestFlags(request.TransactionNumber).Single().ID);

                // Removal must delete the transaction's flag row, leaving none for the request.
                flags.RemoveFlag(request, flag, "tester");
                Assert.Empty(uow.TransactionFlags.GetByTransactionNumber(request.TransactionNumber));
            }
        }

        [Fact]
        public void ShippingAddresses_AreParsedSavedAndRemovedWhenBlank()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                var service = new ShippingAddressService(uow, "tester");
                // Of the seven lines, the empty one is skipped. "Suite 2" lands in Address2, and
                // the last two lines, "IL" and "62701", are combined into Address4 as "IL 62701".
                var address = service.SplitFromSingleString(string.Join(Environment.NewLine, "Attn: ILL", "1 Main St", "", "Suite 2", "Springfield", "IL", "62701"));
                Assert.Equal("Attn: ILL", address.Attention);
                Assert.Equal("Suite 2", address.Address2);
                Assert.Equal("IL 62701", address.Address4);

                address.TransactionNumber = request.TransactionNumber;
                // The first update stores a new row for the transaction. The second update, at
                // 131, changes the existing row and logs "Shipping address modified.".
                service.UpdateShippingAddress(address);
                Assert.Equal("1 Main St", uow.ShippingAddresses.Single(request.TransactionNumber).Address1);

                address.Address1 = "2 Elm St";
                service.UpdateShippingAddress(address);
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "Shipping address modified."));

                // An address with only the transaction number set counts as blank: the row is
                // removed and a deletion history entry is written.
                service.UpdateShippingAddress(new ShippingAddress { TransactionNumber = request.TransactionNumber });
                Assert.False(uow.ShippingAddresses.Exists(request.TransactionNumber));
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "Shipping address deleted."));
            }
        }

        [Fact]
        public void CustomEmailRouting_NotifiesAndRoutesEachRequest()
        {
            using (var uow = Db.Open())
            {
                var templateName = Db.Unique("Routing Notice ");
                // The template body holds a <#Transaction.LoanTitle> tag. At 161 each email body
                // must show that tag replaced by the request's loan title.
                uow.NotificationTemplates.Add(new NotificationTemplate { Name = templateName, NVTGC = "ILL", Subject = "Notice", EmailText = "Ready: <#Transaction.LoanTitle>", FromAddress = "ill@example.org" });
                var requests = new[] { Db.AddRequest(uow), Db.AddRequest(uow) };
                foreach (var r in requests)
                {
                    // Each requester is subscribed to RequestOther email notifications, so every
                    // routed request produces an email.
                    uow.UserNotifications.AddByUsernameActivityNotification(r.Username, ActivityType.RequestOther, NotificationType.Email);
                }
                var routing = new EmailRouting { Name = "Test", NVTGC = "ILL", ProcessTypeString = "Borrowing", LoanTemplate = templateName, DefaultStatus = "Customer Notified via E-Mail" };

                // RouteTransactions returns how many transactions it routed: two ids in, 2 out.
                // Each routed transaction takes the routing's DefaultStatus.
                var count = new CustomEmailRoutingService(uow, new NotificationService(uow, "tester")).RouteTransactions(routing, requests.Select(r => r.TransactionNumber).ToList());

                Assert.Equal(2, count);
                var emails = uow.EmailCopies.GetAll();
                foreach (var r in requests)
                {
                    Assert.Equal("Customer Notified via E-Mail", uow.Transactions.Single(r.TransactionNumber).TransactionStatus);
                    Assert.Contains(emails, e => e.TransactionNumber == r.TransactionNumber && e.Body == "Ready: Moby Dick");
                }
            }
        }

        [Fact]
        public void ItemAvailableNotices_AreSentForWaitingElectronicPatrons()
        {
            using (var uow = Db.Open())
            {
                // The template name is fixed rather than generated, so it is added only when no
                // template with that name and site exists yet.
                if (uow.NotificationTemplates.GetByNameAndSite("ILL Borrowing Loan Pickup", "ILL") == null)
                {
                    uow.NotificationTemplates.Add(new NotificationTemplate { Name = "ILL Borrowing Loan Pickup", NVTGC = "ILL", Subject = "Pick up", EmailText = "<#Transaction.LoanTitle> is waiting", FromAddress = "ill@example.org" });
                }
                var request = Db.AddRequest(uow, "Awaiting Customer Contact");
                // The user's NotificationMethod is set to 'Electronic' directly in SQL, and a
                // pickup email subscription follows. Together with the "Awaiting Customer Contact"
                // status, these make the request one that SendPendingNotifications picks up.
                Db.Sql("UPDATE Users SET NotificationMethod = 'Electronic' WHERE UserName = @p0", request.Username);
                uow.UserNotifications.AddByUsernameActivityNotification(request.Username, ActivityType.RequestPickup, NotificationType.Email);

                new ItemAvailableNotificationService(uow).SendPendingNotifications();

                Assert.Equal("Customer Notified via E-Mail", uow.Transactions.Single(request.TransactionNumber).TransactionStatus);
                Assert.Contains(uow.EmailCopies.GetAll(), e => e.TransactionNumber == request.TransactionNumber);
            }
        }
    }
}
