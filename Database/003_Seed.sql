-- Rows a first start needs: the site ILL, the customization keys the programs read at start, and one
-- staff user. Staff admin's Password holds RalbeTec.Security.Authentication.Password.Encrypt of the
-- password the README states.

INSERT INTO [dbo].[LocalInfo] ([NVTGC], [SystemName], [InstitutionName], [LibraryName])
VALUES (N'ILL', N'ILLiad', N'Library', N'Interlibrary Loan');

INSERT INTO [dbo].[Staff] ([Username], [Password], [UserGroup], [NVTGC], [StaffFirstName], [StaffLastName], [StaffDescription],
    [ClientAccess], [OCLCRSSettingsAccess], [WebCircAccess], [WebReportsAccess], [UserManagerAccess], [CustomizationManagerAccess],
    [BillingManagerAccessBorrowing], [BillingManagerAccessDocDel], [BillingManagerAccessLending], [DatabaseManagerAccess], [ClientPermissions])
VALUES (N'admin', N'8c6976e5b5410415bde908bd4dee15dfb167a9c873fc4bb8a81f6f2ab448a918', N'Admin', N'ILL', N'System', N'Administrator', N'First staff user',
    N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', -1);

INSERT INTO [dbo].[Customization] ([CustKey], [Value], [NVTGC], [Description], [AdminCat], [AdminKey], [AdminType]) VALUES
    (N'VersionCustomizationManager', N'1.0.0.0', N'ILL', N'Version of the Customization Manager this database expects', N'System', N'Version', N'String'),
    (N'VersionClient', N'1.0.0.0', N'ILL', N'Version of the Client this database expects', N'System', N'Version', N'String'),
    (N'SharedServerSupport', N'No', N'ILL', N'Several sites share this server', N'System', N'Shared Server', N'Boolean'),
    (N'SSSLenderAddressesAll', N'No', N'ILL', N'Sites of a shared server share one lender address table', N'System', N'Shared Server', N'Boolean'),
    (N'RoutingOn', N'Yes', N'ILL', N'Routing rules are applied', N'System', N'Routing', N'Boolean'),
    (N'BillingActive', N'No', N'ILL', N'Billing is used for borrowing', N'Billing', N'Borrowing', N'Boolean'),
    (N'BillingActiveDocDel', N'No', N'ILL', N'Billing is used for document delivery', N'Billing', N'Doc Del', N'Boolean'),
    (N'BillingActiveLending', N'No', N'ILL', N'Billing is used for lending', N'Billing', N'Lending', N'Boolean'),
    (N'RequirePasswordOnStaffSwitch', N'Yes', N'ILL', N'A staff switch asks for the password', N'System', N'Staff', N'Boolean'),
    (N'BorrowingRenewalDays', N'14', N'ILL', N'Days a renewal adds', N'Borrowing', N'Renewals', N'Integer'),
    (N'BorrowingSystemIDDefault', N'OCLC', N'ILL', N'System used for new borrowing requests', N'Borrowing', N'Systems', N'String'),
    (N'EMailFromAddress', N'', N'ILL', N'Sender address of notifications', N'E-Mail', N'Sender', N'String'),
    (N'EMailFromName', N'', N'ILL', N'Sender name of notifications', N'E-Mail', N'Sender', N'String'),
    (N'WebURL', N'', N'ILL', N'Address of the web pages', N'Web', N'Address', N'String');
GO

-- A key a request form reads when it opens (the title copy).
INSERT INTO [dbo].[Customization] ([CustKey], [Value], [NVTGC], [Description], [AdminCat], [AdminKey], [AdminType]) VALUES
    (N'CopyTitleToClipboard', N'', N'ILL', N'Process types (comma separated) whose title is copied to the clipboard when a request opens', N'System', N'Request Form', N'String');
GO

-- Outside services: the keys the OCLC, Policies Directory and CCC screens read, pointing at the stand-ins on
-- this machine (stubs/Oclc on 18089: authorization 100100100/alpha is library AAA in Ohio; stubs/WebPlatform
-- on 8380 takes any WSKey; stubs/CopyrightClearanceCenter on 8371: account illstaff/secret).
INSERT INTO [dbo].[Customization] ([CustKey], [Value], [NVTGC], [Description], [AdminCat], [AdminKey], [AdminType]) VALUES
    (N'OCLCILLAuthorization', N'100100100', N'ILL', N'OCLC ILL authorization number', N'OCLC', N'ILL', N'String'),
    (N'OCLCILLPassword', N'alpha', N'ILL', N'OCLC ILL password', N'OCLC', N'ILL', N'String'),
    (N'SystemIDOCLCSymbol', N'AAA', N'ILL', N'OCLC symbol of the library', N'OCLC', N'ILL', N'String'),
    (N'OCLCILLState', N'OH', N'ILL', N'State or province of the library, for regional holdings', N'OCLC', N'ILL', N'String'),
    (N'OCLCILLLoanHoldingsPath', N'', N'ILL', N'Custom holdings path the Holdings button searches for loans', N'OCLC', N'ILL', N'String'),
    (N'OCLCILLArticleHoldingsPath', N'', N'ILL', N'Custom holdings path the Holdings button searches for articles', N'OCLC', N'ILL', N'String'),
    (N'OCLCSRWWebServiceURL', N'http://127.0.0.1:18089/srw', N'ILL', N'Address of the WorldCat search (SRW) service', N'OCLC', N'WorldCat', N'String'),
    (N'OCLCWebServiceV2APIKey', N'standin', N'ILL', N'WSKey for the OCLC Policies Directory', N'OCLC', N'Policies Directory', N'String'),
    (N'CCCUsername', N'illstaff', N'ILL', N'Copyright Clearance Center account', N'Copyright', N'CCC', N'String'),
    (N'CCCPassword', N'secret', N'ILL', N'Copyright Clearance Center password', N'Copyright', N'CCC', N'String');
GO

-- A request sent to OCLC carries its transaction number in Verified as <TN:n>: the OCLC statuses and the OCLC
-- request form read it back from there (WorkFormMapping.cs fills the work form from these rows).
INSERT INTO [dbo].[WorkFormMapping] ([WorkFormType], [NVTGC], [FieldName], [Mapping]) VALUES
    (N'Article', N'ILL', N'Verified', N'<TN:<#TransactionNumber>>'),
    (N'Loan', N'ILL', N'Verified', N'<TN:<#TransactionNumber>>');
GO

-- Keys read with no default: the batch check-in's Print (template documents, empty until a user names them),
-- OCLC item availability (the stand-in takes any WSKey and registry ID), Article Exchange (the OCLC API secret and
-- the web platform row below), Odyssey (a 009 Server on this machine) and Ariel (a folder a user names, or the
-- SQL Server stand-in's database).
INSERT INTO [dbo].[Customization] ([CustKey], [Value], [NVTGC], [Description], [AdminCat], [AdminKey], [AdminType]) VALUES
    (N'BorrowingPrintReturnsDocsArticle', N'', N'ILL', N'Word templates (comma separated) printed for article returns', N'Borrowing', N'Printing', N'String'),
    (N'BorrowingPrintReturnsDocsLoan', N'', N'ILL', N'Word templates (comma separated) printed for loan returns', N'Borrowing', N'Printing', N'String'),
    (N'OCLCItemAvailabilityEnabled', N'Yes', N'ILL', N'A request shows the OCLC item availability of its OCLC number', N'OCLC', N'Item Availability', N'Boolean'),
    (N'OCLCItemAvailabilityWskey', N'standin', N'ILL', N'WSKey for the OCLC item availability query', N'OCLC', N'Item Availability', N'String'),
    (N'OCLCWorldCatRegistryID', N'1', N'ILL', N'WorldCat Registry ID of the library', N'OCLC', N'Item Availability', N'String'),
    (N'OCLCWebServiceV2APISecret', N'standin', N'ILL', N'Secret of the OCLC WSKey, for Article Exchange', N'OCLC', N'Article Exchange', N'String'),
    (N'ILLiadWebPlatformConfig', N'1', N'ILL', N'ID of the WebPlatformConfig row the client uses', N'System', N'Web Platform', N'Integer'),
    (N'ILLiadServerIP', N'127.0.0.1:7968', N'ILL', N'Address of the site''s Odyssey server', N'Odyssey', N'Server', N'String'),
    (N'OdysseySystemID', N'127.0.0.1:7968/ill', N'ILL', N'Odyssey system ID of the site', N'Odyssey', N'Server', N'String'),
    (N'ArielType', N'Folder', N'ILL', N'Where Ariel documents are found: Folder (ArielPath) or Query (the Ariel database)', N'Ariel', N'Receiving', N'String'),
    (N'ArielPath', N'', N'ILL', N'Folder of received Ariel documents', N'Ariel', N'Receiving', N'String'),
    (N'ArielDatabaseAddress', N'127.0.0.1,1433', N'ILL', N'Server of the Ariel database', N'Ariel', N'Receiving', N'String'),
    (N'ArielDatabaseName', N'ILLData', N'ILL', N'Name of the Ariel database', N'Ariel', N'Receiving', N'String'),
    (N'ArielDatabaseUser', N'sa', N'ILL', N'Login of the Ariel database', N'Ariel', N'Receiving', N'String'),
    (N'ArielDatabasePassword', N'x', N'ILL', N'Password of the Ariel database', N'Ariel', N'Receiving', N'String');
GO

-- The site's web platform: stubs/WebPlatform on this machine, which takes any API key.
INSERT INTO [dbo].[WebPlatformConfig] ([ID], [NVTGC], [APIKey], [BaseWebserviceUrl], [Description]) VALUES
    (1, N'ILL', N'6f1c2a4e-0b7d-4c3e-9a5f-2d8e1b7c4a90', N'http://127.0.0.1:8380/', N'Web platform stand-in on this machine');
GO

-- A Z39.50 server profile, so that the Customization Manager's New server menu lists one: yaz-ztest on this machine
-- (package yaz: yaz-ztest tcp:127.0.0.1:9999).
INSERT INTO [dbo].[ZProfiles] ([ProfileName], [Settings]) VALUES
    (N'yaz-ztest', N'Server=127.0.0.1
Port=9999
DBName=Default
SearchTitle=@attr 1=4 "<#Title>"
ZType=XML
ZIdentifier=holding
ZCallNumber=callNumber
ZLocation=localLocation
ZAvailability=circulations/circulation/availableNow/@value
AvailabilityType=RegExp
AvailabilityRegExp=^1$');
GO

-- A second site for a shared server (Account= lines in Logon.dbc and SharedServerSupport Yes): the SQL Server stand-in
-- reports a site for each LocalInfo row but ILL's. Staff shared (password shared) may work in every site's work group.
INSERT INTO [dbo].[LocalInfo] ([NVTGC], [SystemName], [InstitutionName], [LibraryName])
VALUES (N'BRANCH', N'ILLiad', N'Library', N'Branch Library');

INSERT INTO [dbo].[Staff] ([Username], [Password], [UserGroup], [NVTGC], [StaffFirstName], [StaffLastName], [StaffDescription],
    [ClientAccess], [OCLCRSSettingsAccess], [WebCircAccess], [WebReportsAccess], [UserManagerAccess], [CustomizationManagerAccess],
    [BillingManagerAccessBorrowing], [BillingManagerAccessDocDel], [BillingManagerAccessLending], [DatabaseManagerAccess], [ClientPermissions])
VALUES (N'shared', N'a4d26868017c0ccffe2efe50944ef4211834660cca834c6e9f86dec6a88246fa', N'Admin', N'All', N'Shared', N'Server', N'Staff of every site',
    N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', N'Yes', -1);
GO
