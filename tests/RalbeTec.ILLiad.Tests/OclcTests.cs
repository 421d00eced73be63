/*
 * Checks the two OCLC-backed features after the sign-on keys are written. IlliadIfmService creates
 * an IFM payment token for a request and records it in history. ArticleExchangeDeliveryStrategy
 * uploads a scanned file for a lending request, finishes it, and copies the link and password to
 * the borrowing request it came from.
 */
using System.IO;
using RalbeTec.ILLiad.DomainLogic.Oclc;
using RalbeTec.ILLiad.DomainLogic.RequestDelivery;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Models;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    /// <summary>IFM payments and Article Exchange delivery against the OCLC stand-in.</summary>
    public class OclcTests
    {
        /// <summary>
        /// Writes the OCLC authorization, password, web service key and secret, and the library
        /// symbol as customization keys. Every test calls it before creating an OCLC service. The
        /// payer symbol AAA asserted below is the SystemIDOCLCSymbol value set here.
        /// </summary>
        private static void SignOn(PetaData.UnitOfWork uow)
        {
            Db.Key(uow, "OCLCILLAuthorization", "100100100");
            Db.Key(uow, "OCLCILLPassword", "alpha");
            Db.Key(uow, "OCLCWebServiceV2APIKey", "key");
            Db.Key(uow, "OCLCWebServiceV2APISecret", "secret");
            Db.Key(uow, "SystemIDOCLCSymbol", "AAA");
        }

        [Fact]
        public void IfmPaymentToken_IsCreatedForARequestAndRecorded()
        {
            using (var uow = Db.Open())
            {
                SignOn(uow);
                var request = Db.AddRequest(uow);

                // BBB is the payee symbol and 25m the spending limit. The token reports the
                // payee's name and the same limit back.
                var token = new IlliadIfmService(uow, false, Db.OclcUrl + "ILL/").CreatePaymentToken(request.TransactionNumber, "tester", "BBB", 25m);

                Assert.False(string.IsNullOrEmpty(token.Id));
                Assert.Equal("Beta College Library", token.Payee.Name);
                Assert.Equal("AAA", token.Payer.Symbol);
                Assert.Equal(25m, token.SpendingLimit);
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "IFM payment token created. Payee: BBB"));
            }
        }

        [Fact]
        public void ArticleExchange_UploadsTheDocumentAndPassesTheLinkToTheLocalBorrowingRequest()
        {
            using (var uow = Db.Open())
            {
                SignOn(uow);
                Db.Key(uow, "ArticleExchangeLendingEmailSystemIDs", "");
                var borrowing = Db.AddRequest(uow, "Request Sent");
                var lending = Db.AddRequest(uow, "Awaiting Lending Scanning", "LOCL");
                // The lending request points back to the borrowing request through OriginalTN. The
                // assertions below expect the borrowing request to receive the Article Exchange
                // link through this link.
                lending.ProcessType = ProcessType.Lending;
                lending.OriginalTN = borrowing.TransactionNumber;
                uow.Transactions.Update(lending);
                var file = Path.GetTempFileName();
                File.WriteAllText(file, "%PDF-1.4 scanned article");

                // CleanupFileAfterDelivery makes the strategy remove the temp file once it is
                // delivered, which the File.Exists check confirms.
                var strategy = new ArticleExchangeDeliveryStrategy(uow) { ArticleExchangeServiceUrl = Db.OclcUrl + "articleexchange/", CleanupFileAfterDelivery = true };
                var result = (ArticleExchangeDeliveryResult)strategy.DeliverRequest(lending.TransactionNumber, file);

                Assert.True(result.Delivered);
                Assert.False(File.Exists(file));
                Assert.Equal(result.Url, uow.Transactions.Single(lending.TransactionNumber).ArticleExchangeUrl);
                var stored = uow.Transactions.Single(borrowing.TransactionNumber);
                Assert.Equal(result.Url, stored.ArticleExchangeUrl);
                Assert.Equal(result.Password, stored.ArticleExchangePassword);
                // After delivery, the borrowing request waits for retrieval and the lending
                // request is finished.
                Assert.Equal("Awaiting Article Exchange Retrieval", stored.TransactionStatus);
                Assert.Equal("Request Finished", uow.Transactions.Single(lending.TransactionNumber).TransactionStatus);
            }
        }
    }
}
