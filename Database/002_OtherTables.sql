-- Tables that only the plain SqlCommand/SqlDataAdapter code of 004, 010, 011, 012 and 014 reads and
-- writes (no domain object in 003); columns taken from that code's SQL and row["..."] reads.

CREATE TABLE [dbo].[CustomizationTracking] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CustKey] nvarchar(50) NULL, [NVTGC] nvarchar(20) NULL,
    [ChangedBy] nvarchar(50) NULL, [ChangedTime] datetime NULL, [ValueChangedFrom] nvarchar(max) NULL, [ValueChangedTo] nvarchar(max) NULL);
CREATE TABLE [dbo].[Billing] ([TransactionNumber] int NOT NULL PRIMARY KEY, [InternalNo] int NULL, [Processed] nvarchar(10) NULL DEFAULT N'No',
    [InvoiceDate] datetime NULL, [InvoiceNumber] int NULL, [BillingAmount] money NULL, [BillingCategory] nvarchar(50) NULL, [NVTGC] nvarchar(20) NULL);
CREATE TABLE [dbo].[BillingDetails] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TransactionNumber] int NOT NULL, [ChargeDate] datetime NULL,
    [ChargeType] nvarchar(50) NULL, [Amount] money NULL, [Description] nvarchar(255) NULL);
CREATE TABLE [dbo].[BillingDefaults] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [ProcessType] nvarchar(20) NULL, [Category] nvarchar(50) NULL,
    [NVTGC] nvarchar(20) NULL, [BaseFee] money NULL, [PerPage] money NULL);
CREATE TABLE [dbo].[Invoices] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [InvoiceNumber] int NULL, [TransactionNumber] int NULL, [InvoiceDate] datetime NULL);
CREATE TABLE [dbo].[Citation] ([TransactionNumber] int NOT NULL PRIMARY KEY, [Citation] nvarchar(max) NULL);
CREATE TABLE [dbo].[CopyrightSessions] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TransactionNumber] int NULL, [OrderDetail] nvarchar(255) NULL, [SessionDate] datetime NULL);
CREATE TABLE [dbo].[ElecDelAddresses] ([Address] nvarchar(255) NOT NULL, [Symbol] nvarchar(50) NULL, [SystemID] nvarchar(20) NULL);
CREATE TABLE [dbo].[EMailImport] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [EMailImportName] nvarchar(50) NULL, [TableName] nvarchar(50) NULL,
    [FieldName] nvarchar(50) NULL, [Tag] nvarchar(255) NULL);
CREATE TABLE [dbo].[GroupsLink] ([GroupNumber] int NOT NULL, [LenderString] nvarchar(50) NOT NULL, CONSTRAINT [PK_GroupsLink] PRIMARY KEY ([GroupNumber], [LenderString]));
CREATE TABLE [dbo].[ISOControl] ([ISONumber] nvarchar(50) NOT NULL, [TransactionNumber] int NULL, [ISOStatus] nvarchar(50) NULL, [DateTime] datetime NULL);
CREATE TABLE [dbo].[ISOExchange] ([ISONumber] nvarchar(50) NULL, [Level1] int NULL, [Level2] int NULL, [Level3] int NULL, [Level4] int NULL,
    [Level5] int NULL, [Level6] int NULL, [Field] nvarchar(100) NULL, [Value] nvarchar(max) NULL);
CREATE TABLE [dbo].[SystemInformation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Source] nvarchar(50) NULL, [Type] nvarchar(50) NULL, [Information] nvarchar(max) NULL);
CREATE TABLE [dbo].[Log] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Source] nvarchar(50) NULL, [LogDate] datetime NULL DEFAULT (getdate()), [Message] nvarchar(max) NULL);
CREATE TABLE [dbo].[EventLog] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [LogDate] datetime NULL DEFAULT (getdate()), [Staff] nvarchar(50) NULL,
    [Subject] nvarchar(255) NULL, [Status] nvarchar(50) NULL, [Details] nvarchar(max) NULL, [NVTGC] nvarchar(20) NULL);
CREATE TABLE [dbo].[OCLCRequestFieldDisplayOrder] ([ProcessType] nvarchar(20) NOT NULL, [Field] nvarchar(100) NOT NULL, [DisplayOrder] int NULL);
CREATE TABLE [dbo].[OdysseyReceived] ([DocumentIDTemp] nvarchar(100) NOT NULL PRIMARY KEY, [TransactionNumber] int NULL, [Status] nvarchar(20) NULL,
    [Receiver] nvarchar(50) NULL, [Sender] nvarchar(255) NULL, [ILLNumber] nvarchar(50) NULL, [Path] nvarchar(255) NULL, [DateReceived] datetime NULL);
