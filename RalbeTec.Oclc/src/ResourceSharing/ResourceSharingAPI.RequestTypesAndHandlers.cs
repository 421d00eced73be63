namespace RalbeTec.Oclc.ResourceSharing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum RequestType {
        [System.Xml.Serialization.XmlEnumAttribute("LOAN")]
        Loan,
        [System.Xml.Serialization.XmlEnumAttribute("COPY")]
        Copy,
    }

    public delegate void RetrieveBriefRequestCompletedEventHandler(object sender, RetrieveBriefRequestCompletedEventArgs e);

    public delegate void RetrieveBriefResultsCompletedEventHandler(object sender, RetrieveBriefResultsCompletedEventArgs e);

    public delegate void RetrieveConstantDataCompletedEventHandler(object sender, RetrieveConstantDataCompletedEventArgs e);

    public delegate void RetrieveCustomHoldingsGroupCompletedEventHandler(object sender, RetrieveCustomHoldingsGroupCompletedEventArgs e);

    public delegate void RetrieveCustomHoldingsPathCompletedEventHandler(object sender, RetrieveCustomHoldingsPathCompletedEventArgs e);

    public delegate void RetrieveProfileCompletedEventHandler(object sender, RetrieveProfileCompletedEventArgs e);

    public delegate void RetrieveRequestCompletedEventHandler(object sender, RetrieveRequestCompletedEventArgs e);

    public delegate void RetrieveRequestStatusCompletedEventHandler(object sender, RetrieveRequestStatusCompletedEventArgs e);

    public delegate void RetrieveResultsCompletedEventHandler(object sender, RetrieveResultsCompletedEventArgs e);

    public delegate void RetrieveReviewCompletedEventHandler(object sender, RetrieveReviewCompletedEventArgs e);

    public delegate void RetrieveWorldshareStatusCompletedEventHandler(object sender, RetrieveWorldshareStatusCompletedEventArgs e);

    public delegate void SaveConstantDataCompletedEventHandler(object sender, SaveConstantDataCompletedEventArgs e);

    public delegate void SaveCustomHoldingsGroupCompletedEventHandler(object sender, SaveCustomHoldingsGroupCompletedEventArgs e);

    public delegate void SaveCustomHoldingsPathCompletedEventHandler(object sender, SaveCustomHoldingsPathCompletedEventArgs e);

    public delegate void SaveProfileCompletedEventHandler(object sender, SaveProfileCompletedEventArgs e);

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum SearchClosedType {
        [System.Xml.Serialization.XmlEnumAttribute("AUTHOR")]
        Author,

        [System.Xml.Serialization.XmlEnumAttribute("BORROWING_LIBRARY")]
        BorrowingLibrary,

        [System.Xml.Serialization.XmlEnumAttribute("CALL_NUMBER")]
        CallNumber,

        [System.Xml.Serialization.XmlEnumAttribute("LENDING_LIBRARY")]
        LendingLibrary,

        [System.Xml.Serialization.XmlEnumAttribute("PATRON_DEPARTMENT")]
        PatronDepartment,

        [System.Xml.Serialization.XmlEnumAttribute("REQUEST_CLOSED_DATE")]
        RequestClosedDate,

        [System.Xml.Serialization.XmlEnumAttribute("REFERENCE_ID")]
        ReferenceId,

        [System.Xml.Serialization.XmlEnumAttribute("TITLE")]
        Title,
    }

    public delegate void SearchRequestClosedByKeyCompletedEventHandler(object sender, SearchRequestClosedByKeyCompletedEventArgs e);

    public delegate void SearchRequestsByCategoryCompletedEventHandler(object sender, SearchRequestsByCategoryCompletedEventArgs e);

    public delegate void SearchRequestsByKeyCompletedEventHandler(object sender, SearchRequestsByKeyCompletedEventArgs e);

    public delegate void SearchRequestsByQueueTypeCompletedEventHandler(object sender, SearchRequestsByQueueTypeCompletedEventArgs e);

    public delegate void SearchRequestsByTimestampCompletedEventHandler(object sender, SearchRequestsByTimestampCompletedEventArgs e);

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum SearchType {
        [System.Xml.Serialization.XmlEnumAttribute("AUTHOR")]
        Author,

        [System.Xml.Serialization.XmlEnumAttribute("BORROWING_LIBRARY")]
        BorrowingLibrary,

        [System.Xml.Serialization.XmlEnumAttribute("CALL_NUMBER")]
        CallNumber,

        [System.Xml.Serialization.XmlEnumAttribute("LENDING_LIBRARY")]
        LendingLibrary,

        [System.Xml.Serialization.XmlEnumAttribute("PATRON_DEPARTMENT")]
        PatronDepartment,

        [System.Xml.Serialization.XmlEnumAttribute("PATRON_ID")]
        PatronId,

        [System.Xml.Serialization.XmlEnumAttribute("PATRON_NAME")]
        PatronName,

        [System.Xml.Serialization.XmlEnumAttribute("REFERENCE_ID")]
        ReferenceId,

        [System.Xml.Serialization.XmlEnumAttribute("TITLE")]
        Title,
    }

    public delegate void SummarizeConstantDataCompletedEventHandler(object sender, SummarizeConstantDataCompletedEventArgs e);

    public delegate void SummarizeCustomHoldingsGroupsCompletedEventHandler(object sender, SummarizeCustomHoldingsGroupsCompletedEventArgs e);

    public delegate void SummarizeCustomHoldingsPathsCompletedEventHandler(object sender, SummarizeCustomHoldingsPathsCompletedEventArgs e);

    public delegate void SummarizeProfilesCompletedEventHandler(object sender, SummarizeProfilesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void SummarizeQueueTypeCompletedEventHandler(object sender, SummarizeQueueTypeCompletedEventArgs e);

    public delegate void UpdateRequestCompletedEventHandler(object sender, UpdateRequestCompletedEventArgs e);

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum UpdateType {
        [System.Xml.Serialization.XmlEnumAttribute("IN_PROCESS")]
        InProcess,

        [System.Xml.Serialization.XmlEnumAttribute("YES")]
        Yes,

        [System.Xml.Serialization.XmlEnumAttribute("NO")]
        No,

        [System.Xml.Serialization.XmlEnumAttribute("CONDITIONAL")]
        Conditional,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVE")]
        Receive,

        [System.Xml.Serialization.XmlEnumAttribute("COMPLY_YES")]
        ComplyYes,

        [System.Xml.Serialization.XmlEnumAttribute("COMPLY_NO")]
        ComplyNo,

        [System.Xml.Serialization.XmlEnumAttribute("DELETE")]
        Delete,

        [System.Xml.Serialization.XmlEnumAttribute("RETURN")]
        Return,

        [System.Xml.Serialization.XmlEnumAttribute("RENEWAL_REQUEST")]
        RenewalRequest,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVED_NO")]
        ReceivedNo,

        [System.Xml.Serialization.XmlEnumAttribute("RENEW_YES")]
        RenewYes,

        [System.Xml.Serialization.XmlEnumAttribute("RENEW_NO")]
        RenewNo,

        [System.Xml.Serialization.XmlEnumAttribute("RECALL")]
        Recall,

        [System.Xml.Serialization.XmlEnumAttribute("COMPLETE")]
        Complete,

        [System.Xml.Serialization.XmlEnumAttribute("NEED_BEFORE")]
        NeedBefore,

        [System.Xml.Serialization.XmlEnumAttribute("SHIPPED")]
        Shipped,

        [System.Xml.Serialization.XmlEnumAttribute("PRODUCE")]
        Produce,

        [System.Xml.Serialization.XmlEnumAttribute("SAVE")]
        Save,

        [System.Xml.Serialization.XmlEnumAttribute("EDIT")]
        Edit,

        [System.Xml.Serialization.XmlEnumAttribute("UNDO_SHIPPED")]
        UndoShipped,

        [System.Xml.Serialization.XmlEnumAttribute("LENDER_LOST")]
        LenderLost,

        [System.Xml.Serialization.XmlEnumAttribute("BORROWER_LOST")]
        BorrowerLost,
        
        [System.Xml.Serialization.XmlEnumAttribute("PROBLEM_STATUS_PATRON_RETURNED_ITEM")]
        ProblemStatusPatronReturnedItem,
        
        [System.Xml.Serialization.XmlEnumAttribute("PROBLEM_STATUS_TOO_LATE_TO_SEND")]
        ProblemStatusTooLateToSend,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum WsIllDisposition {
        [System.Xml.Serialization.XmlEnumAttribute("CANCELED")]
        Canceled,

        [System.Xml.Serialization.XmlEnumAttribute("CLOSE_UNCONFIRMED")]
        CloseUnconfirmed,

        [System.Xml.Serialization.XmlEnumAttribute("EXHAUSTED")]
        Exhausted,

        [System.Xml.Serialization.XmlEnumAttribute("EXPIRED")]
        Expired,

        [System.Xml.Serialization.XmlEnumAttribute("OVERDUE")]
        Overdue,

        [System.Xml.Serialization.XmlEnumAttribute("RECALLED")]
        Recalled,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVED_MISSING")]
        ReceivedMissing,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVE_UNCONFIRMED")]
        ReceiveUnconfirmed,

        [System.Xml.Serialization.XmlEnumAttribute("RETURNED_MISSING")]
        ReturnedMissing,

        [System.Xml.Serialization.XmlEnumAttribute("SAVED")]
        Saved,

        [System.Xml.Serialization.XmlEnumAttribute("SHIPPED_MISSING")]
        ShippedMissing,

        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIED")]
        Supplied,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum WsIllRequestStatus {
        [System.Xml.Serialization.XmlEnumAttribute("CREATED")]
        Created,

        [System.Xml.Serialization.XmlEnumAttribute("CANCELING")]
        Canceling,

        [System.Xml.Serialization.XmlEnumAttribute("PROFILING")]
        Profiling,

        [System.Xml.Serialization.XmlEnumAttribute("REVIEW")]
        Review,

        [System.Xml.Serialization.XmlEnumAttribute("REVIEWING")]
        Reviewing,

        [System.Xml.Serialization.XmlEnumAttribute("ORDERED")]
        Ordered,

        [System.Xml.Serialization.XmlEnumAttribute("SUBMITTING")]
        Submitting,

        [System.Xml.Serialization.XmlEnumAttribute("CONSIDERING")]
        Considering,

        [System.Xml.Serialization.XmlEnumAttribute("CONDITIONAL")]
        Conditional,

        [System.Xml.Serialization.XmlEnumAttribute("CONDITIONS_ACCEPTED")]
        ConditionsAccepted,

        [System.Xml.Serialization.XmlEnumAttribute("SHIPPED")]
        Shipped,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVE_UNCONFIRMED")]
        ReceiveUnconfirmed,

        [System.Xml.Serialization.XmlEnumAttribute("SHIPPED_MISSING")]
        ShippedMissing,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVED")]
        Received,

        [System.Xml.Serialization.XmlEnumAttribute("RECEIVED_MISSING")]
        ReceivedMissing,

        [System.Xml.Serialization.XmlEnumAttribute("RECALLED")]
        Recalled,

        [System.Xml.Serialization.XmlEnumAttribute("RETURNED")]
        Returned,

        [System.Xml.Serialization.XmlEnumAttribute("RETURNED_MISSING")]
        ReturnedMissing,

        [System.Xml.Serialization.XmlEnumAttribute("CLOSE_UNCONFIRMED")]
        CloseUnconfirmed,

        [System.Xml.Serialization.XmlEnumAttribute("CLOSED")]
        Closed,
    }
}
