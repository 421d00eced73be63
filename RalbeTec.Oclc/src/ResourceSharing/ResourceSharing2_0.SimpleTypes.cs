namespace RalbeTec.Oclc.ResourceSharing {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum Language {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARABIC")]
        Arabic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BULGARIAN")]
        Bulgarian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHINESE")]
        Chinese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DANISH")]
        Danish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUTCH")]
        Dutch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENGLISH")]
        English,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FINNISH")]
        Finnnish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FRENCH")]
        French,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GERMAN")]
        German,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GREEK")]
        Greek,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HEBREW")]
        Hebrew,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HINDI")]
        Hindi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HUNGARIAN")]
        Hungarian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INDONESIAN")]
        Indonesian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ITALIAN")]
        Italian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("JAPANESE")]
        Japanese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("KOREAN")]
        Korean,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LATIN")]
        Latin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NORWEGIAN")]
        Norwegian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("POLISH")]
        Polish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PORTUGUESE")]
        Portuguese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ROMANIAN")]
        Romanian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RUSSIAN")]
        Russian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERBO_CROATIAN")]
        SerboCroatian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPANISH")]
        Spanish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("THAI")]
        Thai,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum LenderRequestType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LOAN")]
        Loan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COPY")]
        Copy,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum PaymentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IFM")]
        Ifm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OTHER")]
        Other,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum ProblemStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BORROWER_OVERDUE")]
        BorrowerOverdue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BORROWER_RECEIVED")]
        BorrowerReceived,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BORROWER_LOST")]
        BorrowerLost,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_COMPLETE")]
        LenderComplete,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_NOT_RECEIVED")]
        LenderNotReceived,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_LOST")]
        LenderLost,
        
        /// <summary>
        /// Written and read as "PATRON_RETURNED_ITEM"; as the seventh member it has integer value
        /// 6, after LenderLost at 5.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("PATRON_RETURNED_ITEM")]
        PatronReturnedItem,
        
        /// <summary>
        /// Written and read as "TOO_LATE_TO_SEND"; it is the last ProblemStatus member, at integer
        /// value 7, so a value added after it leaves every existing number unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("TOO_LATE_TO_SEND")]
        TooLateToSend,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum ProtocolType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OCLC")]
        Oclc,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ISO_ILL")]
        IsoIll,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum MessageFileCategory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ALERT")]
        Alert,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BORROWER_RETURNED")]
        BorrowerReturned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CONDITIONAL_PENDING")]
        ConditionalPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CONDITIONAL")]
        Conditional,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIRECT_DELIVERED")]
        DirectDelivered,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIRECT_PRODUCED")]
        DirectProduced,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EXPIRED")]
        Expired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IN_PROCESS")]
        InProcess,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_DIRECT_DELIVERED")]
        LenderDirectDelivered,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_SHIPPED")]
        LenderShipped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NO_RENEWAL")]
        NoRenewal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ONLINE_PRODUCED")]
        OnlineProduced,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PENDING")]
        Pending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RECALLED")]
        Recalled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RECEIVED")]
        Received,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RENEWAL_OK")]
        RenewalOk,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RENEWAL_REQUEST")]
        RenewalRequest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETRY")]
        Retry,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETRY_PENDING")]
        RetryPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETURNED")]
        Returned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REVIEW")]
        Review,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REVIEW_IN_PROCESS")]
        ReviewInProcess,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SAVE")]
        Save,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SHIPPED")]
        Shipped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIAL_MESSAGES_BORROWER")]
        SpecialMessagesBorrower,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIAL_MESSAGES_LENDER")]
        SpecialMessagesLender,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UNFILLED")]
        Unfilled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WILL_SUPPLY")]
        WillSupply,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum HoldingsFormatType {
        
        /// <remarks/>
        Map,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Electronic resource")]
        ElectronicResource,
        
        /// <remarks/>
        Globe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tactile material")]
        TactileMaterial,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Projected graphic")]
        ProjectedGraphic,
        
        /// <remarks/>
        Microform,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Non-projected graphic")]
        NonProjectedGraphic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Motion picture")]
        MotionPicture,
        
        /// <remarks/>
        Kit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Notated music")]
        NotatedMusic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Remote-sensing image")]
        RemoteSensingImage,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sound recording")]
        SoundRecording,
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Video recording")]
        VideoRecording,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unspecified")]
        Unspecified,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum LocalHoldingsLendingPolicy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Will lend")]
        WillLend,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Will not lend")]
        WillNotLend,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Will lend hard copy")]
        WillLendHardCopy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Limited lending")]
        LimitedLending,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum LocalHoldingsReproPolicy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Will reproduce")]
        WillReproduce,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Will not reproduce")]
        WillNotReproduce,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum HistoryReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IN_USE_ON_LOAN")]
        InUseOnLoan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TECHNICAL_PROCESSING")]
        TechnicalProcessing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NON_CIRCULATING")]
        NonCirculating,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_OWNED")]
        NotOwned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ON_ORDER")]
        OnOrder,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VOLUME_ISSUE_NOT_YET_AVAILABLE")]
        VolumeIssueNotYetAvailable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AT_BINDERY")]
        AtBindery,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LACKING_VOLUME_ISSUE")]
        LackingVolumeIssue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_ON_SHELF_MISSING")]
        NotOnShelfMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("POOR_CONDITION")]
        PoorCondition,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COST_EXCEEDS_LIMIT")]
        CostExceedsLimit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHARGES")]
        Charges,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREPAYMENT_REQUIRED")]
        PrepaymentRequired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LACKS_COPYRIGHT_COMPLIANCE")]
        LacksCopyrightCompliance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_FOUND_AS_CITED")]
        NotFoundAsCited,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BRANCH_POLICY_PROBLEM")]
        BranchPolicyProblem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MANDATORY_MESSAGING_NOT_SUPPORTED")]
        MandatoryMessagingNotSupported,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EXPIRY_NOT_SUPPORTED")]
        ExpiryNotSupported,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTED_DELIVERY_SERVICES_NOT_SUPPORTED")]
        RequestedDeliveryServiceNotSupported,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREFERRED_DELIVERY_TIME_NOT_POSSIBLE")]
        PreferredDeliveryTimeNotPossible,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OTHER")]
        Other,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RESPONDER_SPECIFIC")]
        ResponderSpecific,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UNSPECIFIED")]
        Unspecified,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_INVALID_STATUS")]
        FtoInvalidStatus,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_ISSN")]
        FtoMissingIssn,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_INVALID_ISSN")]
        FtoInvalidIssn,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_ARTICLE")]
        FtoMissingArticle,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_DATE")]
        FtoMissingDate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_INVALID_DATE")]
        FtoInvalidDate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_VOLUME")]
        FtoMissingVolume,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_MAXCOST")]
        FtoMissingMaxCost,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_INVALID_MAXCOST")]
        FtoInvalidMaxCost,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_EMAIL")]
        FtoMissingEmail,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_LENDER")]
        FtoMissingLender,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_INVALID_LENDER")]
        FtoInvalidLender,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MISSING_BORROWER")]
        FtoMissingBorrower,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_MAXCOST_AMOUNT")]
        FtoMaxCostAmount,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_NO_HITS")]
        FtoNoHits,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_TOO_MANY_HITS")]
        FtoTooManyHits,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTO_CANNOT_COMPLETE")]
        FtoCannotComplete,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BORROWER_REFUSED_CONDITIONS")]
        BorrowerRefusedConditions,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETRY")]
        Retry,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REFERRAL")]
        Referral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AGED_TO_NEXT_LENDER")]
        AgedToNextLender,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AGED_TO_SAME_LENDER")]
        AgedToSameLender,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AGED_TO_UNFILLED")]
        AgedToUnfilled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AGED_TO_EXPIRED")]
        AgedToExpired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AGED_TO_RETRY")]
        AgedToRetry,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AGED_TO_RETRY_PENDING")]
        AgedToRetryPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_BILLING_TYPE")]
        DeflectingBillingType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_FORMAT_TYPE")]
        DeflectionFormatType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_GROUP")]
        DeflectionGroup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_LHR")]
        DeflectionLhr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_CUSTOM_GROUP")]
        DeflectionCustomGroup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_MATERIAL_AGE")]
        DeflectionMaterialAge,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_MAX_COST")]
        DeflectionMaxCost,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_MULTIPLE_REASONS")]
        DeflectionMultipleReasons,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_NOT_CURRENTLY_A_SUPPLIER")]
        DeflectionNotCurrentlySupplier,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_ON_ORDER")]
        DeflectionOnOrder,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_SERVICE_TYPE")]
        DeflectionServiceType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEFLECTION_E_LICENSE_TERM")]
        DeflectionELicenseTerm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_LICENSED_TO_FILL")]
        NotLicensedToFill,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum ReasonForNo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IN_USE_ON_LOAN")]
        InUseOnLoan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TECHNICAL_PROCESSING")]
        TechnicalProcessing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NON_CIRCULATING")]
        NonCirculating,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_OWNED")]
        NotOwned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ON_ORDER")]
        OnOrder,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VOLUME_ISSUE_NOT_YET_AVAILABLE")]
        VolumeIssueNotYetAvailable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AT_BINDERY")]
        AtBindery,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LACKING_VOLUME_ISSUE")]
        LackingVolumeIssue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_ON_SHELF_MISSING")]
        NotOnShelfMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("POOR_CONDITION")]
        PoorCondition,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COST_EXCEEDS_LIMIT")]
        CostExceedsLimit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREPAYMENT_REQUIRED")]
        PrepaymentRequired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BRANCH_POLICY_PROBLEM")]
        BranchPolicyProblem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTED_DELIVERY_SERVICES_NOT_SUPPORTED")]
        RequestedDeliveryServicesNotSupported,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREFERRED_DELIVERY_TIME_NOT_POSSIBLE")]
        PreferredDeliveryTimeNotPossible,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_LICENSED_TO_FILL")]
        NotLicensedToFill,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OTHER")]
        Other,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum RequestQueueTypes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_REVIEW_MAJOR")]
        RequesterReviewMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_REVIEW_NOT_REVIEWED")]
        RequesterReviewNotReviewed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_REVIEW_REVIEWED")]
        RequesterReviewReviewed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_REVIEW_REJECTED")]
        RequesterReviewRejected,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_ALERT")]
        RequesterAlert,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_MAJOR")]
        RequesterProducedMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_MEDIATED")]
        RequesterProducedMediated,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_UNMEDIATED")]
        RequesterProducedUnmediated,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_CANCEL_PENDING")]
        RequesterProducedCancelPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_CANCELLED")]
        RequesterProducedCancelled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_CONDITIONAL")]
        RequesterProducedConditional,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_SHIPPED")]
        RequesterProducedShipped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_SHIPPED_MISSING")]
        RequesterProducedShippedMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_UNFILLED")]
        RequesterProducedUnfilled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_RECEIVE_UNCONFIRMED")]
        RequesterProducedReceiveUnconfirmed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_PRODUCED_EXPIRED")]
        RequesterProducedExpired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_MAJOR")]
        RequesterReceivedMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_RECEIVED_IN_USE")]
        RequesterReceivedReceivedInUse,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_RENEWAL_REQUESTED")]
        RequesterReceivedRenewalRequested,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_RENEWAL_APPROVED")]
        RequesterReceivedRenewalApproved,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_RENEWAL_DENIED")]
        RequesterReceivedRenewalDenied,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_OVERDUE")]
        RequesterReceivedOverdue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_RECALLED")]
        RequesterReceivedRecalled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RECEIVED_MISSING")]
        RequesterReceivedMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RETURNED_MAJOR")]
        RequesterReturnedMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RETURNED_RETURNED")]
        RequesterReturnedReturned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REQUESTER_RETURNED_MISSING")]
        RequesterReturnedMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_MAJOR")]
        RupplierCanYouSupplyMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_NEW")]
        SupplierCanYouSupplyNew,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_NEW_COPY")]
        SupplierCanYouSupplyNewCopy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_NEW_LOAN")]
        SupplierCanYouSupplyNewLoan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_CONSIDERING")]
        SupplierCanYouSupplyConsidering,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_CONSIDERING_COPY")]
        SupplierCanYouSupplyConsideringCopy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_CONSIDERING_LOAN")]
        SupplierCanYouSupplyConsideringLoan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_CAN_YOU_SUPPLY_CONDITIONS_ACCEPTED")]
        SupplierCanYouSupplyConditionsAccepted,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_MAJOR")]
        SupplierSuppliedMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_SHIPPED")]
        SupplierSuppliedShipped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_RECEIVED_IN_USE")]
        SupplierSuppliedReceivedInUse,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_SHIPPED_MISSING")]
        SupplierSuppliedShippedMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_RECEIVED_MISSING")]
        SupplierSuppliedReceivedMissing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_RECALLED")]
        SupplierSuppliedRecalled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_OVERDUE")]
        SupplierSuppliedOverdue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_SUPPLIED_RENEWAL_REQUESTED")]
        SupplierSuppliedRenewalRequested,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_RETURNED_MAJOR")]
        SupplierReturnedMajor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_RETURNED_RETURNED")]
        SupplierReturnedReturned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_RETURNED_CLOSE_UNCONFIRMED")]
        SupplierReturnedCloseUnconfirmed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_RETURNED_CLOSED")]
        SupplierReturnedClosed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SUPPLIER_RETURNED_MISSING")]
        SupplierReturnedMissing,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum RequestStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WORKFORM")]
        Workform,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CONDITIONAL")]
        Conditional,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COND_PEND")]
        ConditionalPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EXPIRED")]
        Expired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IN_PROCESS")]
        InProcess,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NO_RENEWAL")]
        NoRenewal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NOT_RECEIVED")]
        NotReceived,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PENDING")]
        Pending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RECALLED")]
        Recalled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RECEIVED")]
        Received,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RENEWAL_OK")]
        RenewalOk,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RENEWAL_REQUEST")]
        RenewalRequest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETRY")]
        Retry,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETRY_PEND")]
        RetryPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RETURNED")]
        Returned,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SHIPPED")]
        Shipped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WILL_SUPPLY")]
        WillSupply,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UNFILLED")]
        Unfilled,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REVIEW")]
        Review,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REVIEW_IN_PROCESS")]
        ReviewInProcess,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REVIEW_SAVE")]
        ReviewSave,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CANCEL_PENDING")]
        CancelPending,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIRECT_DELIVERED")]
        DirectDelivered,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WAITING_FOR_LENDERS")]
        WaitingForLenders,
        
        /// <summary>
        /// Written and read as "DELETED"; it is the last RequestStatus member, at integer value 24.
        /// RequestResult.requestStatus has no Specified companion, so it is always serialized, and
        /// a status left unset goes out as Workform, the member at value 0, rather than being
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("DELETED")]
        Deleted,
    }
}