CREATE TABLE [dbo].[tblReceived] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Path] nvarchar(255) NULL);
CREATE TABLE [dbo].[PrintSessions] ([SessionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [ProcessType] nvarchar(20) NULL,
    [PrintDateTime] datetime NULL, [PrintType] nvarchar(50) NULL, [ItemsPrinted] int NULL);
CREATE TABLE [dbo].[PrintDetails] ([SessionID] int NOT NULL, [TransactionNumber] int NOT NULL);
CREATE TABLE [dbo].[UserAccounts] ([InternalNo] int NOT NULL PRIMARY KEY, [AccountNo] nvarchar(50) NULL, [Type] nvarchar(20) NULL, [Valid] nvarchar(10) NULL,
    [Description] nvarchar(255) NULL, [Active] nvarchar(10) NULL, [CCExpirationDate] nvarchar(20) NULL, [CCNameOnCard] nvarchar(100) NULL);
CREATE TABLE [dbo].[UserAccountsLink] ([InternalNo] int NOT NULL, [Username] nvarchar(50) NOT NULL);
CREATE TABLE [dbo].[UserNotes] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Username] nvarchar(50) NULL, [NoteDate] datetime NULL,
    [Note] nvarchar(max) NULL, [AddedBy] nvarchar(50) NULL);
CREATE TABLE [dbo].[WorkFormMapping] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [WorkFormType] nvarchar(50) NULL, [NVTGC] nvarchar(20) NULL,
    [FieldName] nvarchar(100) NULL, [Mapping] nvarchar(255) NULL);
CREATE TABLE [dbo].[WorldCatInformation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TransactionNumber] int NULL, [OCLCNumber] nvarchar(50) NULL,
    [Type] nvarchar(50) NULL, [Data] nvarchar(max) NULL);
CREATE TABLE [dbo].[BorrowingRequests] ([TransactionNumber] int NOT NULL PRIMARY KEY, [RequestText] nvarchar(max) NULL);
CREATE TABLE [dbo].[BarometerExclusions] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [AlertType] nvarchar(50) NULL, [ProcessType] nvarchar(20) NULL,
    [TransactionStatus] nvarchar(100) NULL, [NVTGC] nvarchar(20) NULL);
CREATE TABLE [dbo].[TransactionStatuses] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [ProcessType] nvarchar(20) NULL, [TransactionStatus] nvarchar(100) NULL);
CREATE TABLE [dbo].[ZServerConfig] ([ServerConfigNumber] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [Name] nvarchar(100) NULL,
    [Server] nvarchar(255) NULL, [Port] int NULL, [DBName] nvarchar(100) NULL, [AuthUser] nvarchar(100) NULL, [AuthPass] nvarchar(100) NULL,
    [ServerType] nvarchar(50) NULL, [ZType] nvarchar(50) NULL, [ZIdentifier] nvarchar(50) NULL, [ZCallNumber] nvarchar(50) NULL, [ZLocation] nvarchar(50) NULL,
    [ZAvailability] nvarchar(50) NULL, [AvailabilityType] nvarchar(50) NULL, [AvailabilityRegExp] nvarchar(255) NULL, [AvailableText] nvarchar(255) NULL,
    [AvailableTextType] nvarchar(50) NULL, [NotAvailableText] nvarchar(255) NULL, [NotAvailableTextType] nvarchar(50) NULL,
    [SearchAuthor] nvarchar(50) NULL, [SearchTitle] nvarchar(50) NULL, [SearchISBN] nvarchar(50) NULL, [SearchISSN] nvarchar(50) NULL,
    [SearchCallNumber] nvarchar(50) NULL, [SearchDate] nvarchar(50) NULL, [SearchKeywordAuthor] nvarchar(50) NULL, [SearchKeywordTitle] nvarchar(50) NULL,
    [SearchSystemNumber] nvarchar(50) NULL, [DefaultSearch] nvarchar(50) NULL);
CREATE TABLE [dbo].[ZSearches] ([SearchNumber] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [SearchName] nvarchar(100) NULL,
    [ServerConfigNumbers] nvarchar(255) NULL, [SortOrder] int NULL, [DefaultSearch] nvarchar(50) NULL);
CREATE TABLE [dbo].[ZProfiles] ([ProfileName] nvarchar(100) NOT NULL PRIMARY KEY, [Settings] nvarchar(max) NULL);
CREATE TABLE [dbo].[CustomDropDown] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CustDropDown] nvarchar(50) NULL, [NVTGC] nvarchar(20) NULL,
    [LabelName] nvarchar(255) NULL, [LabelValue] nvarchar(255) NULL, [SortOrder] int NULL);
