-- Tables that the domain objects of 003 (TableName/Column attributes) and the SQL in 002, 004, 010,
-- 011, 012 and 014 read and write. Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) loads it.

CREATE TABLE [dbo].[Addons] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(255) NULL,
    [AddonType] nvarchar(255) NULL,
    [Active] bit NOT NULL DEFAULT 0,
    [Package] varbinary(max) NULL,
    [Settings] nvarchar(max) NULL,
    [LastUpdated] datetime NULL DEFAULT (getdate())
);
GO

CREATE TABLE [dbo].[BorrowerStatus] (
    [Borrower] nvarchar(255) NOT NULL,
    [Status] nvarchar(255) NULL,
    [NVTGC] nvarchar(255) NOT NULL,
    CONSTRAINT [PK_BorrowerStatus] PRIMARY KEY CLUSTERED ([Borrower], [NVTGC])
);
GO

CREATE TABLE [dbo].[CustomFlags] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NVTGC] nvarchar(255) NULL,
    [FlagName] nvarchar(255) NULL,
    [IsSystem] bit NOT NULL DEFAULT 0
);
GO

CREATE TABLE [dbo].[Customization] (
    [CustKey] nvarchar(255) NOT NULL,
    [Value] nvarchar(max) NULL,
    [NVTGC] nvarchar(255) NOT NULL,
    [Description] nvarchar(max) NULL,
    [AdminCat] nvarchar(255) NULL,
    [AdminKey] nvarchar(255) NULL,
    [AdminType] nvarchar(255) NULL,
    CONSTRAINT [PK_Customization] PRIMARY KEY CLUSTERED ([CustKey], [NVTGC])
);
GO

CREATE TABLE [dbo].[DefaultAccounts] (
    [NVTGC] nvarchar(255) NOT NULL,
    [Status] nvarchar(255) NOT NULL,
    [AccountNo] nvarchar(255) NULL,
    [Type] nvarchar(255) NULL,
    [Description] nvarchar(max) NULL,
    [CCExpirationDate] nvarchar(255) NULL,
    [CCNameOnCard] nvarchar(255) NULL,
    [ArticleBillingCategory] nvarchar(255) NULL,
    [LoanBillingCategory] nvarchar(255) NULL,
    CONSTRAINT [PK_DefaultAccounts] PRIMARY KEY CLUSTERED ([NVTGC], [Status])
);
GO

CREATE TABLE [dbo].[DeliveryLocations] (
    [Symbol] nvarchar(255) NOT NULL,
    [Value] nvarchar(max) NULL,
    CONSTRAINT [PK_DeliveryLocations] PRIMARY KEY CLUSTERED ([Symbol])
);
GO

CREATE TABLE [dbo].[EMST] (
    [Symbol] nvarchar(255) NOT NULL,
    [RequestType] nvarchar(255) NOT NULL,
    [DaysToRespond] int NULL,
    CONSTRAINT [PK_EMST] PRIMARY KEY CLUSTERED ([Symbol], [RequestType])
);
GO

CREATE TABLE [dbo].[ESPUpdate] (
    [TransactionNumber] int NOT NULL,
    [SystemID] nvarchar(255) NOT NULL,
    [ILLNumber] nvarchar(255) NOT NULL,
    [Action] nvarchar(255) NOT NULL,
    [ProcessType] nvarchar(255) NOT NULL,
    [Updated] nvarchar(255) NULL,
    CONSTRAINT [PK_ESPUpdate] PRIMARY KEY CLUSTERED ([TransactionNumber], [SystemID], [ILLNumber], [Action], [ProcessType])
);
GO

