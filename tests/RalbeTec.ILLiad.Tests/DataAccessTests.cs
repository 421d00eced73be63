/*
 * Exercises the unit of work's repositories against a live database. Each test opens one unit of
 * work, writes rows through a repository, and reads them back through the same repository or
 * another one. The areas covered are customization keys, transactions joined to their user, notes,
 * tracking and history entries, lender addresses, users and staff, and rollback of an uncommitted
 * data transaction. Key names, lender symbols and user names come from Db.Unique rather than from
 * literals.
 */
using System;
using System.Linq;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void CustomizationKeys_AreWrittenReadAndFallBackToDefaults()
        {
            using (var uow = Db.Open())
            {
                // The key is stored for site ILL only. ReadBoolean on ILL turns the stored Yes
                // into true, while a read for any other site, here NOSITE, gets the fallback the
                // caller passed.
                var name = Db.Unique("TestKey");
                uow.CustomizationKeys.Add(new CustomizationKey { Key = name, Value = "Yes", Nvtgc = "ILL", Description = "test" });
                Assert.True(uow.CustomizationKeys.ReadBoolean(name, false, "ILL"));
                Assert.Equal("fallback", uow.CustomizationKeys.ReadString(name, "fallback", "NOSITE"));

                // ResetCache is called after Update and before the new value is read. That way the
                // read of 12 does not depend on what the earlier reads of this key left cached.
                uow.CustomizationKeys.Update(new CustomizationKey { Key = name, Value = "12", Nvtgc = "ILL", Description = "test" });
                uow.CustomizationKeys.ResetCache();
                Assert.Equal(12, uow.CustomizationKeys.ReadInteger(name, 0, "ILL"));
                // A key that was never written returns the caller's default, here 7.
                Assert.Equal(7, uow.CustomizationKeys.ReadInteger(Db.Unique("Missing"), 7, "ILL"));
            }
        }

        [Fact]
        public void Transactions_AreAddedReadUpdatedAndJoinedToTheirUser()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                request.LoanAuthor = "Melville";
                // Only the LoanAuthor column is named. The reads below therefore check that the
                // changed author is saved and that the untouched title, Moby Dick, still reads
                // back.
                uow.Transactions.Update(request, new[] { "LoanAuthor" });

                var read = uow.Transactions.SingleOrDefault(request.TransactionNumber);
                Assert.Equal("Melville", read.LoanAuthor);
                Assert.Equal("Moby Dick", read.LoanTitle);
                Assert.Equal("ILL", uow.Transactions.GetDeliveryLocationCodeForTransaction(request.TransactionNumber));
                // The status query takes a list of sites. The new request must be listed under
                // Awaiting Request Processing for site ILL.
                Assert.Contains(uow.Transactions.ListByTransactionStatus("Awaiting Request Processing", new System.Collections.Generic.List<string> { "ILL" }),
                    t => t.TransactionNumber == request.TransactionNumber);
                // The transaction's Username must resolve to an existing user row with the same
                // name.
                Assert.Equal(request.Username, uow.Users.SingleOrDefault(request.Username).UserName);
                // An unknown transaction number returns null rather than throwing.
                Assert.Null(uow.Transactions.SingleOrDefault(-1));
            }
        }

        [Fact]
        public void NotesTrackingAndHistory_AreRecordedForARequest()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                var now = uow.GetStandardDateTime();
                var note = new Note(request.TransactionNumber, "Called the patron", "tester", now, "Staff");
                uow.TransactionNotes.Add(note);
                // Add gives the note object its database Id, so the Id is positive after the call.
                Assert.True(note.Id > 0);
                Assert.Equal("Called the patron", uow.TransactionNotes.GetByTransactionNumber(request.TransactionNumber).Single().NoteEntry);

                uow.TrackingEntries.Add(new Tracking(request.TransactionNumber, "Request Sent", "tester", now));
                // Movements are counted per transaction and status, so one Add of Request Sent
                // gives a count of exactly 1.
                Assert.Equal(1, uow.TrackingEntries.CountOfStatusMovementsFor(request.TransactionNumber, "Request Sent"));

                uow.HistoryEntries.Add(new History(request.TransactionNumber, "Looked at it", "tester", now));
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "Looked at it"));
                // EntryExists matches the entry text, so a text never added for this transaction
                // is false.
                Assert.False(uow.HistoryEntries.EntryExists(request.TransactionNumber, "Never happened"));
            }
        }

        [Fact]
        public void LenderAddresses_AreCreatedNumberedAndUpdated()
        {
            using (var uow = Db.Open())
            {
                var symbol = Db.Unique("L");
                var first = uow.LenderAddresses.Create(symbol, "ILL");
                var second = uow.LenderAddresses.Create(symbol, "ILL");
                // A second Create for the same symbol and site takes the next address number after
                // the first.
                Assert.Equal(first.AddressNumber + 1, second.AddressNumber);

                uow.LenderAddresses.UpdateField(second, "LibraryName", "Second Library");
                Assert.Equal("Second Library", uow.LenderAddresses.GetLender(symbol, second.AddressNumber, "ILL").LibraryName);
                // Both addresses created for the symbol at ILL are listed, so the count is 2.
                Assert.Equal(2, uow.LenderAddresses.GetLenderAddresses(symbol, "ILL").Count());
            }
        }

        [Fact]
        public void DataTransaction_RollsBackUnlessCommitted()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                // This transaction is disposed without Commit, so its history row must not
                // survive. The second transaction commits and keeps its row.
                using (var transaction = uow.BeginTransaction())
                {
                    uow.HistoryEntries.Add(new History(request.TransactionNumber, "rolled back", "tester", DateTime.Now));
                }
                using (var transaction = uow.BeginTransaction())
                {
                    uow.HistoryEntries.Add(new History(request.TransactionNumber, "kept", "tester", DateTime.Now));
                    transaction.Commit();
                }
                Assert.False(uow.HistoryEntries.EntryExists(request.TransactionNumber, "rolled back"));
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "kept"));
            }
        }

        [Fact]
        public void UsersAndStaff_AreAddedUnderTheNameTheCallerGives()
        {
            using (var uow = Db.Open())
            {
                var username = Db.Unique("added");
                // The user name passed in is the key the row is stored under and looked up by.
                uow.Users.Add(new User { UserName = username, LastName = "Added", NVTGC = "ILL" });
                Assert.Equal("Added", uow.Users.SingleOrDefault(username).LastName);

                var staff = Db.Unique("staff");
                // Staff are keyed by Username, and the site given here is read back unchanged.
                uow.Staff.Add(new Staff { Username = staff, NVTGC = "ILL" });
                Assert.Equal("ILL", uow.Staff.SingleOrDefault(staff).NVTGC);
            }
        }
    }
}