-- Customization tables that 012 lists for editing (FormCustomization.ItemsAndWizard.cs) and reads with SELECT *; a table
-- whose rows start filtered by work group has an NVTGC column.
CREATE TABLE [dbo].[ReasonsForCancellation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [Reason] nvarchar(255) NULL, [Explanation] nvarchar(max) NULL);
CREATE TABLE [dbo].[DocDelNotFoundReasons] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [Reason] nvarchar(255) NULL, [Explanation] nvarchar(max) NULL);
CREATE TABLE [dbo].[LendingReasonsForCancellation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [Reason] nvarchar(255) NULL, [Explanation] nvarchar(max) NULL);
CREATE TABLE [dbo].[LendingReasonsForCond] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [Reason] nvarchar(255) NULL, [Explanation] nvarchar(max) NULL);
CREATE TABLE [dbo].[OdysseyAccess] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [IPAddress] nvarchar(50) NULL, [Description] nvarchar(255) NULL);
CREATE TABLE [dbo].[GAC] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [GroupSymbol] nvarchar(50) NULL, [Description] nvarchar(255) NULL);
CREATE TABLE [dbo].[OCLCStatusOverride] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [OCLCStatus] nvarchar(50) NULL, [TransactionStatus] nvarchar(50) NULL);
CREATE TABLE [dbo].[CustomQueues] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [QueueName] nvarchar(50) NULL, [ProcessType] nvarchar(20) NULL);
CREATE TABLE [dbo].[BillingAdditions] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [Description] nvarchar(255) NULL, [Amount] money NULL);
CREATE TABLE [dbo].[BillingServiceLevels] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [ProcessType] nvarchar(20) NULL, [ServiceLevel] nvarchar(50) NULL, [Fee] money NULL);
CREATE TABLE [dbo].[BillingServiceType] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [ProcessType] nvarchar(20) NULL, [ServiceType] nvarchar(50) NULL, [Fee] money NULL);
CREATE TABLE [dbo].[BillingShippingFees] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [ProcessType] nvarchar(20) NULL, [ShippingMethod] nvarchar(50) NULL, [Fee] money NULL);
CREATE TABLE [dbo].[UserValidation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [FieldName] nvarchar(50) NULL, [Required] bit NULL);
CREATE TABLE [dbo].[WebFormValues] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [FieldName] nvarchar(50) NULL, [FieldValue] nvarchar(255) NULL);
CREATE TABLE [dbo].[OpenURLMapping] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [OpenURLField] nvarchar(50) NULL, [ILLiadField] nvarchar(50) NULL);
CREATE TABLE [dbo].[WebValidation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [FieldName] nvarchar(50) NULL, [Required] bit NULL);
CREATE TABLE [dbo].[DisplayStatuses] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL, [TransactionStatus] nvarchar(50) NULL, [DisplayStatus] nvarchar(255) NULL);
GO

-- On a shared server each site reads its own Users/LenderAddresses; the ALL views show every site's rows.
CREATE VIEW [dbo].[UsersALL] AS SELECT * FROM Users;
CREATE VIEW [dbo].[LenderAddressesALL] AS SELECT * FROM LenderAddresses;
GO

-- The lenders' reasons for saying no to a request's OCLC request (the request's history shows them).
CREATE TABLE [dbo].[ReasonForNoHistory] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TransactionNumber] int NULL, [RequestID] int NULL,
    [OCLCNumber] nvarchar(50) NULL, [Lender] nvarchar(50) NULL, [ReasonForNo] nvarchar(255) NULL, [ReasonDate] datetime NULL);
GO

-- The reasons staff pick when cancelling or conditionalizing a request, with the code each external system takes.
CREATE TABLE [dbo].[ReasonForCancellation] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [ProcessType] nvarchar(20) NULL, [NVTGC] nvarchar(20) NULL,
    [Reason] nvarchar(255) NULL, [DefaultNote] nvarchar(max) NULL, [OCLCCode] nvarchar(50) NULL, [DoclineCode] nvarchar(50) NULL);
CREATE TABLE [dbo].[ReasonForConditional] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [NVTGC] nvarchar(20) NULL,
    [Reason] nvarchar(255) NULL, [DefaultNote] nvarchar(max) NULL, [OCLCCode] nvarchar(50) NULL, [DoclineCode] nvarchar(50) NULL);
GO

-- The citation of a request as the patron first sent it, kept when staff edit the citation.
CREATE TABLE [dbo].[OriginalRequest] ([TransactionNumber] int NOT NULL PRIMARY KEY, [OriginalPhotoJournalTitle] nvarchar(255) NULL,
    [OriginalLoanTitle] nvarchar(255) NULL, [OriginalLoanAuthor] nvarchar(255) NULL);
GO

-- The lender's invoice of a borrowing request, as the request window enters it.
CREATE TABLE [dbo].[BorrowingInvoices] ([TransactionNumber] int NOT NULL PRIMARY KEY, [InvoiceNumber] nvarchar(50) NULL, [ItemAmount] money NULL,
    [OtherFees] money NULL, [InvoiceDate] datetime NULL, [EntryDate] datetime NULL);
GO