CREATE TABLE [dbo].[EmailCopies] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TransactionNumber] int NULL,
    [EMailDate] datetime NULL,
    [EmailType] nvarchar(255) NULL,
    [EMailReference] nvarchar(255) NULL,
    [EMailTo] nvarchar(255) NULL,
    [EMailFrom] nvarchar(255) NULL,
    [EMailCC] nvarchar(255) NULL,
    [EMailBCC] nvarchar(255) NULL,
    [Subject] nvarchar(255) NULL,
    [Body] nvarchar(max) NULL,
    [Staff] nvarchar(255) NULL,
    [Status] nvarchar(255) NULL,
    [Note] nvarchar(max) NULL,
    [NVTGC] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[EMailRouting] (
    [ProcessType] nvarchar(255) NOT NULL,
    [NVTGC] nvarchar(255) NOT NULL,
    [Name] nvarchar(255) NOT NULL,
    [DefaultToAddress] nvarchar(255) NULL,
    [DefaultToName] nvarchar(255) NULL,
    [DefaultCCAddress] nvarchar(255) NULL,
    [DefaultSubject] nvarchar(255) NULL,
    [DefaultFromAddress] nvarchar(255) NULL,
    [DefaultFromName] nvarchar(255) NULL,
    [DefaultStatus] nvarchar(255) NULL,
    [LoanTemplate] nvarchar(255) NULL,
    [ArticleTemplate] nvarchar(255) NULL,
    CONSTRAINT [PK_EmailRouting] PRIMARY KEY CLUSTERED ([ProcessType], [NVTGC], [Name])
);
GO

CREATE TABLE [dbo].[ExternalFieldMapping] (
    [Name] nvarchar(255) NULL,
    [Value] nvarchar(max) NULL,
    [SystemID] int NULL,
    [ExternalType] nvarchar(255) NULL,
    [ExternalField] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[ExternalRequests] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WebPlatformConfigId] int NULL,
    [MappingName] nvarchar(255) NULL,
    [TransactionNumber] int NULL,
    [ExternalId] nvarchar(255) NULL,
    [State] nvarchar(255) NULL,
    [Response] nvarchar(max) NULL
);
GO

CREATE TABLE [dbo].[Groups] (
    [GroupNumber] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NVTGC] nvarchar(255) NULL,
    [GroupName] nvarchar(255) NULL,
    [DueDateOverride] int NULL
);
GO

