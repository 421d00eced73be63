/*
 * Checks the mapping and conversion rules of the domain objects. Transaction's attributes give its
 * table, key and column names. Enum extensions convert members to their stored or display strings
 * and back, and alias members share those strings. Transaction's string indexer reads and writes
 * fields by column or property name. Flag helpers work on the permission enum and on raw ints
 * alike.
 */
using System.ComponentModel;
using System.Linq;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using Xunit;

namespace RalbeTec.ILLiad.DomainObjects.Tests
{
    public class DomainObjectTests
    {
        // Read the way 002's DomainAttributeMapper reads them.
        private static string ColumnOf(string property)
        {
            // This throws if the property does not exist, so it may only be called with real
            // Transaction property names.
            var p = typeof(Transaction).GetProperty(property);
            // Asking for ColumnAttribute with inherit set also returns derived attributes such as
            // ResultColumnAttribute.
            var column = p.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().FirstOrDefault();
            // The lookup falls back to the property name when there is no attribute or its Name is
            // null: ArticleExchangeUrl gives "AEUrl", while LoanTitle gives "LoanTitle".
            return column == null ? p.Name : column.Name ?? p.Name;
        }

        [Fact]
        public void DomainObjectMapsToItsTableAndColumns()
        {
            var table = (TableNameAttribute)typeof(Transaction).GetCustomAttributes(typeof(TableNameAttribute), true).Single();
            var key = (PrimaryKeyAttribute)typeof(Transaction).GetCustomAttributes(typeof(PrimaryKeyAttribute), true).Single();
            Assert.Equal("Transactions", table.Value);
            Assert.Equal("TransactionNumber", key.Value);
            // The key is not auto-increment, so transaction numbers must be assigned before
            // insert, as the factory test does with GetNextAvailableTransactionNumber.
            Assert.False(key.AutoIncrement);
            Assert.Equal("AEUrl", ColumnOf("ArticleExchangeUrl"));
            Assert.Equal("LoanTitle", ColumnOf("LoanTitle"));
            // Because of this inheritance, result columns go through the same column lookup as
            // ordinary ones.
            Assert.True(typeof(ColumnAttribute).IsAssignableFrom(typeof(ResultColumnAttribute)));
        }

        [Fact]
        public void EnumsConvertToAndFromTheirStoredAndDisplayStrings()
        {
            Assert.Equal("Doc Del", ProcessType.DocDel.ConvertToString());
            Assert.Equal("Lending", ProcessType.Lending.ConvertToString());
            // ToEnum takes both the stored string with its space and the bare member name.
            Assert.Equal(ProcessType.DocDel, "Doc Del".ToEnum<ProcessType>());
            Assert.Equal(ProcessType.DocDel, "DocDel".ToEnum<ProcessType>());
            Assert.Equal("Not Handled", NotificationStatus.NotHandled.GetDisplayString());
            Assert.Equal("Available for Copy", ExternalRequestResponseCode.AvailableForCopy.GetDisplayString());
            Assert.Equal("Pending", NotificationStatus.Pending.GetDisplayString());
            // A string that matches neither form throws instead of returning a default member.
            Assert.Throws<System.ArgumentException>(() => "Nothing".ToEnum<ProcessType>());
            // Callers that use the TypeConverter directly get the stored strings too.
            Assert.Equal(ProcessType.DocDel, TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString("Doc Del"));
        }

        [Fact]
        public void SecondNamesOfAMemberKeepItsStringsAndRules()
        {
            // DocumentDelivery has the same underlying value as DocDel, so conversion gives it the
            // same stored string.
            Assert.Equal(ProcessType.DocDel, ProcessType.DocumentDelivery);
            Assert.Equal("Doc Del", ProcessType.DocumentDelivery.ConvertToString());
            Assert.Equal("SMS", NotificationType.Sms.ConvertToString());
            // Unsent and Pending are equal values, so Unsent converts to "Pending".
            Assert.Equal("Pending", NotificationStatus.Unsent.ConvertToString());
            Assert.True(ActivityType.UserAccountCleared.IsNotificationRequired(NotificationType.Email));
            Assert.False(ActivityType.RequestPickup.IsNotificationRequired());
            Assert.True(ExternalRequest.IsValidCancellationState(ExternalRequestState.Unsent));
        }

        [Fact]
        public void TransactionProcessTypeIsStoredAsItsDatabaseString()
        {
            var t = new Transaction { ProcessType = ProcessType.DocDel };
            // Setting the enum property also updates its string counterpart, which is the value
            // held for the database column.
            Assert.Equal("Doc Del", t.ProcessTypeString);
            // The template name joins the process-type string, "Cancellation" and the request
            // type: "Doc Del" plus Article gives "Doc Del Cancellation Article".
            Assert.Equal("Doc Del Cancellation Article", NotificationTemplateName.CancellationTemplate(new Transaction { ProcessTypeString = "Doc Del", RequestType = RequestType.Article }));
        }

        [Fact]
        public void FieldsAreReadAndSetByName()
        {
            var t = new Transaction();
            // The indexer takes either a column name ("AEUrl") or a property name
            // ("ArticleExchangeUrl") for the same field.
            t["LoanTitle"] = "Moby Dick";
            t["AEUrl"] = "http://127.0.0.1/ae";
            // The string "12" is converted to the numeric type of Pages on assignment.
            t["Pages"] = "12";
            t["TransactionNumber"] = 42;
            Assert.Equal("Moby Dick", t.LoanTitle);
            Assert.Equal("http://127.0.0.1/ae", t["ArticleExchangeUrl"]);
            Assert.Equal(12, t.Pages);
            // Name lookup ignores case, so "transactionnumber" reads TransactionNumber.
            Assert.Equal(42, t["transactionnumber"]);
            t["Pages"] = " ";
            // A blank string clears Pages to null.
            Assert.Null(t.Pages);
            t["Pages"] = "many";
            // A non-numeric string also sets null rather than throwing.
            Assert.Null(t.Pages);
            // An unknown name reads as null, and HasProperty reports it as absent.
            Assert.Null(t["NoSuchField"]);
            Assert.False(t.HasProperty("NoSuchField"));
        }

        [Fact]
        public void ClientPermissionFlagsAreAddedRemovedAndTested()
        {
            var set = ClientPermission.None.AddFlag(ClientPermission.BorrowingRead).AddFlag(ClientPermission.LendingWrite);
            Assert.True(set.ContainsFlag(ClientPermission.BorrowingRead));
            // With a combined mask, ContainsFlag is true only when all of its bits are set;
            // BorrowingWrite was never added, so this is false.
            Assert.False(set.ContainsFlag(ClientPermission.BorrowingRead | ClientPermission.BorrowingWrite));
            set = set.RemoveFlag(ClientPermission.BorrowingRead);
            Assert.False(set.ContainsFlag(ClientPermission.BorrowingRead));
            Assert.True(set.ContainsFlag(ClientPermission.LendingWrite));
            // The int overloads apply the same bitwise add, remove and test to raw permission
            // values.
            Assert.Equal(3, 1.AddFlag(ClientPermission.BorrowingWrite));
            Assert.Equal(2, 3.RemoveFlag(ClientPermission.BorrowingRead));
            Assert.True(34.ContainsFlag(ClientPermission.LendingWrite));
        }
    }
}
