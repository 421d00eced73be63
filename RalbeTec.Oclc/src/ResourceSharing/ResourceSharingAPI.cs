/*
 * Defines the enumerations that the resource-sharing client exchanges as XML: electronic delivery
 * services, electronic priority, error kinds, field names, material formats and request creation
 * modes. Each member carries an XmlEnum attribute, so XmlSerializer writes and reads the quoted
 * token rather than the C# member name. The XmlType attribute places each type in the service's
 * schema namespace. No member has an explicit number, so underlying values follow declaration
 * order from zero, and an unset variable of any of these types holds its first member. Reordering
 * members changes those numbers but not the XML, while changing a token changes the wire format.
 */
using System;
using System.Xml.Serialization;

namespace RalbeTec.Oclc.ResourceSharing {
    /// <summary>
    /// Kinds of electronic delivery service. The uppercase underscore tokens are what appear in the
    /// XML, so a token must match the service's text exactly, including case. When reading,
    /// XmlSerializer throws an InvalidOperationException on text that matches no token.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum ElectronicDeliveryServiceType {
        
        /// <summary>
        /// ArielEmail is value 0, so a variable of this type left at its default is written as
        /// ARIEL_EMAIL if serialized.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ARIEL_EMAIL")]
        ArielEmail,
        
        [System.Xml.Serialization.XmlEnumAttribute("ARIEL_FTP")]
        ArielFtp,
        
        [System.Xml.Serialization.XmlEnumAttribute("ODYSSEY")]
        Odyssey,
        
        [System.Xml.Serialization.XmlEnumAttribute("SKYPE")]
        Skype,
        
        [System.Xml.Serialization.XmlEnumAttribute("YAHOO_IM")]
        YahooIm,
        