CREATE TABLE [dbo].[History] (
    [TransactionNumber] int NULL,
    [DateTime] datetime NULL,
    [Entry] nvarchar(max) NULL,
    [Username] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[LenderAddresses] (
    [LenderString] nvarchar(255) NOT NULL,
    [AddressNumber] int NOT NULL,
    [LibraryName] nvarchar(255) NULL,
    [Address1] nvarchar(255) NULL,
    [Address2] nvarchar(255) NULL,
    [Address3] nvarchar(255) NULL,
    [Address4] nvarchar(255) NULL,
    [BAddress1] nvarchar(255) NULL,
    [BAddress2] nvarchar(255) NULL,
    [BAddress3] nvarchar(255) NULL,
    [BAddress4] nvarchar(255) NULL,
    [Fax] nvarchar(255) NULL,
    [ArielAddress] nvarchar(255) NULL,
    [Phone] nvarchar(255) NULL,
    [CourierInfo] nvarchar(255) NULL,
    [PriorityShipping] nvarchar(255) NULL,
    [CopyrightPayer] nvarchar(255) NULL,
    [ArticleBillingCategory] nvarchar(255) NULL,
    [LoanBillingCategory] nvarchar(255) NULL,
    [LibCopyCharge] nvarchar(255) NULL,
    [LibLoanCharge] nvarchar(255) NULL,
    [LibBillingMethod] nvarchar(255) NULL,
    [EFTS] nvarchar(255) NULL,
    [NVTGC] nvarchar(255) NULL,
    [BorrowingDeptEmail] nvarchar(255) NULL,
    [LendingDeptEmail] nvarchar(255) NULL,
    [OdysseyIP] nvarchar(255) NULL,
    [OverrideOdyssey] nvarchar(255) NULL,
    [OdysseyVersion] nvarchar(255) NULL,
    [OverrideIFM] nvarchar(255) NULL,
    [ISO] nvarchar(255) NULL,
    [ISOIPAddress] nvarchar(255) NULL,
    [ISORequesterID] nvarchar(255) NULL,
    [ISOUsername] nvarchar(255) NULL,
    [ISOPassword] nvarchar(255) NULL,
    [ISOTransport] nvarchar(255) NULL,
    [ISOEMailAddress] nvarchar(255) NULL,
    [ISOAutoUpdateAddress] nvarchar(255) NULL,
    [WebPassword] nvarchar(255) NULL,
    [RSSID] nvarchar(255) NULL,
    [Blocked] nvarchar(255) NULL,
    [DefaultShippingMethodLoan] nvarchar(255) NULL,
    [DefaultShippingMethodArticle] nvarchar(255) NULL,
    [ESPBillTo] nvarchar(255) NULL,
    [ESPShipTo] nvarchar(255) NULL,
    [TrustedSender] nvarchar(255) NULL,
    [TrustedSenderOverride] nvarchar(255) NULL,
    CONSTRAINT [PK_LenderAddresses] PRIMARY KEY CLUSTERED ([LenderString], [AddressNumber])
);
GO

CREATE TABLE [dbo].[LendingRequests] (
    [TransactionNumber] int NOT NULL,
    [RequestText] nvarchar(max) NULL,
    CONSTRAINT [PK_LendingRequests] PRIMARY KEY CLUSTERED ([TransactionNumber])
);
GO

CREATE TABLE [dbo].[LibraryNotes] (
    [NoteId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Symbol] nvarchar(255) NULL,
    [AddressNumber] int NULL,
    [NVTGC] nvarchar(255) NULL,
    [NoteDate] datetime NULL,
    [Note] nvarchar(max) NULL,
    [AddedBy] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[LocalInfo] (
    [NVTGC] nvarchar(255) NOT NULL,
    [SystemName] nvarchar(255) NULL,
    [SystemUrl] nvarchar(255) NULL,
    [InstitutionName] nvarchar(255) NULL,
    [LibraryName] nvarchar(255) NULL,
    [OclcSymbol] nvarchar(255) NULL,
    [DoclineSymbol] nvarchar(255) NULL,
    [GeneralContactName] nvarchar(255) NULL,
    [GeneralPhone] nvarchar(255) NULL,
    [GeneralEMailAddress] nvarchar(255) NULL,
    [GeneralAddress1] nvarchar(255) NULL,
    [GeneralAddress2] nvarchar(255) NULL,
    [GeneralCity] nvarchar(255) NULL,
    [GeneralState] nvarchar(255) NULL,
    [GeneralZip] nvarchar(255) NULL,
    [GeneralFax] nvarchar(255) NULL,
    [GeneralHours] nvarchar(255) NULL,
    [GeneralCountry] nvarchar(255) NULL,
    [BorrowingContactName] nvarchar(255) NULL,
    [BorrowingPhone] nvarchar(255) NULL,
    [BorrowingEMailAddress] nvarchar(255) NULL,
    [BorrowingAddress1] nvarchar(255) NULL,
    [BorrowingAddress2] nvarchar(255) NULL,
    [BorrowingCity] nvarchar(255) NULL,
    [BorrowingState] nvarchar(255) NULL,
    [BorrowingZip] nvarchar(255) NULL,
    [BorrowingFax] nvarchar(255) NULL,
    [BorrowingHours] nvarchar(255) NULL,
    [BorrowingArielAddress] nvarchar(255) NULL,
    [DocDelContactName] nvarchar(255) NULL,
    [DocDelPhone] nvarchar(255) NULL,
    [DocDelEMailAddress] nvarchar(255) NULL,
    [DocDelAddress1] nvarchar(255) NULL,
    [DocDelAddress2] nvarchar(255) NULL,
    [DocDelCity] nvarchar(255) NULL,
    [DocDelState] nvarchar(255) NULL,
    [DocDelZip] nvarchar(255) NULL,
    [DocDelFax] nvarchar(255) NULL,
    [DocDelHours] nvarchar(255) NULL,
    [DocDelArielAddress] nvarchar(255) NULL,
    [LendingContactName] nvarchar(255) NULL,
    [LendingPhone] nvarchar(255) NULL,
    [LendingEMailAddress] nvarchar(255) NULL,
    [LendingAddress1] nvarchar(255) NULL,
    [LendingAddress2] nvarchar(255) NULL,
    [LendingCity] nvarchar(255) NULL,
    [LendingState] nvarchar(255) NULL,
    [LendingZip] nvarchar(255) NULL,
    [LendingFax] nvarchar(255) NULL,
    [LendingHours] nvarchar(255) NULL,
    [LendingArielAddress] nvarchar(255) NULL,
    [BillingContactName] nvarchar(255) NULL,
    [BillingPhone] nvarchar(255) NULL,
    [BillingEMailAddress] nvarchar(255) NULL,
    [BillingAddress1] nvarchar(255) NULL,
    [BillingAddress2] nvarchar(255) NULL,
    [BillingCity] nvarchar(255) NULL,
    [BillingState] nvarchar(255) NULL,
    [BillingZip] nvarchar(255) NULL,
    [BillingFax] nvarchar(255) NULL,
    [BillingHours] nvarchar(255) NULL,
    CONSTRAINT [PK_LocalInfo] PRIMARY KEY CLUSTERED ([NVTGC])
);
GO

CREATE TABLE [dbo].[Notes] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TransactionNumber] int NULL,
    [NoteDate] datetime NULL,
    [Note] nvarchar(max) NULL,
    [AddedBy] nvarchar(255) NULL,
    [NoteType] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[NotificationTemplates] (
    [Name] nvarchar(255) NOT NULL,
    [Description] nvarchar(max) NULL,
    [EmailText] nvarchar(max) NULL,
    [SMSText] nvarchar(max) NULL,
    [NVTGC] nvarchar(255) NOT NULL,
    [Subject] nvarchar(255) NULL,
    [ToName] nvarchar(255) NULL,
    [ToAddress] nvarchar(255) NULL,
    [CCAddress] nvarchar(255) NULL,
    [BCCAddress] nvarchar(255) NULL,
    [FromName] nvarchar(255) NULL,
    [FromAddress] nvarchar(255) NULL,
    CONSTRAINT [PK_NotificationTemplates] PRIMARY KEY CLUSTERED ([Name], [NVTGC])
);
GO

CREATE TABLE [dbo].[Routing] (
    [RuleNo] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TransactionStatus] nvarchar(255) NULL,
    [ProcessType] nvarchar(255) NULL,
    [MatchString] nvarchar(max) NULL,
    [NewTransactionStatus] nvarchar(255) NULL,
    [NewProcessType] nvarchar(255) NULL,
    [RuleDescription] nvarchar(255) NULL,
    [RuleActive] nvarchar(3) NULL
);
GO

