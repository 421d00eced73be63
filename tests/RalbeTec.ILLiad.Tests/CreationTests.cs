/*
 * Builds new requests and clones existing ones within an open unit of work, then reads them back
 * from storage. TransactionFactory takes the next free transaction number, validates the patron,
 * applies the caller's field changes, saves the request and adds tracking. RequestCloningService
 * copies a request to a new lender address or a new patron, keeping the citation and adding a
 * history entry that names the source.
 */
using System;
using FluentValidation;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    /// <summary>New requests through StaffInitiatedTransaction, as the client creates and clones them.</summary>
    public class CreationTests
    {
        [Fact]
        public void TransactionFactory_NumbersValidatesAndRoutesANewRequest()
        {
            using (var uow = Db.Open())
            {
                var username = Db.AddUser();
                var factory = new TransactionFactory(uow, new StaffInitiatedTransaction());
                // The next number is read before the build, so the new request is expected to take
                // exactly that number.
                var expectedNumber = uow.Transactions.GetNextAvailableTransactionNumber();

                // The callback sets fields on the new request before it is stored.
                var created = factory.BuildNewTransaction(username, ProcessType.Borrowing, t => { t.LoanTitle = "Typee"; t.LendingLibrary = "ABC"; });

                Assert.Equal(expectedNumber, created.TransactionNumber);
                var stored = uow.Transactions.Single(created.TransactionNumber);
                Assert.Equal("Typee", stored.LoanTitle);
                Assert.Equal(username, stored.Username);
                // Creation adds one tracking movement with this status.
                Assert.Equal(1, uow.TrackingEntries.CountOfStatusMovementsFor(created.TransactionNumber, "Request Added Through Client"));
            }
        }

        [Fact]
        public void TransactionFactory_RejectsAnUnknownPatron()
        {
            using (var uow = Db.Open())
            {
                var factory = new TransactionFactory(uow, new StaffInitiatedTransaction());
                // The GUID suffix makes a username that cannot exist, so validation fails and
                // throws the FluentValidation exception instead of saving.
                var error = Assert.Throws<ValidationException>(() => factory.BuildNewTransaction("nobody-" + Guid.NewGuid(), ProcessType.Borrowing));
                Assert.Contains(error.Errors, e => e.ErrorMessage.Contains("is not a valid username"));
            }
        }
        [Fact]
        public void CloneRequest_CopiesTheCitationToAnotherLenderOrPatron()
        {
            using (var uow = Db.Open())
            {
                var original = Db.AddRequest(uow);
                original.LendingLibrary = "ABC";
                // The lender is stored before cloning, so the clone reads it from the saved
                // request.
                uow.Transactions.Update(original);
                var cloning = new RequestCloningService(uow);

                var lender = uow.LenderAddresses.Create(Db.Unique("LC"), "ILL");
                // Cloning to a lender address gives a new number and replaces the lending library,
                // while keeping the title.
                var toLender = cloning.CloneRequest(original, lender);
                var stored = uow.Transactions.Single(toLender.TransactionNumber);
                Assert.NotEqual(original.TransactionNumber, stored.TransactionNumber);
                Assert.Equal(lender.LenderString, stored.LendingLibrary);
                Assert.Equal("Moby Dick", stored.LoanTitle);
                // The history entry names the source number.
                Assert.True(uow.HistoryEntries.EntryExists(stored.TransactionNumber, "Request cloned from " + original.TransactionNumber));

                var lending = Db.AddRequest(uow, "Awaiting Lending Request Processing", "OTH");
                lending.ProcessType = ProcessType.Lending;
                lending.LendingLibrary = "BRW";
                uow.Transactions.Update(lending);
                var patron = Db.AddUser();
                // Cloning a lending request to a patron changes only the username; the process
                // type, status and lending library stay as they were.
                var toPatron = uow.Transactions.Single(cloning.CloneRequest(lending, patron).TransactionNumber);
                Assert.Equal(patron, toPatron.Username);
                Assert.Equal(ProcessType.Lending, toPatron.ProcessType);
                Assert.Equal("Awaiting Lending Request Processing", toPatron.TransactionStatus);
                Assert.Equal("BRW", toPatron.LendingLibrary);
            }
        }

        [Fact]
        public void CloneRequest_ClonesABorrowingRequestThatHasNoLenderYet()
        {
            using (var uow = Db.Open())
            {
                var original = Db.AddRequest(uow);
                var patron = Db.AddUser();

                var clone = uow.Transactions.Single(new RequestCloningService(uow).CloneRequest(original, patron).TransactionNumber);

                Assert.Equal(patron, clone.Username);
                // The source had no lender, so the clone has none either, while the system ID and
                // title still carry over.
                Assert.Null(clone.LendingLibrary);
                Assert.Equal("OCLC", clone.SystemID);
                Assert.Equal("Moby Dick", clone.LoanTitle);
            }
        }
    }
}