        /// <summary>
        /// This is the last of six members and has value 5. Casting any other integer to this type
        /// gives a value that XmlSerializer cannot write, because it has no token for it, and
        /// serialization fails.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("WINDOWS_LIVE_MESSENGER")]
        WindowsLiveMessenger,
    }
    
    /// <summary>
    /// Three priority levels mapped to uppercase tokens. Their numeric values, 0 to 2, come only
    /// from declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum ElectronicPriority {
        
        /// <summary>
        /// NoPriority is value 0, so a default-initialized ElectronicPriority already means no
        /// priority without being set.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("NO_PRIORITY")]
        NoPriority,
        
        [System.Xml.Serialization.XmlEnumAttribute("WITHIN_CHG")]
        WithinChg,
        
        [System.Xml.Serialization.XmlEnumAttribute("ACROSS_CHGS")]
        AcrossChgs,
    }
    
    /// <summary>
    /// Ten error categories, each mapped to an uppercase token. The members are PascalCase except
    /// the last, which keeps its token's spelling.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum ErrorType {
        
        /// <summary>
        /// EditConflict is value 0, so a default ErrorType reads as an edit conflict. The enum has
        /// no member meaning no error, so the mere presence of an ErrorType value cannot signal
        /// success.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("EDIT_CONFLICT")]
        EditConflict,
        
        [System.Xml.Serialization.XmlEnumAttribute("INVALID")]
        Invalid,
        
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_INVALID")]
        LenderInvalid,
        
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_NOT_IN_GROUP")]
        LenderNotInGroup,
        
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_NOT_SUPPLIER")]
        LenderNotSupplier,
        
        [System.Xml.Serialization.XmlEnumAttribute("LENDER_SAME_AS_BORROWER")]
        LenderSameAsBorrower,
        
        [System.Xml.Serialization.XmlEnumAttribute("MISSING")]
        Missing,
        
        [System.Xml.Serialization.XmlEnumAttribute("NOT_EDITABLE")]
        NotEditable,
        
        [System.Xml.Serialization.XmlEnumAttribute("OUT_OF_BOUNDS")]
        OutOfBounds,
        
        /// <summary>
        /// The member name equals its token, value 9. Renaming this member would still leave the
        /// XML as WSGENERIC_ERROR, because the attribute supplies the text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("WSGENERIC_ERROR")]
        WSGENERIC_ERROR,
    }
    
    /// <summary>
    /// Field names mapped to camelCase tokens. Reading matches the token case-sensitively, so the
    /// text "Title" in a document would not map to Title; only "title" does.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum FieldName {
        
        /// <summary>
        /// Affiliation is value 0 and is what an unset FieldName holds.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("affiliation")]
        Affiliation,
        
        [System.Xml.Serialization.XmlEnumAttribute("agingDate")]
        AgingDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("alert")]
        Alert,
        
        [System.Xml.Serialization.XmlEnumAttribute("article")]
        Article,
        
        [System.Xml.Serialization.XmlEnumAttribute("articleAuthor")]
        ArticleAuthor,
        
        [System.Xml.Serialization.XmlEnumAttribute("author")]
        Author,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToAttention")]
        BillToAttention,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToAddress1")]
        BillToAddress1,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToAddress2")]
        BillToAddress2,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToLocality")]
        BillToLocality,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToRegion")]
        BillToRegion,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToPostal")]
        BillToPostal,
        
        [System.Xml.Serialization.XmlEnumAttribute("billToCountry")]
        BillToCountry,
        
        [System.Xml.Serialization.XmlEnumAttribute("billingNotes")]
        BillingNotes,
        
        [System.Xml.Serialization.XmlEnumAttribute("borrower")]
        Borrower,
        
        [System.Xml.Serialization.XmlEnumAttribute("borrowingNotes")]
        BorrowingNotes,
        
        [System.Xml.Serialization.XmlEnumAttribute("callNumber")]
        CallNumber,
        
        [System.Xml.Serialization.XmlEnumAttribute("category")]
        Category,
        
        [System.Xml.Serialization.XmlEnumAttribute("collectionDataArray")]
        CollectionDataArray,
        
        [System.Xml.Serialization.XmlEnumAttribute("copyrightCompliance")]
        CopyrightCompliance,
        
        [System.Xml.Serialization.XmlEnumAttribute("directNotes")]
        DirectNotes,
        
        [System.Xml.Serialization.XmlEnumAttribute("disposition")]
        Disposition,
        
        [System.Xml.Serialization.XmlEnumAttribute("dissertation")]
        Dissertation,
        
        [System.Xml.Serialization.XmlEnumAttribute("dueDate")]
        DueDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("editedDate")]
        EditedDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("edition")]
        Edition,
        
        [System.Xml.Serialization.XmlEnumAttribute("electronicDeliveryServices")]
        ElectronicDeliveryServices,
        
        [System.Xml.Serialization.XmlEnumAttribute("email")]
        Email,
        
        [System.Xml.Serialization.XmlEnumAttribute("fax")]
        Fax,
        
        [System.Xml.Serialization.XmlEnumAttribute("frbrOclcList")]
        FrbrOclcList,
        
        [System.Xml.Serialization.XmlEnumAttribute("history")]
        History,
        
        /// <summary>
        /// ID maps to the lowercase token "id". The attribute decides the text, not the member's
        /// capitalisation.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("id")]
        ID,
        
        [System.Xml.Serialization.XmlEnumAttribute("imprint")]
        Imprint,
        
        [System.Xml.Serialization.XmlEnumAttribute("insurance")]
        Insurance,
        
        [System.Xml.Serialization.XmlEnumAttribute("isbn")]
        Isbn,
        
        [System.Xml.Serialization.XmlEnumAttribute("issn")]
        Issn,
        
        /// <summary>
        /// DigitalObjectId and PubMedId are written as the short tokens doi and pmid, so searching
        /// the XML for the member names will not find them.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("doi")]
        DigitalObjectId,

        [System.Xml.Serialization.XmlEnumAttribute("pmid")]
        PubMedId,

        [System.Xml.Serialization.XmlEnumAttribute("issueDate")]
        IssueDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("issueNumber")]
        IssueNumber,
        
        [System.Xml.Serialization.XmlEnumAttribute("lenders")]
        Lenders,
        
        [System.Xml.Serialization.XmlEnumAttribute("lenderRequestType")]
        LenderRequestType,
        
        [System.Xml.Serialization.XmlEnumAttribute("lendingCharges")]
        LendingCharges,
        
        [System.Xml.Serialization.XmlEnumAttribute("lendingNotes")]
        LendingNotes,
        
        [System.Xml.Serialization.XmlEnumAttribute("lendingRestrictions")]
        LendingRestrictions,
        
        [System.Xml.Serialization.XmlEnumAttribute("locations")]
        Locations,
        
        [System.Xml.Serialization.XmlEnumAttribute("localHoldingsArray")]
        LocalHoldingsArray,
        
        [System.Xml.Serialization.XmlEnumAttribute("maxCost")]
        MaxCost,
        
        [System.Xml.Serialization.XmlEnumAttribute("needBeforeDate")]
        NeedBeforeDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("newDueDate")]
        NewDueDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("oclcNumber")]
        OclcNumber,
        
        [System.Xml.Serialization.XmlEnumAttribute("pages")]
        Pages,
        
        [System.Xml.Serialization.XmlEnumAttribute("patron")]
        Patron,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronAddress1")]
        PatronAddress1,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronAddress2")]
        PatronAddress2,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronLocality")]
        PatronLocality,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronRegion")]
        PatronRegion,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronPostal")]
        PatronPostal,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronCountry")]
        PatronCountry,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronDepartment")]
        PatronDepartment,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronEmail")]
        PatronEmail,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronFax")]
        PatronFax,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronId")]
        PatronId,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronNotes")]
        PatronNotes,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronPhone")]
        PatronPhone,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronPickupLocation")]
        PatronPickupLocation,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronStatus")]
        PatronStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("problemStatus")]
        ProblemStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("protocolType")]
        ProtocolType,
        
        [System.Xml.Serialization.XmlEnumAttribute("reasonForNo")]
        ReasonForNo,
        
        [System.Xml.Serialization.XmlEnumAttribute("receiveDate")]
        ReceiveDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("referenceId")]
        ReferenceId,
        
        [System.Xml.Serialization.XmlEnumAttribute("renewalRequest")]
        RenewalRequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("requestDate")]
        RequestDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("requestType")]
        RequestType,
        
        [System.Xml.Serialization.XmlEnumAttribute("retryDate")]
        RetryDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToAttention")]
        ReturnToAttention,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToAddress1")]
        ReturnToAddress1,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToAddress2")]
        ReturnToAddress2,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToLocality")]
        ReturnToLocality,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToRegion")]
        ReturnToRegion,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToPostal")]
        ReturnToPostal,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnToCountry")]
        ReturnToCountry,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnVia")]
        ReturnVia,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnedDate")]
        ReturnedDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("returnedVia")]
        ReturnedVia,
        
        [System.Xml.Serialization.XmlEnumAttribute("series")]
        Series,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipInsurance")]
        ShipInsurance,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToAttention")]
        ShipToAttention,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToAddress1")]
        ShipToAddress1,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToAddress2")]
        ShipToAddress2,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToLocality")]
        ShipToLocality,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToRegion")]
        ShipToRegion,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToPostal")]
        ShipToPostal,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipToCountry")]
        ShipToCountry,
        
        [System.Xml.Serialization.XmlEnumAttribute("shipVia")]
        ShipVia,
        
        [System.Xml.Serialization.XmlEnumAttribute("shippedDate")]
        ShippedDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("source")]
        Source,
        
        [System.Xml.Serialization.XmlEnumAttribute("status")]
        Status,
        
        /// <summary>
        /// WorldshareStatus is written as wsIllStatus, another member whose name and token differ.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("wsIllStatus")]
        WorldshareStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("title")]
        Title,
        
        [System.Xml.Serialization.XmlEnumAttribute("uniformTitle")]
        UniformTitle,
        
        [System.Xml.Serialization.XmlEnumAttribute("verified")]
        Verified,
        
        [System.Xml.Serialization.XmlEnumAttribute("volume")]
        Volume,
        
        /// <summary>
        /// Members are not sorted by token. Inserting one anywhere shifts the numeric value of
        /// every member after it, though the XML tokens stay the same.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ageOfMaterial")]
        AgeOfMaterial,
        
        [System.Xml.Serialization.XmlEnumAttribute("constantData")]
        ConstantData,
        
        [System.Xml.Serialization.XmlEnumAttribute("customHoldingsPath")]
        CustomHoldingsPath,
        
        [System.Xml.Serialization.XmlEnumAttribute("dateModified")]
        DateModified,
        
        [System.Xml.Serialization.XmlEnumAttribute("description")]
        Description,
        
        [System.Xml.Serialization.XmlEnumAttribute("earliestNeedBeforeDate")]
        EarliestNeedBeforeDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("formats")]
        Formats,
        
        [System.Xml.Serialization.XmlEnumAttribute("groups")]
        Groups,
        
        [System.Xml.Serialization.XmlEnumAttribute("institutions")]
        Institutions,
        
        [System.Xml.Serialization.XmlEnumAttribute("directDeliveryRequest")]
        DirectDeliveryRequest,
        
        [System.Xml.Serialization.XmlEnumAttribute("languages")]
        Languages,
        
        [System.Xml.Serialization.XmlEnumAttribute("latestNeedBeforeDate")]
        LatestNeedBeforeDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("maximumAgeOfMaterial")]
        MaximumAgeOfMaterial,
        
        [System.Xml.Serialization.XmlEnumAttribute("minimumNumberOfLenders")]
        MinimumNumberOfLenders,
        
        [System.Xml.Serialization.XmlEnumAttribute("name")]
        Name,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronDepartments")]
        PatronDepartments,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronMaxCost")]
        PatronMaxCost,
        
        [System.Xml.Serialization.XmlEnumAttribute("patronStatuses")]
        PatronStatuses,
        
        [System.Xml.Serialization.XmlEnumAttribute("produceMatchingRequests")]
        ProduceMatchingRequests,
        
        /// <summary>
        /// This member shares its name with the ElectronicPriority enum. Elsewhere in the namespace
        /// a bare ElectronicPriority names the enum type, so the field name must be written
        /// FieldName.ElectronicPriority.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("electronicPriority")]
        ElectronicPriority,
        
        [System.Xml.Serialization.XmlEnumAttribute("replacedDate")]
        ReplacedDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("requestSources")]
        RequestSources,
        
        [System.Xml.Serialization.XmlEnumAttribute("requestTypes")]
        RequestTypes,
        
        [System.Xml.Serialization.XmlEnumAttribute("reviewDuplicates")]
        ReviewDuplicates,
        
        [System.Xml.Serialization.XmlEnumAttribute("reviewHeldItems")]
        ReviewHeldItems,
        
        [System.Xml.Serialization.XmlEnumAttribute("reviewItemsHeldByGroup")]
        ReviewItemsHeldByGroup,
        
        [System.Xml.Serialization.XmlEnumAttribute("reviewDirectDeliveryItems")]
        ReviewDirectDeliveryItems,
        
        /// <summary>
        /// ERROR, the last member, maps to lowercase "error". Its all-caps name differs from the
        /// rest, but only the token matters for XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("error")]
        ERROR,
    }
    
    /// <summary>
    /// Material formats with uppercase tokens. The list holds broad categories such as BOOKS beside
    /// specific carriers such as SOUND_RECORDING_CD, and nothing here relates one to the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum FormatType {
        
        /// <summary>
        /// Books is value 0, the default for an unset FormatType.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS")]
        Books,
        
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTER_FILES")]
        ComputerFiles,
        
        [System.Xml.Serialization.XmlEnumAttribute("MAPS")]
        Maps,
        
        [System.Xml.Serialization.XmlEnumAttribute("MIXED_MATERIALS")]
        MixedMaterials,
        
        [System.Xml.Serialization.XmlEnumAttribute("MUSIC_SCORES")]
        MusicScores,
        
        [System.Xml.Serialization.XmlEnumAttribute("SERIALS")]
        Serials,
        
        [System.Xml.Serialization.XmlEnumAttribute("SOUND_RECORDINGS")]
        SoundRecordings,
        
        [System.Xml.Serialization.XmlEnumAttribute("VISUAL_MATERIALS")]
        VisualMaterials,
        
        /// <summary>
        /// The electronic formats use the token prefix E_, while the members spell out Electronic.
        /// For example, E_TEXT maps to ElectronicText.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("E_SERIAL")]
        ElectronicSerial,
        
        [System.Xml.Serialization.XmlEnumAttribute("E_TEXT")]
        ElectronicText,
        
        [System.Xml.Serialization.XmlEnumAttribute("E_AUDIO")]
        ElectronicAudio,
        
        [System.Xml.Serialization.XmlEnumAttribute("GOVERNMENT_DOCUMENT")]
        GovernmentDocument,
        
        [System.Xml.Serialization.XmlEnumAttribute("INTEGRATED_RESOURCE")]
        IntegratedResource,
        
        [System.Xml.Serialization.XmlEnumAttribute("INTERNET_RESOURCE")]
        InternetResource,
        
        [System.Xml.Serialization.XmlEnumAttribute("KIT")]
        Kit,
        
        [System.Xml.Serialization.XmlEnumAttribute("MANUSCRIPT")]
        Manuscript,
        
        [System.Xml.Serialization.XmlEnumAttribute("MICROFORM")]
        Microform,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEWSPAPER")]
        Newspaper,
        
        [System.Xml.Serialization.XmlEnumAttribute("SOUND_RECORDING_CASSETTE")]
        SoundRecordingCasette,
        
        [System.Xml.Serialization.XmlEnumAttribute("SOUND_RECORDING_CD")]
        SoundRecordingCd,
        
        [System.Xml.Serialization.XmlEnumAttribute("SOUND_RECORDING_LP")]
        SoundRecordingLp,
        
        /// <summary>
        /// Counting from Books at 0 through 23 members, VisualMaterialDvd is 21 and
        /// VisualMaterialVhs is 22.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("VISUAL_MATERIAL_DVD")]
        VisualMaterialDvd,
        
        [System.Xml.Serialization.XmlEnumAttribute("VISUAL_MATERIAL_VHS")]
        VisualMaterialVhs,
    }
    
    /// <summary>
    /// Request creation modes mapped to uppercase tokens. With no explicit values, DirectToProfile
    /// is 0 and ReviewSave is 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public enum CreateType {
        
        /// <summary>
        /// A default CreateType is DirectToProfile, so an unassigned field of this type is
        /// serialized as DIRECT_TO_PROFILE.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("DIRECT_TO_PROFILE")]
        DirectToProfile,
        
        [System.Xml.Serialization.XmlEnumAttribute("DIRECT_TO_REVIEW")]
        DirectToReview,
        
        [System.Xml.Serialization.XmlEnumAttribute("PRODUCE")]
        Produce,
        
        [System.Xml.Serialization.XmlEnumAttribute("REVIEW_SAVE")]
        ReviewSave,
    }
}