CREATE TABLE [dbo].[SMSCopies] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NotificationDate] datetime NULL,
    [ReferenceType] nvarchar(255) NULL,
    [Reference] nvarchar(255) NULL,
    [To] nvarchar(255) NULL,
    [Message] nvarchar(max) NULL,
    [Staff] nvarchar(255) NULL,
    [Status] nvarchar(255) NULL,
    [Note] nvarchar(max) NULL,
    [NVTGC] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[ShippingAddresses] (
    [TransactionNumber] int NOT NULL,
    [Attention] nvarchar(255) NULL,
    [Address1] nvarchar(255) NULL,
    [Address2] nvarchar(255) NULL,
    [Address3] nvarchar(255) NULL,
    [Address4] nvarchar(255) NULL,
    CONSTRAINT [PK_ShippingAddresses] PRIMARY KEY CLUSTERED ([TransactionNumber])
);
GO

CREATE TABLE [dbo].[Staff] (
    [Username] nvarchar(255) NOT NULL,
    [Password] nvarchar(255) NULL,
    [UserGroup] nvarchar(255) NULL,
    [NVTGC] nvarchar(255) NULL,
    [StaffFirstName] nvarchar(255) NULL,
    [StaffLastName] nvarchar(255) NULL,
    [StaffDescription] nvarchar(255) NULL,
    [ClientAccess] nvarchar(255) NULL,
    [OCLCRSSettingsAccess] nvarchar(255) NULL,
    [WebCircAccess] nvarchar(255) NULL,
    [WebReportsAccess] nvarchar(255) NULL,
    [UserManagerAccess] nvarchar(255) NULL,
    [CustomizationManagerAccess] nvarchar(255) NULL,
    [BillingManagerAccessBorrowing] nvarchar(255) NULL,
    [BillingManagerAccessDocDel] nvarchar(255) NULL,
    [BillingManagerAccessLending] nvarchar(255) NULL,
    [DatabaseManagerAccess] nvarchar(255) NULL,
    [ClientPermissions] int NULL,
    CONSTRAINT [PK_Staff] PRIMARY KEY CLUSTERED ([Username])
);
GO

