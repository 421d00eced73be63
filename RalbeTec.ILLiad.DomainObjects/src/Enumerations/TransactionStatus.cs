using System.Collections.Generic;
using System.Linq;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Provides constants and utilities for working with <see cref="Transaction"/> status.
    /// </summary>
    public static class TransactionStatus
    {
        /// <summary>
        /// The Article Picked Up status.
        /// </summary>
        public const string ArticlePickedUp = "Article Picked Up";

        /// <summary>
        /// The Awaiting ALA Request Processing status.
        /// </summary>
        public const string AwaitingAlaRequestProcessing = "Awaiting ALA Request Processing";

        /// <summary>
        /// The Awaiting Borrowing Scanning status.
        /// </summary>
        public const string AwaitingBorrowingScanning = "Awaiting Borrowing Scanning";

        /// <summary>
        /// The Awaiting Cancellation Review status.
        /// </summary>
        public const string AwaitingCancellationReview = "Awaiting Cancellation Review";

        /// <summary>
        /// The Awaiting Conditional Request Processing status.
        /// </summary>
        public const string AwaitingConditionalRequestProcessing = "Awaiting Conditional Request Processing";

        /// <summary>
        /// The Awaiting Conditional Processing status.
        /// </summary>
        public const string AwaitingConditionalProcessing = "Awaiting Conditional Processing";

        /// <summary>
        /// The Awaiting Copyright Clearance status.
        /// </summary>
        public const string AwaitingCopyrightClearance = "Awaiting Copyright Clearance";

        /// <summary>
        /// The Awaiting Customer Contact status.
        /// </summary>
        public const string AwaitingCustomerContact = "Awaiting Customer Contact";

        /// <summary>
        /// The Awaiting Docline ISO Request Sending status.
        /// </summary>
        public const string AwaitingDoclineIsoRequestSending = "Awaiting Docline ISO Request Sending";

        /// <summary>
        /// The Awaiting Doc Provider Processing status.
        /// </summary>
        public const string AwaitingDocProviderProcessing = "Awaiting Doc Provider Processing";

        /// <summary>
        /// The Awaiting Document Delivery Customer Contact status.
        /// </summary>
        public const string AwaitingDocumentDeliveryCustomerContact = "Awaiting Doc Del Customer Contact";

        /// <summary>
        /// The Awaiting Document Delivery Processing status.
        /// </summary>
        public const string AwaitingDocumentDeliveryProcessing = "Awaiting Document Delivery Processing";

        /// <summary>
        /// The Awaiting Document Delivery Scanning status.
        /// </summary>
        public const string AwaitingDocumentDeliveryScanning = "Awaiting Doc Del Scanning";

        /// <summary>
        /// The Awaiting Document Delivery Stacks Searching status.
        /// </summary>
        public const string AwaitingDocumentDeliveryStacksSearching = "Awaiting DD Stacks Searching";

        /// <summary>
        /// The Awaiting Lending Request Processing status.
        /// </summary>
        public const string AwaitingLendingRequestProcessing = "Awaiting Lending Request Processing";

        /// <summary>
        /// The Awaiting Lending Scanning status.
        /// </summary>
        public const string AwaitingLendingScanning = "Awaiting Lending Scanning";

        /// <summary>
        /// The Awaiting Local Request Processing status.
        /// </summary>
        public const string AwaitingLocalRequestProcessing = "Awaiting Local Request Processing";

        /// <summary>
        /// The Awaiting Local Sending status.
        /// </summary>
        public const string AwaitingLocalSending = "Awaiting Local Sending";

        /// <summary>
        /// The Awaiting Lost Item Processing status.
        /// </summary>
        public const string AwaitingLostItemProcessing = "Awaiting Lost Item Processing";

        /// <summary>
        /// The Awaiting Mailing status.
        /// </summary>
        public const string AwaitingMailing = "Awaiting Mailing";

        /// <summary>
        /// The Awaiting Odyssey Processing status.
        /// </summary>
        public const string AwaitingOdysseyProcessing = "Awaiting Odyssey Processing";

        /// <summary>
        /// The Awaiting Photocopy status.
        /// </summary>
        public const string AwaitingPhotocopy = "Awaiting Photocopy";

        /// <summary>
        /// The Awaiting Post Receipt Processing status.
        /// </summary>
        public const string AwaitingPostReceiptProcessing = "Awaiting Post Receipt Processing";

        /// <summary>
        /// The Awaiting Renewal Request Processing status.
        /// </summary>
        public const string AwaitingRenewalRequestProcessing = "Awaiting Renewal Request Processing";

        /// <summary>
        /// The Awaiting Request Processing status.
        /// </summary>
        public const string AwaitingRequestProcessing = "Awaiting Request Processing";

        /// <summary>
        /// The Awaiting Return Label Printing status.
        /// </summary>
        public const string AwaitingReturnLabelPrinting = "Awaiting Return Label Printing";

        /// <summary>
        /// The Awaiting Rush Request Processing status.
        /// </summary>
        public const string AwaitingRushRequestProcessing = "Awaiting Rush Request Processing";

        /// <summary>
        /// The Awaiting Secondary Label Printing status.
        /// </summary>
        public const string AwaitingSecondaryLabelPrinting = "Awaiting Secondary Label Printing";

        /// <summary>
        /// The Awaiting Shipping Label Printing status.
        /// </summary>
        public const string AwaitingShippingLabelPrinting = "Awaiting Shipping Label Printing";

        /// <summary>
        /// The Awaiting Stacks Searching status.
        /// </summary>
        public const string AwaitingStacksSearching = "Awaiting Stacks Searching";

        /// <summary>
        /// The Awaiting Storage Processing status.
        /// </summary>
        public const string AwaitingStorageProcessing = "Awaiting Storage Processing";

        /// <summary>
        /// The Awaiting Unfilled Processing status.
        /// </summary>
        public const string AwaitingUnfilledProcessing = "Awaiting Unfilled Processing";

        /// <summary>
        /// The Awaiting Urgent Patient Care Processing status.
        /// </summary>
        public const string AwaitingUrgentPatientCareProcessing = "Awaiting Urgent Patient Care Processing";

        /// <summary>
        /// The Awaiting User Verification status.
        /// </summary>
        public const string AwaitingUserVerification = "Awaiting User Verification";

        /// <summary>
        /// The Borrowing Article Scanned status.
        /// </summary>
        public const string BorrowingArticleScanned = "Borrowing Article Scanned";

        /// <summary>
        /// The Cancelled by Customer status.
        /// </summary> 
        public const string CancelledByCustomer = "Cancelled by Customer";

        /// <summary>
        /// The Cancelled by ILL Staff status.
        /// </summary>
        public const string CancelledByIllStaff = "Cancelled by ILL Staff";

        /// <summary>
        /// The Cancelled via ISO ILL status.
        /// </summary>
        public const string CancelledViaIsoIll = "Cancelled via ISO ILL";

        /// <summary>
        /// The prefix of every Cancelled status.
        /// </summary>
        public const string Cancelled = "Cancelled";

        /// <summary>
        /// The prefix of every Checked Out status.
        /// </summary>
        public const string CheckedOut = "Checked Out";

        /// <summary>
        /// The Checked In from Borrowing Library status.
        /// </summary>
        public const string CheckedInFromBorrowingLibrary = "Checked In from Borrowing Library";

        /// <summary>
        /// The Checked Out to Customer status.
        /// </summary>
        public const string CheckedOutToCustomer = "Checked Out to Customer";

        /// <summary>
        /// The Customer Notified via 'Notification Method' status prefix.
        /// </summary>
        public const string CustomerNotifiedPrefix = "Customer Notified via";
        
        /// <summary>
        /// The Customer Notified via 'Notification Method' status format.
        /// </summary>
        public const string CustomerNotifiedFormat = CustomerNotifiedPrefix + " {0}";

        /// <summary>
        /// The Customer Notified via E-Mail status.
        /// </summary>
        public const string CustomerNotifiedViaEmail = "Customer Notified via E-Mail";

        /// <summary>
        /// The Customer Notified via Phone status.
        /// </summary>
        public const string CustomerNotifiedViaPhone = "Customer Notified via Phone";

        /// <summary>
        /// The Customer Not Notified status.
        /// </summary>
        public const string CustomerNotNotified = "Customer Not Notified";

        /// <summary>
        /// The Customer Removed from System status.
        /// </summary>
        public const string CustomerRemovedFromSystem = "Customer Removed from System";

        /// <summary>
        /// The Delivered to Web status.
        /// </summary>
        public const string DeliveredToWeb = "Delivered to Web";

        /// <summary>
        /// The Doc Del Item Not Found status.
        /// </summary>
        public const string DocumentDeliveryItemNotFound = "Doc Del Item Not Found";

        /// <summary>
        /// The Document Delivery Article Scanned status.
        /// </summary>
        public const string DocumentDeliveryArticleScanned = "Doc Del Article Scanned";

        /// <summary>
        /// The Document Delivery Customer Notified via E-Mail status.
        /// </summary>
        public const string DocumentDeliveryCustomerNotifiedViaEmail = "Doc Del Customer Notified via E-Mail";

        /// <summary>
        /// The Document Delivery Customer Not Notified status.
        /// </summary>
        public const string DocumentDeliveryCustomerNotNotified = "Doc Del Customer Not Notified";

        /// <summary>
        /// The Imported from DOCLINE status.
        /// </summary>
        public const string ImportedFromDocline = "Imported from DOCLINE";

        /// <summary>
        /// The Imported from Rapid status.
        /// </summary>
        public const string ImportedFromRapid = "Imported from Rapid";

        /// <summary>
        /// The Imported from E-Mail status.
        /// </summary>
        public const string ImportedFromEmail = "Imported from EMail";

        /// <summary>
        /// The In ALA Request Print Queue status.
        /// </summary>
        public const string InAlaRequestPrintQueue = "In ALA Request Print Queue";

        /// <summary>
        /// The In Document Delivery Print Queue status.
        /// </summary>
        public const string InDocumentDeliveryPrintQueue = "In Document Delivery Print Queue";

        /// <summary>
        /// The In Document Delivery Stacks Searching status.
        /// </summary>
        public const string InDocumentDeliveryStacksSearching = "In DD Stacks Searching";
        /// <summary>
        /// The In Print Queue status.
        /// </summary>
        public const string InPrintQueue = "In Print Queue";

        /// <summary>
        /// The In Return Address Print Queue status.
        /// </summary>
        public const string InReturnAddressPrintQueue = "In Return Address Print Queue";

        /// <summary>
        /// The In Shipping Label Print Queue status.
        /// </summary>
        public const string InShippingLabelPrintQueue = "In Shipping Label Print Queue";

        /// <summary>
        /// The In Stacks Searching status.
        /// </summary>
        public const string InStacksSearching = "In Stacks Searching";

        /// <summary>
        /// The In Stacks Search Print Queue status.
        /// </summary>
        public const string InStacksSearchPrintQueue = "In Stacks Search Print Queue";

        /// <summary>
        /// The In Transit from Customer status.
        /// </summary>
        public const string InTransitFromCustomer = "In Transit from Customer";

        /// <summary>
        /// The In Transit to Pickup Location status.
        /// </summary>
        public const string InTransitToPickupLocation = "In Transit to Pickup Location";

        /// <summary>
        /// The Item Checked In status.
        /// </summary>
        public const string ItemCheckedIn = "Item Checked In";

        /// <summary>
        /// The Item Not Picked Up status.
        /// </summary>
        public const string ItemNotPickedUp = "Item Not Picked Up";

        /// <summary>
        /// The Item Found status.
        /// </summary>
        public const string ItemFound = "Item Found";

        /// <summary>
        /// The Item Shipped status.
        /// </summary>
        public const string ItemShipped = "Item Shipped";

        /// <summary>
        /// The Lending Article Scanned status.
        /// </summary>
        public const string LendingArticleScanned = "Lending Article Scanned";

        /// <summary>
        /// The Loans Recalled from Patrons status.
        /// </summary>
        public const string LoansRecalledFromPatrons = "Loans Recalled from Patrons";

        /// <summary>
        /// The Local System Conditional status.
        /// </summary>
        public const string LocalSystemConditional = "Local System Conditional";

        /// <summary>
        /// The Mailed to Address status.
        /// </summary>
        public const string MailedToAddress = "Mailed to Address";

        /// <summary>
        /// The Received Partial/Incorrect Item status.
        /// </summary>
        public const string ReceivedPartialIncorrectItem = "Received Partial/Incorrect Item";

        /// <summary>
        /// The Renewal Allowed status.
        /// </summary>
        public const string RenewalAllowed = "Renewal Allowed";

        /// <summary>
        /// The Renewal Denied status.
        /// </summary>
        public const string RenewalDenied = "Renewal Denied";

        /// <summary>
        /// The Renewal Requested status.
        /// </summary>
        public const string RenewalRequested = "Renewal Requested";

        /// <summary>
        /// The Renewed by Customer {0} status prefix.
        /// </summary>
        public const string RenewedByCustomerPrefix = "Renewed by Customer";
        
        /// <summary>
        /// The Renewed by Customer {0} format.
        /// </summary>
        public const string RenewedByCustomerFormat = RenewedByCustomerPrefix + " {0}";

        /// <summary>
        /// The Request Added Through Client status.
        /// </summary>
        public const string RequestAddedThroughClient = "Request Added Through Client";

        /// <summary>
        /// The Request Added Through Web Platform status.
        /// </summary>
        public const string RequestAddedThroughWebPlatform = "Request Added through Web Platform";

        /// <summary>
        /// The Request Conditionalized status.
        /// </summary>
        public const string RequestConditionalized = "Request Conditionalized";

        /// <summary>
        /// The Request Finished status.
        /// </summary>
        public const string RequestFinished = "Request Finished";

        /// <summary>
        /// The Request Held until {0} date status prefix.
        /// </summary>
        public const string RequestHeldUntilPrefix = "Request Held until";

        /// <summary>
        /// The Request Held until {0} date status format.
        /// </summary>
        public const string RequestHeldUntilFormat = RequestHeldUntilPrefix + " {0}";

        /// <summary>
        /// The Request in Processing status.
        /// </summary>
        public const string RequestInProccessing = "Request in Processing";

        /// <summary>
        /// The Request Resubmitted for Processing status.
        /// </summary>
        public const string RequestResubmittedForProcessing = "Request Resubmitted for Processing";

        /// <summary>
        /// The Request Sent status.
        /// </summary>
        public const string RequestSent = "Request Sent";

        /// <summary>
        /// The Routed from Borrowing status.
        /// </summary>
        public const string RoutedFromBorrowing = "Routed from Borrowing";

        /// <summary>
        /// The Routed from Document Delivery to Borrowing status.
        /// </summary>
        public const string RoutedFromDocumentDeliveryToBorrowing = "Routed from Document Delivery to Borrowing";

        /// <summary>
        /// The Awaiting Article Exchange Notification status.
        /// </summary> 
        public const string AwaitingArticleExchangeNotification = "Awaiting Article Exchange Notification";

        /// <summary>
        /// The Awaiting Article Exchange Retrieval status.
        /// </summary>
        public const string AwaitingArticleExchangeRetrieval = "Awaiting Article Exchange Retrieval";

        /// <summary>
        /// The Awaiting Article Exchange Review status.
        /// </summary>
        public const string AwaitingArticleExchangeReview = "Awaiting Article Exchange Review";

        /// <summary>
        /// The Awaiting ISO Conditional Reply No status.
        /// </summary>
        public const string AwaitingIsoConditionalReplyNo = "Awaiting ISO Conditional Reply No";

        /// <summary>
        /// The Awaiting Resource Abstraction and Patron Information Delivery Holdings Lookup status.
        /// </summary>
        public const string AwaitingRapidHoldingsLookup = "Awaiting RAPID Holdings Lookup";

        /// <summary>
        /// The Awaiting Resource Abstraction and Patron Information Delivery Local Request Processing status.
        /// </summary>
        public const string AwaitingRapidLocalRequestProcessing = "Awaiting RAPID Local Request Processing";

        /// <summary>
        /// The Awaiting Resource Abstraction and Patron Information Delivery Request Sending status.
        /// </summary>
        public const string AwaitingRapidRequestSending = "Awaiting RAPID Request Sending";

        /// <summary>
        /// The Awaiting Resource Abstraction and Patron Information Delivery Local Sending status.
        /// </summary>
        public const string AwaitingRapidLocalSending = "Awaiting RAPID Local Sending";

        /// <summary>
        /// The Awaiting Resource Abstraction and Patron Information Delivery Resend Processing status.
        /// </summary>
        public const string AwaitingRapidResendProcessing = "Awaiting RAPID Resend Processing";

        /// <summary>
        /// The Awaiting Resource Abstraction and Patron Information Delivery Stacks Searching status.
        /// </summary>
        public const string AwaitingRapidStacksSearching = "Awaiting RAPID Stacks Searching";

        /// <summary>
        /// The Odyssey Document Received status.
        /// </summary> 
        public const string OdysseyDocumentReceived = "Odyssey Document Received";

        /// <summary>
        /// The Odyssey Resend status.
        /// </summary> 
        public const string OdysseyResend = "Odyssey Resend";

        /// <summary>
        /// The Odyssey Sending Failed status.
        /// </summary> 
        public const string OdysseySendingFailed = "Odyssey Sending Failed";

        /// <summary>
        /// The Aeon Request Sent status.
        /// </summary> 
        public const string AeonRequestSent = "Aeon Request Sent";

        /// <summary>
        /// The Awaiting Aeon Request Sending status.
        /// </summary> 
        public const string AwaitingAeonRequestSending = "Awaiting Aeon Request Sending";

        /// <summary>
        /// The Aeon Request Approved status.
        /// </summary> 
        public const string AeonRequestApproved = "Aeon Request Approved";

        /// <summary>
        /// The Aeon Request Denied status.
        /// </summary> 
        public const string AeonRequestDenied = "Aeon Request Denied";

        /// <summary>
        /// The Aeon Request Sending Failed status.
        /// </summary>
        public const string AeonRequestSendingFailed = "Aeon Request Sending Failed";

        /// <summary>
        /// List of non-active transaction statuses.
        /// </summary>
        /// <remarks>Synchronize this list with the Extra Values 'Transaction_NonActive_Statuses' in the ILLiad database.</remarks>
        public static List<string> NonActiveTransactionStatuses = new List<string>
        {
            CancelledByCustomer,
            CancelledByIllStaff,
            RequestFinished,
            DeliveredToWeb,
            AwaitingReturnLabelPrinting,
            InTransitFromCustomer
        };
    }
}