CREATE TABLE [dbo].[Tracking] (
    [TransactionNumber] int NULL,
    [DateTime] datetime NULL,
    [ChangedTo] nvarchar(255) NULL,
    [ChangedBy] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[TransactionFlags] (
    [FlagID] int NOT NULL,
    [TransactionNumber] int NOT NULL,
    CONSTRAINT [PK_TransactionFlags] PRIMARY KEY CLUSTERED ([FlagID], [TransactionNumber])
);
GO

CREATE TABLE [dbo].[Transactions] (
    [TransactionNumber] int NOT NULL,
    [Username] nvarchar(255) NULL,
    [RequestType] nvarchar(255) NULL,
    [LoanAuthor] nvarchar(255) NULL,
    [LoanTitle] nvarchar(255) NULL,
    [LoanPublisher] nvarchar(255) NULL,
    [LoanPlace] nvarchar(255) NULL,
    [LoanDate] nvarchar(255) NULL,
    [LoanEdition] nvarchar(255) NULL,
    [PhotoJournalTitle] nvarchar(255) NULL,
    [PhotoJournalVolume] nvarchar(255) NULL,
    [PhotoJournalIssue] nvarchar(255) NULL,
    [PhotoJournalMonth] nvarchar(255) NULL,
    [PhotoJournalYear] nvarchar(255) NULL,
    [PhotoJournalInclusivePages] nvarchar(255) NULL,
    [PhotoArticleAuthor] nvarchar(255) NULL,
    [PhotoArticleTitle] nvarchar(255) NULL,
    [CitedIn] nvarchar(255) NULL,
    [CitedTitle] nvarchar(255) NULL,
    [CitedDate] nvarchar(255) NULL,
    [CitedVolume] nvarchar(255) NULL,
    [CitedPages] nvarchar(255) NULL,
    [NotWantedAfter] nvarchar(255) NULL,
    [AcceptNonEnglish] nvarchar(255) NULL,
    [AcceptAlternateEdition] nvarchar(255) NULL,
    [AEUrl] nvarchar(255) NULL,
    [AEPassword] nvarchar(255) NULL,
    [TransactionStatus] nvarchar(255) NULL,
    [TransactionDate] datetime NULL,
    [ISSN] nvarchar(255) NULL,
    [ILLNumber] nvarchar(255) NULL,
    [ESPNumber] nvarchar(255) NULL,
    [LendingString] nvarchar(255) NULL,
    [BaseFee] money NULL,
    [PerPage] money NULL,
    [Pages] int NULL,
    [DueDate] datetime NULL,
    [RenewalsAllowed] nvarchar(255) NULL,
    [SpecIns] nvarchar(max) NULL,
    [Pieces] int NULL,
    [LibraryUseOnly] nvarchar(255) NULL,
    [AllowPhotocopies] nvarchar(255) NULL,
    [LendingLibrary] nvarchar(255) NULL,
    [ReasonForCancellation] nvarchar(255) NULL,
    [CallNumber] nvarchar(255) NULL,
    [Location] nvarchar(255) NULL,
    [Maxcost] nvarchar(255) NULL,
    [ProcessType] nvarchar(255) NULL,
    [ItemNumber] nvarchar(255) NULL,
    [LenderAddressNumber] int NULL,
    [Ariel] nvarchar(255) NULL,
    [Patron] nvarchar(255) NULL,
    [PhotoItemAuthor] nvarchar(255) NULL,
    [PhotoItemPlace] nvarchar(255) NULL,
    [PhotoItemPublisher] nvarchar(255) NULL,
    [PhotoItemEdition] nvarchar(255) NULL,
    [DocumentType] nvarchar(255) NULL,
    [InternalAcctNo] float NULL,
    [PriorityShipping] nvarchar(255) NULL,
    [Rush] nvarchar(255) NULL,
    [CopyrightAlreadyPaid] nvarchar(255) NULL,
    [WantedBy] nvarchar(255) NULL,
    [SystemID] nvarchar(255) NULL,
    [ReplacementPages] nvarchar(255) NULL,
    [IFMCost] nvarchar(255) NULL,
    [CopyrightPaymentMethod] nvarchar(255) NULL,
    [ShippingOptions] nvarchar(255) NULL,
    [CCCNumber] nvarchar(255) NULL,
    [IntlShippingOptions] nvarchar(255) NULL,
    [ShippingAcctNo] nvarchar(255) NULL,
    [ReferenceNumber] nvarchar(255) NULL,
    [CopyrightComp] nvarchar(255) NULL,
    [TAddress] nvarchar(255) NULL,
    [TAddress2] nvarchar(255) NULL,
    [TCity] nvarchar(255) NULL,
    [TState] nvarchar(255) NULL,
    [TZip] nvarchar(255) NULL,
    [TCountry] nvarchar(255) NULL,
    [TFax] nvarchar(255) NULL,
    [TEMailAddress] nvarchar(255) NULL,
    [TNumber] nvarchar(255) NULL,
    [HandleWithCare] nvarchar(255) NULL,
    [CopyWithCare] nvarchar(255) NULL,
    [RestrictedUse] nvarchar(255) NULL,
    [ReceivedVia] nvarchar(255) NULL,
    [CancellationCode] nvarchar(255) NULL,
    [BillingCategory] nvarchar(255) NULL,
    [CCSelected] nvarchar(255) NULL,
    [OriginalTN] int NULL,
    [OriginalNVTGC] nvarchar(255) NULL,
    [InProcessDate] nvarchar(255) NULL,
    [InvoiceNumber] int NULL,
    [BorrowerTN] int NULL,
    [WebRequestForm] nvarchar(255) NULL,
    [TName] nvarchar(255) NULL,
    [TAddress3] nvarchar(255) NULL,
    [IFMPaid] nvarchar(255) NULL,
    [BillingAmount] money NULL,
    [ConnectorErrorStatus] nvarchar(255) NULL,
    [BorrowerNVTGC] nvarchar(255) NULL,
    [CCCOrder] nvarchar(255) NULL,
    [ShippingDetail] nvarchar(255) NULL,
    [ISOStatus] nvarchar(255) NULL,
    [OdysseyErrorStatus] nvarchar(255) NULL,
    [WorldCatLCNumber] nvarchar(255) NULL,
    [Locations] nvarchar(255) NULL,
    [FlagType] nvarchar(255) NULL,
    [FlagNote] nvarchar(255) NULL,
    [CreationDate] datetime NULL DEFAULT (getdate()),
    [ItemInfo1] nvarchar(255) NULL,
    [ItemInfo2] nvarchar(255) NULL,
    [ItemInfo3] nvarchar(255) NULL,
    [ItemInfo4] nvarchar(255) NULL,
    [ItemInfo5] nvarchar(255) NULL,
    [SpecialService] nvarchar(255) NULL,
    [DeliveryMethod] nvarchar(255) NULL,
    [Web] nvarchar(255) NULL,
    [PMID] nvarchar(255) NULL,
    [DOI] nvarchar(255) NULL,
    [LastOverdueNoticeSent] int NULL,
    [ExternalRequest] int NULL,
    CONSTRAINT [PK_Transactions] PRIMARY KEY CLUSTERED ([TransactionNumber])
);
GO

CREATE TABLE [dbo].[UserNotifications] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Username] nvarchar(255) NULL,
    [ActivityType] nvarchar(255) NULL,
    [NotificationType] nvarchar(255) NULL
);
GO

CREATE TABLE [dbo].[Users] (
    [Username] nvarchar(255) NOT NULL,
    [LastName] nvarchar(255) NULL,
    [FirstName] nvarchar(255) NULL,
    [SSN] nvarchar(255) NULL,
    [Status] nvarchar(255) NULL,
    [EMailAddress] nvarchar(255) NULL,
    [Phone] nvarchar(255) NULL,
    [Department] nvarchar(255) NULL,
    [NVTGC] nvarchar(255) NULL,
    [Password] nvarchar(255) NULL,
    [NotificationMethod] nvarchar(255) NULL,
    [DeliveryMethod] nvarchar(255) NULL,
    [LoanDeliveryMethod] nvarchar(255) NULL,
    [LastChangedDate] datetime NULL,
    [AuthorizedUsers] nvarchar(255) NULL,
    [Cleared] nvarchar(255) NULL DEFAULT N'No',
    [Web] nvarchar(255) NULL,
    [Address] nvarchar(255) NULL,
    [Address2] nvarchar(255) NULL,
    [City] nvarchar(255) NULL,
    [State] nvarchar(255) NULL,
    [Zip] nvarchar(255) NULL,
    [Site] nvarchar(255) NULL,
    [ExpirationDate] datetime NULL,
    [Number] nvarchar(255) NULL,
    [UserRequestLimit] nvarchar(255) NULL,
    [Organization] nvarchar(255) NULL,
    [Fax] nvarchar(255) NULL,
    [ShippingAcctNo] nvarchar(255) NULL,
    [ArticleBillingCategory] nvarchar(255) NULL,
    [LoanBillingCategory] nvarchar(255) NULL,
    [Country] nvarchar(255) NULL,
    [SAddress] nvarchar(255) NULL,
    [SAddress2] nvarchar(255) NULL,
    [SCity] nvarchar(255) NULL,
    [SState] nvarchar(255) NULL,
    [SZip] nvarchar(255) NULL,
    [PasswordHint] nvarchar(255) NULL,
    [SCountry] nvarchar(255) NULL,
    [RSSID] nvarchar(255) NULL,
    [AuthType] nvarchar(255) NULL,
    [UserInfo1] nvarchar(255) NULL,
    [UserInfo2] nvarchar(255) NULL,
    [UserInfo3] nvarchar(255) NULL,
    [UserInfo4] nvarchar(255) NULL,
    [UserInfo5] nvarchar(255) NULL,
    [MobilePhone] nvarchar(255) NULL,
    CONSTRAINT [PK_Users] PRIMARY KEY CLUSTERED ([Username])
);
GO

CREATE TABLE [dbo].[WebPlatformConfig] (
    [ID] int NOT NULL,
    [NVTGC] nvarchar(255) NULL,
    [APIKey] uniqueidentifier NULL,
    [BaseWebserviceUrl] nvarchar(255) NULL,
    [Description] nvarchar(max) NULL,
    [ExternalUserIdMapping] nvarchar(255) NULL,
    CONSTRAINT [PK_WebPlatformConfig] PRIMARY KEY CLUSTERED ([ID])
);
GO
