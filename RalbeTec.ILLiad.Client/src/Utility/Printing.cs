/*
 * Writes transaction data to an Excel workbook that serves as a print queue, mail-merges Word
 * templates against it and records print sessions in the database. Tables arrive directly or
 * through an IPrintStrategy. FillPrintQueue or AppendToQueue write a PrintQueue sheet with full
 * column names and, optionally, a LegacyQueue sheet with names cut to 10 characters. PerformMerges
 * then resolves each template, and MergeDocument drives Word through late-bound COM calls to
 * merge, print or show it. PrintRequests runs a whole queue batch: the query, session and detail
 * rows, status changes, piece duplication, and printing of the article, loan and combined files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.IO;
using SpreadsheetGear;
using SpreadsheetGear.Data;
using System.Drawing.Printing;
using System.Reflection;
using System.ComponentModel;
using log4net;
using System.Collections;

using RalbeTec.ILLiad.Client.Exceptions;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Client.PrintStrategies;
using DevExpress.XtraGrid; 
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client.Utility
{
    /// <summary>
    /// Ported over from LendingPrintSessions, BorrowingPrintSessions, DocDelivPrintSessions 
    /// then centralized after conversion from VB to C#.
    /// </summary>
    public static class Printing
    {
        #region Private Static Fields

        /// <summary>
        /// Logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Sheet that holds every column under its full name, with dots turned into underscores.
        /// Print(string, string) checks it for rows, and MergeDocument queries it when any merge
        /// field is longer than 10 characters.
        /// </summary>
        private const string PrintQueueWorksheetName = "PrintQueue";
        /// <summary>
        /// Sheet whose headers are cut to at most 10 characters, with numbered suffixes when names
        /// clash. MergeDocument queries it when every merge field fits in 10 characters.
        /// </summary>
        private const string LegacyQueueWorksheetName = "LegacyQueue";

        #endregion

        #region Public Static Fields

        /// <summary>
        /// Path to Local Data Source File.
        /// </summary>
        public static readonly string DataSourcePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ILLiad\\Print");
        
        #endregion

        #region Private Static Methods

        /// <summary>
        /// Truncates cells to support excel cell length maximums.
        /// </summary>
        /// <param name="table">The DataTable that will be exported to Excel.</param>
        private static void TruncateCells(DataTable table)
        {
            // Flattens every string value in the table. OfType<string> drops DBNull and non-string
            // values, so a table whose rows hold no strings at all also takes the "no rows" branch
            // below.
            var stringCells = table.Rows.Cast<DataRow>().SelectMany(row => row.ItemArray.OfType<string>());
            if (stringCells.Count() > 0)
            {
                var maxCellSize = stringCells.Max(str => str.Length);
                // 32767 is the per-cell cap this code enforces. The full scan below runs only when
                // at least one value is longer: for example, a 40000-character note is cut to its
                // first 32767 characters, while shorter values stay unchanged.
                if (maxCellSize > 32767)
                {
                    log.InfoFormat("Found column data exceeding excel cell limits. Maximum size found: {0}", maxCellSize);
                    foreach (DataColumn column in table.Columns)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            // The type test skips DBNull and numeric cells. The cast is needed
                            // because the row indexer returns object.
                            if (row[column] is string && ((string) row[column]).Length > 32767)
                            {
                                log.DebugFormat("Truncating value. {0}", row[column]);
                                // Writes back into the caller's table, so the shortened value is
                                // what every later user of printTable sees, including the merged
                                // documents.
                                row[column] = ((string) row[column]).Substring(0, 32767);
                            }
                        }
                    }
                    log.DebugFormat("Completed truncating cell data");
                }
            }
            else
            {
                // Only logged; the table is left as it is.
                log.Debug("No rows found. Truncation is being skipped.");
            }
        }

        /// <summary>
        /// Resolves a template name to a full path in a fixed order. A rooted name is returned as
        /// is. Otherwise the PrintDocumentsPath customization folder is tried, and the Print folder
        /// under the application's startup path is the fallback. Example: with
        /// failToLocalPathIfFileNotFound true, "Slip.docx" missing from the configured folder
        /// becomes StartupPath\Print\Slip.docx.
        /// </summary>
        public static string BuildPrintDocumentsPath(string filename, bool failToLocalPathIfFileNotFound)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Getting path to {0}", filename);
            }
            string fullPath = "";
            // Determine if filename already contains full path
            if (!Path.IsPathRooted(filename))
            { // The filename doesn't contain a full path

                Customization customization;
                // Shared-server installs keep customizations per site, so the site name selects
                // which set is read. The same choice is repeated in MergeDocument,
                // GetDeliveryMethod and PrintRequests.
                if (Settings.IsSharedServer)
                {
                    customization = Customization.Create(Settings.Site);
                }
                else
                {
                    customization = Customization.Create();
                }

                string printingDocumentsPath = "";
                if (customization.Exists("PrintDocumentsPath"))
                {
                    // we have a Print Documents Path in the Customizations.xml file
                    printingDocumentsPath = customization.ReadString("PrintDocumentsPath","");
                    log.InfoFormat("PrintDocumentsPath key found ({0}).", printingDocumentsPath);
                    fullPath = Path.Combine(printingDocumentsPath, filename);
                    if (File.Exists(fullPath))
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("File exists in print documents path.");
                        }
                        log.InfoFormat("Full file path is {0}", fullPath);
                        // An existing file in the configured folder is returned without looking at
                        // the local folder.
                        return fullPath;
                    }
                    else
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("File does not exist in the print documents path.");
                        }
                        //attempt to locate to the local path instead
                        if (!failToLocalPathIfFileNotFound)
                        {
                            // Reached only when the file is absent from the configured folder and
                            // the flag is false. The caller then gets a path that does not exist,
                            // which PerformMerges reports as a missing template.
                            log.InfoFormat("Full file path is {0}", fullPath);
                            return fullPath;
                        }
                    }
                }
                else
                {
                    log.Info("PrintDocumentsPath key not found.");
                    
                }
                // The Customization.xml does not contain a PrintDocumentsPath
                fullPath = Path.Combine(Path.Combine(Application.StartupPath,"Print"), filename);
                // Reached both when the key is absent and when the configured folder lacks the
                // file with the flag set. The local path is returned even if the file is not there
                // either, so the existence check is left to the caller.
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("Using local print directory for file path ({0}).", fullPath);
                }
                // Since the Print directory doesn't exist create it to correct the error
                if (!Directory.Exists(Path.Combine(Application.StartupPath, "Print")))
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Local print directory does not exist, creating it.");
                    }
                    // Only the folder is created, not the template, so callers still need their
                    // own File.Exists check.
                    Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Print"));
                }
            }
            else
            { // The filename does contain a full path, so we know the print path
                if (log.IsDebugEnabled)
                {
                    log.Debug("Filename already contains a full path.  Using it.");
                }
                // A rooted filename skips the customization lookup and the existence checks
                // entirely.
                fullPath = filename;
            }
            log.InfoFormat("Full file path is {0}", fullPath);
            return fullPath;
        }

        /// <summary>
        /// Invokes the Print functionality and handles any error
        /// This can be an expensive operation to prepare the data
        /// </summary>
        /// <param name="printStrategy">The <see cref="IPrintStrategy"/> Encapsulated data for printing.</param>
        /// <returns>True if Word Documents merged and printed correctly.</returns>
        public static bool Print(IPrintStrategy printStrategy)
        {
            // GetDataTable is called once here. The call routes through the four-argument
            // overload, which passes true for the legacy sheet, so this path always writes the
            // LegacyQueue sheet as well.
            return Print(printStrategy.GetDataTable(), printStrategy.XlsOutputFile, printStrategy.TemplateDocuments, printStrategy.PerformTemplateMerge);

        }

        public static bool Print(DataTable printTable, string outputXLSFile, string templateDocuments)
        {
            // Shorthand that always merges and always writes the LegacyQueue sheet.
            return Print(printTable, outputXLSFile, templateDocuments, true, true);
        }

        /// <summary>
        /// Merges each template against the workbook at xlsPath and folds per-template failures
        /// into one outcome. Templates are split on commas or pipes, so "Slip.docx,
        /// Label.docx|Card.docx" gives three names. Each name is trimmed and resolved with the
        /// local-folder fallback. A false return from MergeDocument flips the result without
        /// stopping the loop.
        /// </summary>
        private static bool PerformMerges(string templateDocuments, string xlsPath)
        {
            bool returnValue = true;
            // Counts templates whose merge threw an InvalidFilter PrintException. It is compared
            // with the template count afterwards to tell "every filter excluded everything" apart
            // from a partial failure.
            int invalidFilterCount = 0;
            var missingTemplateFiles = new List<string>();
            var potentialPrintExceptions = new List<PrintException>();

            // A blank list fails before any path resolution or Word work starts.
            if (string.IsNullOrEmpty(templateDocuments.Trim()))
            {
                log.Error("Template documents are not defined");
                return false;
            }

            // RemoveEmptyEntries drops the empty piece between ",,", but a piece made only of
            // spaces survives the split and is trimmed to an empty name below.
            string[] templateArray = templateDocuments.Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string templateDocument in templateArray)
            {
                string fullPath = BuildPrintDocumentsPath(templateDocument.Trim(),true);

                // Only PrintException is caught per template. Other exceptions end the loop and
                // reach the caller, such as the FileNotFoundException that MergeDocument throws
                // before its own handlers.
                try
                {
                    if (File.Exists(fullPath))
                    { //Merge the document
                        if (!MergeDocument(fullPath, xlsPath))
                        {
                            returnValue = false;
                        }
                    }
                    else
                    {
                        log.WarnFormat("Print Template {0} was not found", fullPath);
                        // A missing file is recorded as a MissingTemplate PrintException with the
                        // path as Detail, so ShowInvalidTemplateErrors can list it later.
                        potentialPrintExceptions.Add(new PrintException(null) {ErrorType = PrintErrorType.MissingTemplate, Detail = fullPath });
                        missingTemplateFiles.Add(fullPath);
                        returnValue = false;
                    }
                } catch (PrintException pe)
                {
                    potentialPrintExceptions.Add(pe);
                    // Filter failures are counted but do not set returnValue to false. A mix of
                    // one filtered-out template and one good merge therefore still returns true.
                    if (pe.ErrorType == PrintErrorType.InvalidFilter)
                    {
                        invalidFilterCount++;
                    }
                    
                }
                
            }
            // Example: two templates that both threw InvalidFilter give 2 == 2, so the user is
            // warned and an InvalidFilter exception is raised. A list made only of separators,
            // such as ",|", splits to zero entries, so both counts are 0 and this branch is taken
            // too.
            if (invalidFilterCount == templateArray.Length)
            {
                var messageResult = XtraMessageBox.Show("Filters on the print templates prevented records from being printed properly.",
                    "No records printed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw new PrintException(null) {ErrorType = PrintErrorType.InvalidFilter};
            }
            else if (!returnValue && missingTemplateFiles.Count > 0)
            {
                // When any template was missing, every collected PrintException, missing ones and
                // filter ones alike, is attached to one wrapper through Data, keyed by itself.
                // PrintRequests and ShowInvalidTemplateErrors read them back from Data.Keys.
                var invalidTemplate = new PrintException(null);
                potentialPrintExceptions.ForEach(pe => invalidTemplate.Data.Add(pe,pe));
                throw invalidTemplate;
            }

            // Reached when no template was missing and not every one failed its filter. False here
            // means some MergeDocument call reported a failure.
            return returnValue;
        }

    

        /// <summary>
        /// Gathers MissingTemplate errors from the exception itself and from any PrintException
        /// keys in its Data, then shows them in one warning. If none are missing-template errors,
        /// nothing is shown.
        /// </summary>
        public static void ShowInvalidTemplateErrors(PrintException ex) {
            var missingTemplateExceptions = new List<PrintException>();
            if (ex.ErrorType == PrintErrorType.MissingTemplate) {
                missingTemplateExceptions.Add(ex);
            }
            if (ex.Data.Count > 0) {

                foreach (object o in ex.Data.Keys) {
                    if (o is PrintException) {
                        PrintException printException = (PrintException)o;
                        if (printException.ErrorType == PrintErrorType.MissingTemplate) {
                            missingTemplateExceptions.Add(printException);
                        }
                    }
                }
            }
            if (missingTemplateExceptions.Count > 0) {

                // Example: two missing paths produce "The following template files were not
                // found." followed by a blank line and one path per line. A single path uses
                // "file" and "was" instead.
                bool pluralize = missingTemplateExceptions.Count > 1;
                var missingTemplates = missingTemplateExceptions.Select(exception =>exception.Detail).ToList();
                var messageResult = XtraMessageBox.Show(string.Format("The following template file{0} {1} not found.{2}{2}{3}"
                        , pluralize ? "s" : string.Empty, pluralize ? "were" : "was", Environment.NewLine, string.Join(Environment.NewLine, missingTemplates))
                    , "No records printed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints XLS file with merges to template documents.
        /// </summary>
        /// <param name="xlsFile">XLS file generated by printing queries.</param>
        /// <param name="templateDocuments">Templates that will be merged using the XLS Data.</param>
        /// <returns>True if Word Documents merged correctly.</returns>
        /// <remarks>
        /// return value True, this is due to the exception being
        /// thrown. If not exception > false and if no merges happen it returns true.
        /// </remarks>
        public static bool Print(string xlsFile, string templateDocuments) {
            // Merges an already written queue file without rebuilding it. The file name is
            // resolved like any output name, so a relative name lands under DataSourcePath.
            try {

                string xlsPath = GetOutputXlsPath(xlsFile);
                //confirm exists:
                if (!File.Exists(xlsPath)) {
                    log.ErrorFormat("{0} does not exist.", xlsPath);
                    // This FileNotFoundException is caught by the general handler below, logged
                    // and rethrown to the caller.
                    throw new FileNotFoundException(string.Format("Print XLSX file {0} was not found", xlsPath), xlsPath);
                }

                IWorkbook workbook = Factory.GetWorkbook(xlsPath);
                // An unreadable or sheetless workbook returns false rather than throwing.
                if (workbook == null || workbook.Worksheets.Count == 0) {
                    log.ErrorFormat("Workbooks not found in {0}.", xlsPath);
                    return false;
                }

                // Only the PrintQueue sheet, found by name, is checked for rows. The LegacyQueue
                // sheet, if present, is not inspected.
                IWorksheet sheet = workbook.Worksheets[PrintQueueWorksheetName];
                int totalRows = sheet.UsedRange.RowCount;
                if (totalRows == 0) {
                    log.ErrorFormat("No Rows found in {0}.", sheet.Name);
                    return false;
                }

                // Any PrintException from the merges passes through the first catch untouched.
                return PerformMerges(templateDocuments, xlsPath);

            } catch (PrintException) {
                // PrintException is rethrown without logging so its ErrorType and Data reach the
                // caller; every other exception gets a log entry first.
                throw;
            } catch (Exception ex) {
                log.ErrorFormat("Printing failed. {0}", ex.Message);
                if (log.IsDebugEnabled) {
                    log.Error(ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Invokes the Print functionality.        
        /// </summary>
        /// <param name="printTable">Transaction data for printing.</param>
        /// <param name="outputXLSFile">The name of the XLSX file that will be
        /// generated by the print queries.</param>
        /// <param name="templateDocuments">The word templates to use during
        /// print processing.</param>
        /// <param name="performMerge">True to perform the Mail Merge after
        /// the print queue has been filled.</param>
        /// <returns>True if Word Documents merged correctly.</returns>
        public static bool Print(DataTable printTable
            , string outputXLSFile
            , string templateDocuments
            , bool performMerge)
        {
            return Print(printTable, outputXLSFile, templateDocuments, performMerge, true);
        }

        /// <summary>
        /// Maps a relative output name into DataSourcePath and creates that folder on first use;
        /// rooted paths pass through unchanged. Example: "StacksP.xlsx" becomes
        /// DataSourcePath\StacksP.xlsx.
        /// </summary>
        private static string GetOutputXlsPath(string outputXLSFile) {
            //if a full path has not been defined use the Print temp directory (originally ILLiad\Print)
            string outputPath;
            if (!Path.IsPathRooted(outputXLSFile)) {
                if (!Directory.Exists(DataSourcePath)) {
                    Directory.CreateDirectory(DataSourcePath);
                }
                outputPath = Path.Combine(DataSourcePath, outputXLSFile);
            } else {
                outputPath = outputXLSFile;
            }

            return outputPath;
        }

        /// <summary>
        /// Core print path: fill the workbook queue, then merge templates over it. The order
        /// matters because PerformMerges and Word read the file that FillPrintQueue has just saved.
        /// </summary>
        public static  bool Print(DataTable printTable
                        , string outputXLSFile
                        , string templateDocuments
                        , bool performMerge
                        , bool createLegacyWorksheet) {

            try {
                // if we have > 255 fields, alert the user
                if (printTable.Columns.Count > 255)
                {
                    // The warning does not stop the print: every column is still written to the
                    // workbook.
                    XtraMessageBox.Show(
                        string.Format("The number of fields ({0}) for this print operation exceeds the maximum number of fields (255) supported by Microsoft Word's mail merge feature.{1}Additional fields will not be available in the merged document.",
                        printTable.Columns.Count, Environment.NewLine), "Warning");
                }
                
                string outputPath = GetOutputXlsPath(outputXLSFile);

                //Fill the printing queue, will return if it had errors.
                if (!FillPrintQueue(printTable, outputPath, createLegacyWorksheet)) {
                    // FillPrintQueue reports its own failures, including the file-in-use message
                    // box, so this just returns false.
                    return false;
                }

                //Return if there is no data or we are not merging.
                if (!performMerge || printTable.Rows.Count == 0) {
                    // An empty table still produces a workbook with headers only, but no merge
                    // runs, so Word is never started for zero records.
                    return true;
                }

                return PerformMerges(templateDocuments, outputPath);

            } catch (Exception ex) {

                log.ErrorFormat("Printing failed. {0}", ex.Message);
                // Logs only the message, then rethrows, so PrintException data from PerformMerges
                // reaches PrintRequests intact.
                throw;
            }
        }

        /// <summary>
        /// Opens a word document to train the user about the available merge fields.
        /// </summary>
        /// <param name="document">Path to the word document that will explain available fields.</param>
        private static void OpenTemplateDocument(string document) {
            // Hands the path to Process.Start and does not wait for it; any failure is only
            // logged.
            try {
                log.DebugFormat("Opening Template Document: {0}", document);

                var p = new Process();
                p.StartInfo.FileName = document;
                p.Start();
            } catch (Exception ex) {
                log.ErrorFormat("Error opening template document ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Debug(ex);
                }
            }
        }

        /// <summary>
        /// Fills the printing connection with data.
        /// </summary>
        /// <param name="printTable">Transaction data for printing.</param>
        /// <returns>True if printing queue was filled correctly.</returns>
        public static bool FillPrintQueue(IPrintStrategy printStrategy) {
            // Writes the strategy's data with the LegacyQueue sheet included and replaces any
            // existing file rather than appending to it.
            return FillPrintQueue(printStrategy.GetDataTable(), printStrategy.XlsOutputFile);
        }

        public static bool FillPrintQueue(DataTable printTable, string outputXLSFile) {

            return FillPrintQueue(printTable, outputXLSFile, true);
        }

        /// <summary>
        /// Builds a fresh workbook from the table and saves it over the output file, so any earlier
        /// queue in that file is lost. With createLegacyWorksheet, the first sheet becomes
        /// LegacyQueue and a PrintQueue sheet is added; without it, the single PrintQueue sheet is
        /// the first sheet. Any exception is logged and turned into false.
        /// </summary>
        public static bool FillPrintQueue(DataTable printTable, string outputXLSFile, bool createLegacyWorksheet) {

            try {
                // Truncation runs before the data is copied and edits the caller's table in place.
                TruncateCells(printTable);

                string outputPath = GetOutputXlsPath(outputXLSFile);

                // To work around an issue with reading the data back from Excel if they use some types of Internationalization on their OS, use the experimental setting "OleDbOpenXmlWorkaround".
                // This will cause data read from Excel to be treated as location-neutral (e.g. Culture=InvariantCulture).  See http://support.microsoft.com/kb/306022 for more information about reading xlsx files.
                using(IWorkbookSet IWorkbookSet = Factory.GetWorkbookSet()) {

                    IWorkbookSet.Experimental = "OleDbOpenXmlWorkaround";

                    // A new workbook starts with a default sheet, which is reused below as either
                    // the legacy sheet or the print queue sheet.
                    IWorkbook workbook = IWorkbookSet.Workbooks.Add();


                    IWorksheet legacyWorksheet;
                    if (createLegacyWorksheet)
                    {                        
                        legacyWorksheet = workbook.Worksheets[0];
                        legacyWorksheet.Name = LegacyQueueWorksheetName;

                        // Tracks the names already written to the legacy header, compared
                        // case-insensitively. The value is a per-prefix counter used only to build
                        // the numbered suffixes.
                        var newColumnNames = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

                        foreach (DataColumn column in printTable.Columns)
                        {
                            string truncatedName = column.ColumnName;
                            if (truncatedName.Contains("."))
                            {
                                // Keeps only the text after the first dot, so
                                // "Transactions.TransactionNumber" becomes "TransactionNumber".
                                // With two dots, whatever follows the second dot is dropped.
                                truncatedName = truncatedName.Split('.')[1];
                            }
                            if (truncatedName.Length > 10)
                            {
                                // Caps names at 10 characters, so "TransactionNumber" becomes
                                // "Transactio".
                                truncatedName = truncatedName.Substring(0, 10);
                            }

                            // if we've seen the truncated name add it
                            if (newColumnNames.ContainsKey(truncatedName))
                            {
                                // On a clash, the name is cut to 8 characters and given a _n
                                // suffix. Example: "Users.Collection" and then
                                // "Transactions.Collection" both reduce to "Collection". The
                                // second is cut to "Collecti", which is not yet a key, so it is
                                // stored with 1 and written as "Collecti_1". A third clash finds
                                // "Collecti" and bumps it to 2, giving "Collecti_2".
                                string truncatedNameMangled;
                                // 'Collection' was already taken in 'Users.Collection' we went and overwrote
                                // it's name with it's original name before.                           

                                // remove any chars over 8 to correction for the last 2 chars that will be added here.
                                if (truncatedName.Length > 8)
                                {
                                    truncatedNameMangled = truncatedName.Substring(0, 8);
                                }
                                else
                                {
                                    truncatedNameMangled = truncatedName;
                                }

                                // do we have collisions for 'Collection_0', 'Collection_1'???
                                if (newColumnNames.ContainsKey(truncatedNameMangled))
                                {
                                    newColumnNames[truncatedNameMangled]++;
                                    truncatedNameMangled = string.Format("{0}_{1}", truncatedNameMangled, newColumnNames[truncatedNameMangled]);
                                }
                                else
                                {
                                    newColumnNames.Add(truncatedNameMangled, 1);
                                    truncatedNameMangled = string.Format("{0}_1", truncatedNameMangled);
                                }

                                // The numbered name is written to the header, but only its
                                // 8-character prefix is kept as a key, together with the counter.
                                legacyWorksheet.Cells[0, column.Ordinal].Value = truncatedNameMangled;

                            }
                            else
                            {
                                // The first use of a name stores it with 0. Dictionary.Add would
                                // throw on a repeated key, which the ContainsKey check above
                                // prevents.
                                newColumnNames.Add(truncatedName, 0);
                                legacyWorksheet.Cells[0, column.Ordinal].Value = truncatedName;
                            }

                            //Sets the columns Format type
                            if (column.DataType == typeof(DateTime))
                            {
                                // Formats are set on whole columns through the cell in row 1, so
                                // the header row gets the same format. "@" is Excel's text format,
                                // so string columns keep their values as text.
                                legacyWorksheet.Cells[1, column.Ordinal].EntireColumn.NumberFormat = "m/d/yyyy h:mm AM/PM";
                            }
                            else if (column.DataType == typeof(string))
                            {
                                legacyWorksheet.Cells[1, column.Ordinal].EntireColumn.NumberFormat = "@";
                            }
                            else
                            {
                                legacyWorksheet.Cells[1, column.Ordinal].EntireColumn.NumberFormat = "General";
                            }

                        }
                        // Data goes in from row 1, beneath the header, without the DataTable's own
                        // column names. InsertCells lets the two-row target range make room for
                        // every table row.
                        legacyWorksheet.Cells[1, 0, 2, printTable.Columns.Count].CopyFromDataTable(printTable, SetDataFlags.NoColumnHeaders | SetDataFlags.InsertCells);
                        legacyWorksheet.UsedRange.Columns.AutoFit();

                        log.DebugFormat("Filling Print Queue {0} with {1} records", outputXLSFile, printTable.Rows.Count);
                    
                    }

                    // initialize the print queue (new/legacy)
                    IWorksheet printQueueWorksheet;
                    if (createLegacyWorksheet)
                    {
                        // With a legacy sheet present, PrintQueue is added as another sheet.
                        // AppendToQueue later addresses the sheets by position 0 and 1.
                        printQueueWorksheet = workbook.Worksheets.Add();
                    }
                    else
                    {
                        // we would be preserving the exiting queue
                        printQueueWorksheet = workbook.Worksheets[0];
                    }

                    // This is the name Print(string, string) looks up and the sheet that
                    // MergeDocument's query targets as [PrintQueue$].
                    printQueueWorksheet.Name = PrintQueueWorksheetName;

                    foreach (DataColumn column in printTable.Columns)
                    {
                        // Full names are kept with dots replaced by underscores, so
                        // "Transactions.TransactionNumber" becomes
                        // "Transactions_TransactionNumber". Merge fields and sort columns must use
                        // this form.
                        printQueueWorksheet.Cells[0, column.Ordinal].Value = column.ColumnName.Replace(".", "_");

                        //Sets the columns Format type
                        if (column.DataType == typeof(DateTime))
                        {
                            printQueueWorksheet.Cells[1, column.Ordinal].EntireColumn.NumberFormat = "m/d/yyyy h:mm AM/PM";
                        }
                        else if (column.DataType == typeof(string))
                        {
                            printQueueWorksheet.Cells[1, column.Ordinal].EntireColumn.NumberFormat = "@";
                        }
                        else
                        {
                            printQueueWorksheet.Cells[1, column.Ordinal].EntireColumn.NumberFormat = "General";
                        }
                    }
                    // Same copy as for the legacy sheet, so both sheets hold identical rows in the
                    // same order.
                    printQueueWorksheet.Cells[1, 0, 2, printTable.Columns.Count].CopyFromDataTable(printTable, SetDataFlags.NoColumnHeaders | SetDataFlags.InsertCells);
                    printQueueWorksheet.UsedRange.Columns.AutoFit();

                    try {
                        // Close and save the document
                        workbook.SaveAs(outputPath, FileFormat.OpenXMLWorkbook);
                    } catch(IOException ex) {
                        // Only an IOException whose message says the file is in use gets a message
                        // box and a false return. The message text is matched literally.
                        if (ex.Message.Contains("used by another process"))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("ILLiad cannot write to {0} because it is in use by another process.  Please close it and try again.",outputPath), "File in use");
                            return false;
                        }                        
                    } finally {
                        // Closing in finally releases the workbook whether the save succeeded,
                        // failed or returned early.
                        workbook.Close();
                    }
                }

                return true;
            } catch (Exception ex) {
                log.Error("Error adding items to print queue.", ex);
                return false;
            }
        }

        /// <summary>
        /// Appends the strategy's table to its queue file and creates the file when needed.
        /// </summary>
        public static bool AppendToQueue(IPrintStrategy printStrategy) {
            return AppendToQueue(printStrategy.GetDataTable(), printStrategy.XlsOutputFile);
        }

        /// <summary>
        /// Appends a new table to an spreadsheet.
        /// </summary>
        /// <param name="printTable">DataTable with transaction data.</param>
        /// <param name="outputXLSFile">Path to the spreadsheet file.</param>
        /// <returns>True if it appended data correct.</returns>
        public static bool AppendToQueue(DataTable printTable, string outputXLSFile) {

            if (printTable == null) {
                log.InfoFormat("Null print table on append to {0}", outputXLSFile);
                // A null table is a failure, while an empty table counts as success and leaves the
                // file untouched.
                return false;
            }

            //No need to append if we have no rows.
            if (printTable.Rows.Count == 0) {
                log.InfoFormat("No data to append to {0}", outputXLSFile);
                return true;
            }

            // Truncation happens before any branch, including the ones that hand off to
            // FillPrintQueue.
            TruncateCells(printTable);

            // To work around an issue with reading the data back from Excel if they use some types of Internationalization on their OS, use the experimental setting "OleDbOpenXmlWorkaround".
            // This will cause data read from Excel to be treated as location-neutral (e.g. Culture=InvariantCulture).  See http://support.microsoft.com/kb/306022 for more information about reading xlsx files.
            IWorkbookSet IWorkbookSet = Factory.GetWorkbookSet();
            IWorkbookSet.Experimental = "OleDbOpenXmlWorkaround";

            IWorkbook workbook = null;
            try {

                string outputPath = GetOutputXlsPath(outputXLSFile);

                //If the printing queue does NOT exists fill it.
                if (!File.Exists(outputPath)) {
                    // Every hand-off to FillPrintQueue writes a new workbook with both sheets, so
                    // the two-sheet layout is restored whenever the file is rebuilt.
                    return FillPrintQueue(printTable, outputPath);
                }

                // Opened through the workbook set configured above, unlike the direct
                // Factory.GetWorkbook calls in Print and MergeDocument.
                workbook = IWorkbookSet.Workbooks.Open(outputPath);

                // no workbooks, or no sheets.
                if (workbook == null || workbook.Worksheets.Count == 0) {
                    return FillPrintQueue(printTable, outputPath);
                }

                //Open worksheet and gets the current size.
                IWorksheet worksheet = workbook.Worksheets[0];
                // Row count of the used range, including the header, so it doubles as the
                // zero-based index of the first empty row. Example: a header plus 3 data rows
                // gives 4, and new rows are written from row index 4.
                int totalRows = worksheet.UsedRange.RowCount;

                // no rows? I have also seen a newly Created file report 1 as empty... not sure why.
                if (totalRows == 0) {
                    return FillPrintQueue(printTable, outputPath);
                }

                //If is a different size than the current data recreate the spreadsheet.
                if (worksheet.UsedRange.ColumnCount != printTable.Columns.Count) {
                    // A different column count means the new data would not line up with the
                    // headers. The user may cancel (false, nothing written) or accept a rebuild
                    // that discards the existing queue. Only the counts are compared, so a table
                    // with the same count but different columns is appended as it is.
                    log.WarnFormat("The number of columns in the print query differ from the workbook. Clearing the print queue. Workbook Columns: {0}. Query Columns: {1}", worksheet.UsedRange.ColumnCount, printTable.Columns.Count);
                    if (XtraMessageBox.Show("There is a mismatch in the number of columns from the existing queue and the data to be appended. Do you want to clear the existing print queue and continue?",
                    "Print Queue Columns", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) {
                        return false;
                    }

                    return FillPrintQueue(printTable, outputPath);
                }

                //Copy from first to last row the results and append them.
                worksheet.Cells[totalRows, 0, totalRows + printTable.Rows.Count - 1, printTable.Columns.Count]
                            .CopyFromDataTable(printTable, SetDataFlags.AllText | SetDataFlags.NoColumnHeaders);

                // re-fit
                worksheet.UsedRange.Columns.AutoFit();

                // The same rows are appended to the second sheet by position, after measuring that
                // sheet's own used range, so both sheets grow by printTable.Rows.Count. AllText
                // writes every appended value as text, whereas FillPrintQueue keeps typed values.
                worksheet = workbook.Worksheets[1];
                totalRows = worksheet.UsedRange.RowCount;

                worksheet.Cells[totalRows, 0, totalRows + printTable.Rows.Count - 1, printTable.Columns.Count]
                            .CopyFromDataTable(printTable, SetDataFlags.AllText | SetDataFlags.NoColumnHeaders);

                // re-fit
                worksheet.UsedRange.Columns.AutoFit();

                // Date columns are then reformatted over the appended rows on every sheet. The
                // start row is totalRows as last measured, on the second sheet.
                foreach(DataColumn column in printTable.Columns)  {
                    if(column.DataType == typeof(DateTime)) {  
                        foreach(IWorksheet worksheetCurrent in workbook.Worksheets) {
                            IRange rows = worksheetCurrent.Cells[totalRows, column.Ordinal, totalRows + printTable.Rows.Count - 1, column.Ordinal];
                            rows.NumberFormat = "m/d/yyyy h:mm AM/PM";
                        }
                    }
                }
                

                // Saved in place; the finally block closes the workbook whether the save succeeds
                // or not.
                workbook.SaveAs(outputPath, FileFormat.OpenXMLWorkbook);
                return true;

            } catch (Exception ex) {
                log.Error("Error adding items to print queue.", ex);
                return false;
            } finally {
                if (workbook != null) {
                    workbook.Close();
                }
            }
        }

        #endregion

        #region Word Merge Methods

        /// <summary>
        /// Runs one Word mail merge of templateDocument against the queue workbook through
        /// late-bound InvokeMember calls, then prints or shows the result according to the
        /// template's PrintConfiguration. Returns true on success, on a user cancel and when
        /// AutoPrintWordDocuments is off. Most failures return false, but Word's no-records error
        /// becomes an InvalidFilter PrintException, and a missing file raises
        /// FileNotFoundException.
        /// </summary>
        private static bool MergeDocument(string templateDocument, string outputXLSFile) {

            Customization customization;
            if (Settings.IsSharedServer)
            {
                customization = Customization.Create(Settings.Site);
            }
            else
            {
                customization = Customization.Create();
            }

            // check if word document merging is disabled
            if (!customization.ReadBoolean("AutoPrintWordDocuments", true))
            {
                // With the customization off, nothing is merged, yet the template counts as a
                // success, so PerformMerges reports no error.
                log.Debug("Skipping merge. AutoPrintWordDocuments is disabled.");
                return true;
            }

            if (log.IsDebugEnabled) {
                log.DebugFormat("Merging '{0}' with '{1}'.", templateDocument, outputXLSFile);
            }

            //Ensure that all the required file are on the location.
            if (!File.Exists(templateDocument)) {
                // These checks run before the try block, so their FileNotFoundException goes
                // straight to the caller without passing through the Word cleanup handlers.
                log.ErrorFormat("Template file not found ({0}).", templateDocument);
                throw new FileNotFoundException("The template file does not exists.", templateDocument);
            }

            if (!File.Exists(outputXLSFile)) {
                log.ErrorFormat("Datasource file not found ({0}).", outputXLSFile);
                throw new FileNotFoundException("The datasource file does not exists.", outputXLSFile);
            }

            string filter = String.Empty;

            //Constants
            object missing = Missing.Value;
            // Reused as true for the ReadOnly argument when the template is opened and for the two
            // flagged slots of OpenDataSource.
            object read = true;
            object fileFormat = false;

            // Declared outside the try block so every error handler can ask this Word instance to
            // quit.
            object wordApp = null;
            object[] paramsArray;
            try {

                //Create word instance and disable pop-ups.
                wordApp = Activator.CreateInstance(Type.GetTypeFromProgID("Word.Application"));
                // A new Word instance is created for each template. The cancel, error and print
                // paths below call Quit on it, while the ViewBeforePrinting path leaves it running
                // and visible.
                object application = wordApp.GetType().InvokeMember("Application", BindingFlags.GetProperty, null, wordApp, null);
                object options = application.GetType().InvokeMember("Options", BindingFlags.GetProperty, null, application, null);
                object documents = wordApp.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, wordApp, null);

                // Documents.Open receives sixteen positional arguments. Only the file name and the
                // third slot (true, Word's ReadOnly) are given; the rest are Missing.Value, so
                // Word uses its defaults.
                paramsArray = new object[16] {templateDocument, missing, read, missing, missing, missing, missing, missing,
					                                             missing, missing, missing, missing, missing, missing, missing, missing};

                log.Debug("Opening word document");
                object document = documents.GetType().InvokeMember("Open", BindingFlags.InvokeMethod, null, documents, paramsArray);

                // when printing word templates, set the view to normal to allow bookmarks to show
                // this was an issue with the macro driven templates being removed in favor of bookmarks
                log.Debug("Getting document window");
                // A failure to switch views is logged as a warning and the merge continues.
                try {
                    object window = document.GetType().InvokeMember("ActiveWindow", BindingFlags.GetProperty, null, document, null);
                    object view = window.GetType().InvokeMember("View", BindingFlags.GetProperty, null, window, null);
                    object viewType = window.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, view, null);

                    log.DebugFormat("Current window view type: {0}", viewType);
                    // if the view type is not normal view, set it
                    if((viewType as Nullable<int>) != 1) {
                        log.Debug("Setting document window view type to NormalView (1)");
                        window.GetType().InvokeMember("Type", BindingFlags.SetProperty, null, view, new object[] { 1 });
                    }
                
                // if we fail to set the window type, just log a warning.  may end up missing bookmarks
                } catch(Exception windowEx) {
                    log.Warn("Unable to set the document window type to normal view");
                    if(log.IsDebugEnabled) {
                        log.Warn(windowEx);
                    }
                }


                log.Debug("Getting MailMerge");
                object mailMerge = document.GetType().InvokeMember("MailMerge", BindingFlags.GetProperty, null, document, null);

                //Get the print configuration for the fileName
                string fileName = Path.GetFileName(templateDocument);

                // A template seen for the first time gets a new PrintConfiguration keyed by its
                // bare file name. Two templates with the same name in different folders therefore
                // share their settings.
                if (!GlobalSettings.PrintingConfigurations.Contains(fileName))
                {
                    GlobalSettings.PrintingConfigurations[fileName] = new PrintConfiguration(fileName);
                }

                log.DebugFormat("Showing printer prompt for {0}: {1}", fileName, GlobalSettings.PrintingConfigurations[fileName].Prompt);
                //Check the setting to avoid the prompt
                if (GlobalSettings.PrintingConfigurations[fileName].Prompt) {

                    // The dialog is given the template's configuration. On Cancel, Word is told to
                    // quit and true is returned, so a cancelled template is not reported as a
                    // failure.
                    using (FormPrintSettingsDialog frmPrintSettingsDialog = new FormPrintSettingsDialog(GlobalSettings.PrintingConfigurations[fileName])) {
                        DialogResult result = frmPrintSettingsDialog.ShowDialog();
                        if (result == DialogResult.Cancel) {
                            if (wordApp != null) {
                                paramsArray = new object[1];
                                paramsArray[0] = false;
                                wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, paramsArray);
                            }
                            log.InfoFormat("User cancelled printing {0}", templateDocument);

                            return true;
                        }
                    }

                    //Save updated configurations.
                    GlobalSettings.SavePrintingConfigurations();

                } else {
                    log.Debug("Using saved settings");
                }
                
                // The filter and sort are read from the configuration after any dialog changes. An
                // empty filter leaves the query without a WHERE clause.
                filter = GlobalSettings.PrintingConfigurations[fileName].QueryAddition.FilterAddition;

                //Gets the name of the connection and execute the merge.
                string  connectionName = EvaluateMergeFieldsForConnection(document);
                
                // Queries use Excel's [Sheet$] table syntax against the sheet chosen by
                // EvaluateMergeFieldsForConnection. Example: the filter "Transactions_Pieces > 1"
                // on the print queue gives SELECT * FROM [PrintQueue$] WHERE Transactions_Pieces >
                // 1.
                string query;
                if (!String.IsNullOrEmpty(filter)) {
                    //Add the filters from the configurations on the printing connection.
                    query = string.Format("SELECT * FROM [{0}$] WHERE {1}", connectionName, filter);
                } else {
                    query = string.Format("SELECT * FROM [{0}$]", connectionName);
                }

                string sortAddition = GlobalSettings.PrintingConfigurations[fileName].QueryAddition.SortAddition;
                if (!string.IsNullOrEmpty(sortAddition))
                {
                    // The sort text is checked against the workbook's header row before use. An
                    // unknown column or any error drops the ORDER BY entirely and the merge still
                    // runs unsorted.
                    IWorkbook workbook = null;
                    try
                    {
                        workbook = Factory.GetWorkbook(outputXLSFile);

                        // no workbooks, or no sheets.
                        if (workbook == null || workbook.Worksheets.Count == 0)
                        {
                            log.Info("Datasource contains no records for printing.");
                            return false;
                        }
                        // convert 'Order by Clause'
                        // select a,b,c from catalog order by c desc, b asc;
                        IWorksheet worksheet = workbook.Worksheets[connectionName];
                        // Each match is a column name made of letters, digits, dots or
                        // underscores, optionally followed by ASC or DESC in any case. Example:
                        // "Transactions_TransactionDate desc, Users_LastName" yields two matches
                        // and builds "Transactions_TransactionDate DESC,Users_LastName".
                        MatchCollection columns = Regex.Matches(sortAddition, @"((?<ColumnName>[a-zA-Z0-9._]+)(?:\s*)(?<SortOrder>(([Dd][Ee][Ss][Cc]|[Aa][Ss][Cc])))*)");
                        bool validColumns = true;
                        StringBuilder sortSql = new StringBuilder();
                        foreach (Match column in columns)
                        {
                            string columnName;
                            bool matchFound = false;
                            int internalCounter = 0;
                            // Walks the header cells in row 0 from column 0 until the first empty
                            // one. Names compare case-insensitively, and the header's own spelling
                            // is what goes into the SQL.
                            while (!string.IsNullOrEmpty(columnName = (string)worksheet.Cells[0, internalCounter].Value))
                            {
                                if (columnName.Equals(column.Groups["ColumnName"].ToString(), StringComparison.OrdinalIgnoreCase))
                                {
                                    if (sortSql.ToString() != string.Empty)
                                    {
                                        sortSql.Append(",");
                                    }

                                    sortSql.Append(columnName);

                                    // Only DESC is written out; ASC or no order keeps SQL's
                                    // ascending default.
                                    if (column.Groups["SortOrder"].ToString().Equals("DESC", StringComparison.OrdinalIgnoreCase))
                                    {
                                        sortSql.Append(" DESC");
                                    }
                                    matchFound = true;
                                    break;
                                }
                                internalCounter++;
                            }

                            // One unknown column aborts the whole sort after telling the user, and
                            // the columns matched before it are discarded too.
                            if (!matchFound)
                            {
                                XtraMessageBox.Show(
                                    string.Format("The column '{0}' was not found on the '{1}' worksheet.", column.Groups["ColumnName"], connectionName),
                                    "Invalid Sort Column", 
                                    MessageBoxButtons.OK);
                                validColumns = false;
                                break;
                            }
                        }

                        if (validColumns)
                        {
                            query = string.Format("{0} ORDER BY {1}", query, sortSql);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(
                            string.Format("An error has occurred while trying to validate the columns for sorting ({0}).", ex.Message),
                            "Error Validating Sort Columns",
                            MessageBoxButtons.OK);
                        log.Info("Error validating columns for sorting the mail merge.");
                        if (log.IsDebugEnabled)
                        {
                            log.Debug(ex);
                        }
                    }
                    finally
                    {
                        if (workbook != null)
                        {
                            workbook.Close();
                        }
                    }
                }
                if (log.IsDebugEnabled) {
                    log.DebugFormat("Using query {0} for merging.", query);
                }

                // OpenDataSource also takes sixteen positional arguments. Besides the workbook
                // path, the twelfth slot carries the sheet as [Sheet$] and the thirteenth the
                // query built above.
                paramsArray = new object[16] {outputXLSFile,
                                                    missing,
                                                    missing,
                                                    read,         //ReadOnly
                                                    read,         //doing mail merge
                                                    fileFormat,
                                                    missing,
                                                    missing,
                                                    missing,
                                                    missing,
                                                    missing,
                                                    String.Format("[{0}$]",connectionName),
                                                    query,
                                                    missing,
                                                    missing,
                                                    missing};
                try {
                    // If the data source cannot be opened, the failure is logged, Word is told to
                    // quit and the inner COM message is shown to the user.
                    mailMerge.GetType().InvokeMember("OpenDataSource", BindingFlags.InvokeMethod, null, mailMerge, paramsArray);
                } catch (TargetInvocationException ex) {
                    //Show a more friendly error than the default COMException
                    log.ErrorFormat("An error occurred while attempting to merge a document. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    if (wordApp != null) {
                        paramsArray = new object[1];
                        paramsArray[0] = false;
                        wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, paramsArray);
                    }
                    if (ex.InnerException != null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.InnerException.Message, "Error Performing Mail Merge",
                            System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }

                paramsArray = new object[1];
                paramsArray[0] = false;
                // Runs the merge with its single argument set to false. An error from this call,
                // such as Word's empty-result message, arrives wrapped in
                // TargetInvocationException in the handler below.
                mailMerge.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, mailMerge, paramsArray);

                // this should run after the Execute to try to minimize the risk of breaking
                // the mail merge connection
                // disable background tasks (mail merge) when printing
                paramsArray = new object[1];
                paramsArray[0] = false;
                options.GetType().InvokeMember("PrintBackground", BindingFlags.SetProperty, null, options, paramsArray);

                // PrinterSettings is used only to check that the saved printer name still names an
                // installed printer.
                PrinterSettings printerSettings = new PrinterSettings();
                printerSettings.PrinterName = GlobalSettings.PrintingConfigurations[fileName].PrinterName;

                if (printerSettings.IsValid) {
                    log.DebugFormat("Setting Word Printer to {0}", printerSettings.PrinterName);
                    //http://www.developerfusion.co.uk/code/4499/printing-with-vb-dot-net-automation-using-microsoft-word/
                    //Ensure that the selected printer is printed to instead of the default word printer
                    object wordBasic = wordApp.GetType().InvokeMember("WordBasic", BindingFlags.GetProperty, null, wordApp, null);
                    // Passed to WordBasic's FilePrintSetup as named arguments.
                    // DoNotSetAsSysDefault 1 keeps Word from changing the system default printer.
                    object[] invokeParams = new object[2] { printerSettings.PrinterName, 1 };
                    string[] namedParams = new string[2] { "Printer", "DoNotSetAsSysDefault" };
                    wordBasic.GetType().InvokeMember("FilePrintSetup", BindingFlags.InvokeMethod, null,
                                                    wordBasic, invokeParams, null, null, namedParams);
                } else {
                    // An invalid saved name is only logged. Clearing PrinterName touches only this
                    // local object, so Word keeps the printer it already has and the stored
                    // configuration is unchanged.
                    log.InfoFormat("Printer {0} is no longer valid. Resetting ILLiad Printer to Default Printer", printerSettings.PrinterName);
                    //assign the default printer
                    printerSettings.PrinterName = null;
                }
                if (!GlobalSettings.PrintingConfigurations[fileName].ViewBeforePrinting) {
                    log.DebugFormat("Printing {0} using merged data from {1}", templateDocument, outputXLSFile);
                    // PrintOut on the application prints Word's active document; Word then quits
                    // without saving.
                    wordApp.GetType().InvokeMember("PrintOut", BindingFlags.InvokeMethod, null, wordApp, null);                    
                    if (wordApp != null) {
                        paramsArray = new object[1];
                        paramsArray[0] = false;
                        wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, paramsArray);
                    }
                } else {
                    try {
                        // For preview, the template is closed with argument 0 and Word is made
                        // visible, so the merge output stays open for the user.
                        if (document != null) {
                            paramsArray = new object[]{0};
                            document.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, document, paramsArray);
                        } else {
                            log.Debug("Template document could not be closed");
                        }
                    } catch (Exception ex) {
                        log.ErrorFormat("Unable to close the template document automatically. {0}", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                    paramsArray = new object[1];
                    paramsArray[0] = true;
                    wordApp.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, wordApp, paramsArray);
                }
                // True means the merge ran and its result was printed or shown.
                return true;

            } catch (TargetInvocationException ex) {
                // COM errors from InvokeMember arrive wrapped in TargetInvocationException. Word
                // is asked to quit, and a failed quit is only logged.
                log.Error("Error merging printing queue with the template document.", ex);
                log.Debug(ex);
                if (wordApp != null) {
                    try {
                        paramsArray = new object[1];
                        paramsArray[0] = false;
                        wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, paramsArray);
                    } catch (Exception) {
                        log.Error("Could not close Word.");
                    }
                }

                // Word's empty-result message is matched by text, case-insensitively. That case
                // becomes an InvalidFilter PrintException carrying the filter used, which
                // PerformMerges counts. Other COM errors fall through to return false.
                if (ex.InnerException.Message.IndexOf("Word could not merge the main document with the data source because the data records were empty or no data records matched your query options", 0, StringComparison.OrdinalIgnoreCase) >= 0) {
                    throw new PrintException(ex) {
                        ErrorType = PrintErrorType.InvalidFilter,
                        Detail = filter
                    };
                }
            } catch (Exception ex) {
                // Any other failure is logged, Word is told to quit and false is returned.
                log.Error("Error merging printing queue with the template document.", ex);
                if (ex.GetType() == typeof(TargetInvocationException)) {
                    if (ex.InnerException != null) {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("A problem occurred during printing ({0}).", ex.InnerException.Message), "Printing Error", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                if (wordApp != null) {
                    paramsArray = new object[1];
                    paramsArray[0] = false;
                    wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, paramsArray);
                }
            }

            // Reached only from the two catch blocks above.
            return false;
        }

        /// <summary>
        /// Evalue the document fields to take the connection target.
        /// If any of the fields is 10 char or more, return the 
        /// longer connection string name.
        /// </summary>
        /// <param name="document">Document to evalue</param>
        /// <returns>String.</returns>
        private static string EvaluateMergeFieldsForConnection(object document) {
            // Chooses the worksheet for the merge from the template's fields. A MERGEFIELD name
            // longer than 10 characters can only exist on PrintQueue, so the first such field ends
            // the scan. If every name fits in 10 characters, LegacyQueue is used. Errors fall back
            // to PrintQueue.
            if (log.IsDebugEnabled)
            {
                log.Debug("Evaluating merge fields for connection.");
            }
            try {
                object fields = document.GetType().InvokeMember("Fields", BindingFlags.GetProperty, null, document, null);
                int count = (int)fields.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, fields, null);

                string inside = string.Empty;

                //Exit foreach loop as soon as there is a longer connection.
                Regex regex = new Regex(@"MERGEFIELD\s+([\w_]*)");

                // Word collections are 1-based, so the index runs from 1 to Count.
                for (int i = 1; i <= count; i++) {
                    object field = fields.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, fields, new Object[] { i });
                    object code = field.GetType().InvokeMember("Code", BindingFlags.GetProperty, null, field, null);
                    object text = code.GetType().InvokeMember("Text", BindingFlags.GetProperty, null, code, null);

                    inside = text.ToString();

                    Match match = regex.Match(inside);
                    // Example: "MERGEFIELD Transactions_TransactionNumber" captures a 30-character
                    // name, so PrintQueue is returned; "MERGEFIELD Title" captures 5 characters
                    // and the scan goes on. Field codes that are not MERGEFIELD do not match and
                    // are ignored.
                    if (match.Success && match.Groups[1].Length > 10) {
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("Field with a length greater than 10, using {0}", PrintQueueWorksheetName);
                        }
                        return PrintQueueWorksheetName;
                    }
                }

                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("All merge field lengths are less than or equal to 10 characters long, using {0}.", LegacyQueueWorksheetName);   
                }
                // All of the merge fields were 10 characters or less
                return LegacyQueueWorksheetName;

            } catch (Exception ex) {
                log.ErrorFormat("An error was encountered trying to determine the printing connection ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                return PrintQueueWorksheetName;
            }
        }

        #endregion

        #region Print Session Methods

        /// <summary>
        /// Adds a new print session detail for a borrowing document.
        /// </summary>
        /// <param name="printType">Name of the printing document.</param>
        /// <returns>SessionID of the new inserted session.</returns>
        public static int AddPrintSession(string printType, ProcessType processType) {
            // Inserts one PrintSessions row stamped with the server's GETDATE() and returns its
            // identity by reselecting it with Scope_Identity() in the same batch. NVTGC is the
            // site under a shared server and "Lending" otherwise. Errors are logged and rethrown,
            // so a completed call never returns -1.
            int sessionID = -1;
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Adding print session ({0}).", printType);
            }
            using (SqlConnection connection = Settings.CreateConnection()) {
                try {

                    connection.Open();

                    StringBuilder sqlBuilder = new StringBuilder();
                    sqlBuilder.Append("INSERT INTO PrintSessions (NVTGC, ProcessType, PrintDateTime, PrintType) ");
                    sqlBuilder.Append("VALUES (@NVTGC, @ProcessType, GETDATE(), @PrintType); ");
                    sqlBuilder.Append("SELECT SessionID FROM PrintSessions WHERE SessionID = Scope_Identity()");

                    SqlCommand insertCommand = new SqlCommand(sqlBuilder.ToString(), connection);

                    if (Settings.IsSharedServer)
                    {
                        insertCommand.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = Settings.Site;
                    }
                    else
                    {
                        insertCommand.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = "Lending";
                    }
                    // The ProcessType value is stored as the string its TypeConverter produces.
                    insertCommand.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(
                        typeof(ProcessType)).ConvertToString(processType);
                    insertCommand.Parameters.Add("@PrintType", SqlDbType.NVarChar).Value = printType;

                    sessionID = (int)insertCommand.ExecuteScalar();
                } catch (Exception ex) {
                    
                    log.ErrorFormat("Error adding print session ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    throw ex;
                } finally {
                    connection.Close();
                }
            }
            return sessionID;
        }

        /// <summary>
        /// Adds detail to an existing print session.
        /// </summary>
        /// <param name="sessionID">Session that the transaction belongs.</param>
        /// <param name="transactionNumber">Transaction that was printed.</param>
        public static void AddPrintDetail(int sessionID, int transactionNumber) {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Adding print session detail for session {0} - transaction number {1}.", sessionID, transactionNumber);
            }
            // Negative ids are rejected before any connection opens; 0 passes through.
            if (sessionID < 0) {

                log.Error("Invalid print session id. Could not insert print detail.");
                throw new ArgumentException("Invalid session id");
            }

            // Each detail insert opens its own connection, so MoveAndPrint over n rows opens n
            // connections.
            using (SqlConnection connection = Settings.CreateConnection()) {
                try {

                    connection.Open();
                    StringBuilder sqlBuilder = new StringBuilder();
                    sqlBuilder.Append("INSERT INTO PrintDetails (SessionID, TransactionNumber)  ");
                    sqlBuilder.Append("VALUES (@SessionID, @TransactionNumber)");

                    SqlCommand insertDetailCommand = new SqlCommand(sqlBuilder.ToString(), connection);
                    insertDetailCommand.Parameters.Add("@SessionID", SqlDbType.Int).Value = sessionID;
                    insertDetailCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;

                    insertDetailCommand.ExecuteNonQuery();
                } catch (Exception ex) {
                    
                    log.ErrorFormat("Error adding print detail ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    throw ex;
                } finally {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Update a print session with exports total.
        /// </summary>
        /// <param name="sessionID">Print session id.</param>
        /// <param name="totalPieces">Total exports printed.</param>
        public static void UpdatePrintTotal(int sessionID, int totalPieces) {

            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Updating print session total pieces value ({0}) for session {1}.", totalPieces, sessionID);
            }
            // Uses the same negative-id guard as AddPrintDetail.
            if (sessionID < 0) {
                log.Error("Invalid print session id. Could not insert print detail.");
                throw new ArgumentException("Invalid session id");
            }

            using (SqlConnection connection = Settings.CreateConnection()) {
                try {

                    connection.Open();
                    StringBuilder sqlBuilder = new StringBuilder();
                    // Sets ItemsPrinted outright rather than adding to it, so the last call for a
                    // session wins.
                    sqlBuilder.Append("UPDATE PrintSessions SET ItemsPrinted = @TotalPieces ");
                    sqlBuilder.Append("WHERE SessionID = @SessionID");

                    SqlCommand updateCommand = new SqlCommand(sqlBuilder.ToString(), connection);
                    updateCommand.Parameters.Add("@SessionID", SqlDbType.Int).Value = sessionID;
                    updateCommand.Parameters.Add("@TotalPieces", SqlDbType.Int).Value = totalPieces;

                    updateCommand.ExecuteNonQuery();
                } catch (Exception ex) {
                    log.ErrorFormat("Error updating print session total ({0}).", ex.Message);
                    if (log.IsDebugEnabled) { log.Error(ex); }
                    throw ex;
                } finally {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Inserts print details and updates the status afterwards.
        /// Ported from (Borrowing)PrintSessionsForm.MoveAndPrint
        /// </summary>
        /// <param name="printSession">Session number or negative if not printed.</param>
        /// <param name="table">DataTable with transactions:
        /// <seealso cref="IPrintStrategy.Column"/>
        /// </param>
        /// <param name="newStatus">Transaction new status.</param>
        public static void MoveAndPrint(int printSession, DataTable table,
                Func<DataRow, string> newStatus) {

            // A null delegate is rejected before any row is touched. A delegate that returns null,
            // empty or whitespace leaves that row's status unchanged.
            if(newStatus == null) {
                throw new ArgumentOutOfRangeException("newStatus");
            }

            // Each row gets its PrintDetails insert first and then its status change. A failure on
            // one row is logged with its transaction number and the loop moves on, so some rows
            // may be recorded while others are not. The table must have a
            // Transactions.TransactionNumber column.
            foreach (DataRow row in table.Rows) {
                try {
                    AddPrintDetail(printSession, Convert.ToInt32(row["Transactions.TransactionNumber"]));

                    string status = newStatus(row);
                    if(!string.IsNullOrWhiteSpace(status)) {
                        Transaction.SetStatus(Convert.ToInt32(row["Transactions.TransactionNumber"]), 
                            status, Settings.StaffUsername);
                    }
                } catch (Exception ex) {
                    log.ErrorFormat("An error occurred while moving/printing a record. {0} {1}",
                                                (row["Transactions.TransactionNumber"] != null
                                                        ? "TN: " + row["Transactions.TransactionNumber"]
                                                        : string.Empty), ex.Message);
                    if (log.IsDebugEnabled) { log.Error(ex); }
                }
            }
        }

        public static void MoveAndPrint(int printSession, DataTable table,
                string newStatus) {

            // Wraps a fixed status in a delegate that ignores the row.
            MoveAndPrint(printSession, table, r => newStatus);
        }

        /// <summary>
        /// When the pieces field is greater than zero, print out one label
        /// per exports.
        /// </summary>
        /// <param name="table">DataTable with transactions.</param>
        /// <returns>DataTable with each transaction printed n-times.</returns>
        public static DataTable CreateMultiplePieceRecords(DataTable table) {

            // Works on a copy, so the input table is left unchanged.
            DataTable newDataTable = table.Copy();
                        
            try {
                // Copy carries the primary key over; clearing it lets ImportRow add duplicates of
                // existing rows without a constraint violation.
                newDataTable.PrimaryKey = null;
                //Exit early if there are no rows > 1
                DataRow[] multiplePieceRows = table.Select("Transactions.Pieces > 1");
                foreach (DataRow row in multiplePieceRows) {
                    int rowIndex = table.Rows.IndexOf(row);
                    int pieces = 0;
                    // check to ensure the column exists on the table
                    if(table.Columns.IndexOf("Transactions.Pieces") >= 0) {
                        // The direct cast requires the Pieces column to hold Int32 values.
                        pieces = (int) row["Transactions.Pieces"];
                    }
                    log.InfoFormat("Duplicating row for Transaction {0} due to {1} pieces",row["Transactions.TransactionNumber"].ToString(),pieces);
                    // Each row with Pieces n gains n - 1 copies, for n rows in all. Example:
                    // Pieces 3 yields the source row plus 2 imported copies.
                    for (int i = 1; i < pieces; i++) {
                        newDataTable.ImportRow(row);
                    }
                }

                //Sort the table to keep all the records together.
                if (multiplePieceRows.Length > 0) {
                    // Imported copies land at the end of the table, so sorting by date and then by
                    // number puts each transaction's copies next to its source row. ToTable
                    // produces a new table that replaces the working copy.
                    DataView dataView = newDataTable.DefaultView;
                    dataView.Sort = "Transactions.TransactionDate ASC, Transactions.TransactionNumber ASC";
                    newDataTable = dataView.ToTable();
                }
            } catch (Exception ex) {
                // On any error, the copy is returned as far as it got, possibly without its
                // duplicates or without sorting.
                log.Error(ex);
            }

            return newDataTable;

        }

        /// <summary>
        /// Update pieces in transaction where pieces is 0 or empty to 1.
        /// </summary>
        /// <param name="transactionStatus">Transaction status filer.</param>
        private static void UpdatePieces(string transactionStatus) {

            // Sets Pieces to 1 for transactions in the given status whose value is null or 0. The
            // inner join to users limits the update to transactions whose username exists in
            // users.
            using (SqlConnection connection = Settings.CreateConnection()) {
                connection.Open();

                using (SqlCommand command = connection.CreateCommand()) {
                    command.CommandText =
                        @"UPDATE Transactions SET pieces = 1 FROM Transactions t, users u WHERE t.username = u.username
                                            AND ((t.pieces is null) or (t.pieces = 0)) AND t.transactionstatus = @TransactionStatus";

                    command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = transactionStatus;

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the Delivery Method to use for a row.  Some old code decided what to show about delivery method by only
        /// checking Users.DeliveryMethod.  In cases there Transactions.DeliveryMethod is populated we need to use that value
        /// as Loaniax is populating that field instead of Users.DeliveryMethod (10.01 and above).

        /// </summary>
        /// <param name="row">The Request being evaulated.</param>
        /// <returns>Though it could be any acceptable option, will return one of the following. Null, "Electronic", or "Mail to Address".</returns>
        private static string GetDeliveryMethod(DataRow row)
        {
            // Resolution order: the row's DeliveryMethod column when DeliveryMethodPerItem is on;
            // otherwise by request type, using Users.LoanDeliveryMethod for loans or
            // Users.DeliveryMethod for articles. Returns an empty string when nothing applies.
            Customization customization;
            if (Settings.IsSharedServer)
            {
                customization = Customization.Create(Settings.Site);
            }
            else
            {
                customization = Customization.Create();
            }

            string deliveryMethod = string.Empty;

            if (customization.ReadBoolean("DeliveryMethodPerItem", false))
            {
                // DeliveryMethod is the COALESCE of the transaction's and the user's value in the
                // borrowing queries. A DBNull becomes an empty string through ToString, so the
                // request-type lookup below still runs.
                deliveryMethod = row["DeliveryMethod"].ToString();
            }

            if (string.IsNullOrEmpty(deliveryMethod) && row["Transactions.RequestType"] != DBNull.Value)
            {
                if (((RequestType)TypeDescriptor.GetConverter(typeof(RequestType)).ConvertFromString((string)row["Transactions.RequestType"])) == RequestType.Loan
                    && row["Users.LoanDeliveryMethod"] != DBNull.Value)
                {
                    deliveryMethod = row["Users.LoanDeliveryMethod"].ToString();
                }
                else if (row["Transactions.RequestType"] != DBNull.Value
                    && ((RequestType)TypeDescriptor.GetConverter(typeof(RequestType)).ConvertFromString((string)row["Transactions.RequestType"])) == RequestType.Article)
                {
                    // The article branch checks that the column exists; the loan branch does not,
                    // so loan rows must carry Users.LoanDeliveryMethod.
                    if (row.Table.Columns.Contains("Users.DeliveryMethod") && row["Users.DeliveryMethod"] != DBNull.Value)
                    {
                        deliveryMethod = row["Users.DeliveryMethod"].ToString();
                    }
                    else
                    {
                        log.WarnFormat("Delivery Method for User {0} is null.", row["Username"].ToString());
                    }

                }
            }

            return deliveryMethod;
        }

        /// <summary>
        /// Runs a whole print batch for one queue type and returns the number of rows printed,
        /// counting piece duplicates. When printSession &gt; 0, that session is reprinted: the
        /// query reads the transactions listed in its PrintDetails with no status filter, and
        /// nothing is written back. Otherwise Pieces is normalized, a new session is created,
        /// matching transactions are recorded and moved to their new status, and the session total
        /// is stored.
        /// </summary>
        public static int PrintRequests(string printType, int printSession, bool printArticles, bool printLoans, bool printCombined) {
            log.InfoFormat("Printing {0} Requests", printType);

            // This flag means "an error occurred". Each Print result is folded in as !result ||
            // returnValue, so one false print sets it, and it stays set. It decides whether the
            // ApplicationException at the end is thrown.
            bool returnValue = false;
            bool performMultiplePieceDuplication = true;
            // A session number of 0 or below means a new session is created.
            bool reuseSession = (printSession > 0);

            //Select check box and fill it with query Data.
            string sqlTemplatePath = string.Empty;
            string printSessionType = printType;

            string articlesSpreadSheet = string.Empty;
            string loansSpreadSheet = string.Empty;
            string bothSpreadSheet = string.Empty;

            StringBuilder commandTextBuilder = new StringBuilder();
            SqlCommand command = new SqlCommand();
            DataTable dataTableArticles = new DataTable();
            DataTable dataTableLoans = new DataTable();

            // initialize here as cases will fill the table.
            DataTable dataTableBoth = new DataTable();

            // Defaults for the switch. A printType that matches no case leaves the command text
            // empty.
            ProcessType sessionType = ProcessType.Borrowing;
            // Each print type carries two status rules: borrowingNewStatus is applied to article
            // rows and borrowingNewPrintedStatus to loan rows, as the MoveAndPrint calls below
            // show. Several cases point both at the same delegate.
            Func<DataRow, string> borrowingNewPrintedStatus = null;
            Func<DataRow, string> borrowingNewStatus = null;
            String statusPrint = string.Empty;
            String macroName = string.Empty;


            switch (printType) {
                case "Borrowing Receives":
                    sessionType = ProcessType.Borrowing;
                    sqlTemplatePath = "BorrowingPrintReceivesDocs";

                    statusPrint = "Awaiting Post Receipt Processing";
                    // Receives route by delivery method: "Mail to Address" goes to "Awaiting
                    // Customer Contact", and anything else, including an empty result, goes to "In
                    // Transit to Pickup Location". If resolving throws, the empty status leaves
                    // the row's status as it is.
                    borrowingNewStatus = r => {
                        try {
                            return GetDeliveryMethod(r).Equals("Mail to Address", StringComparison.OrdinalIgnoreCase) ?
                                                        "Awaiting Customer Contact" : "In Transit to Pickup Location";
                        } catch (Exception ex) {
                            log.ErrorFormat("An error occurred determining the new status after printing. {0}", ex.Message);
                            if (log.IsDebugEnabled)
                            {
                                log.Error(ex);
                            }
                            return string.Empty;
                        }
                    };
                    borrowingNewPrintedStatus = borrowingNewStatus;
                    
                    if (printArticles) {
                        articlesSpreadSheet = "Article.xlsx";
                    }
                    if (printLoans) {
                        loansSpreadSheet = "Loan.xlsx";
                    }
                    performMultiplePieceDuplication = true;

                    // single quotes don't work in the client when making a query building the column string
                    string selectColumns = PrintQueryHelper.BuildColumnString(new String[] {"Transactions","ShippingAddresses","LenderAddresses","Users","LocalInfo",
                                                                                                "Billing","UserAccounts","Citation"}, ProcessType.Borrowing);

                    // The COALESCE columns give DeliveryMethod and Web the transaction's value
                    // when present and the user's value otherwise. GetDeliveryMethod reads this
                    // DeliveryMethod column.
                    commandTextBuilder.AppendFormat("SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0}, ", selectColumns);
                    // Correlated subqueries add the newest note, the newest user note and the
                    // newest library note per transaction as extra columns.
                    commandTextBuilder.AppendLine(@"(SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber ORDER BY NoteDate DESC) AS Notes,
                                              (SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber AND NoteType = N'User' ORDER BY NoteDate DESC) AS LastUserNote,
                                              (SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = Transactions.LendingLibrary AND AddressNumber = Transactions.LenderAddressNumber ORDER BY NoteDate DESC) AS LastLibraryNote FROM");
                    // For a reprint, the query starts from PrintDetails so that only the
                    // transactions recorded for that session are returned.
                    if (printSession > 0) {
                        commandTextBuilder.Append("PrintDetails INNER JOIN Transactions ON PrintDetails.TransactionNumber = Transactions.TransactionNumber ");
                    } else {
                        commandTextBuilder.Append("Transactions ");
                    }
                    commandTextBuilder.Append(@"INNER JOIN Users ON Transactions.Username = Users.Username   
                                          LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber
                                          LEFT JOIN LenderAddresses ON (LenderAddresses.LenderString = Transactions.LendingLibrary AND LenderAddresses.AddressNumber = Transactions.LenderAddressNumber)
                                          LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC
                                          LEFT JOIN Billing ON Transactions.TransactionNumber = Billing.TransactionNumber
                                          LEFT JOIN UserAccounts ON Transactions.InternalAcctNo = UserAccounts.InternalNo
                                          LEFT JOIN Citation ON Transactions.TransactionNumber = Citation.TransactionNumber
                                          WHERE RequestType = @RequestType ");
                    if (printSession > 0) {
                        // The session id is an int formatted into the text. A new-session run
                        // filters by the queue's status through a parameter instead.
                        commandTextBuilder.Append(string.Format("AND PrintDetails.SessionId = {0}", printSession));
                    } else {
                        commandTextBuilder.Append("AND Transactions.TransactionStatus = @TransactionStatus");
                        command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = statusPrint;
                    }
                    commandTextBuilder.Append(" ORDER BY TransactionDate");


                    break;

                case "Borrowing Returns":
                    sessionType = ProcessType.Borrowing;
                    sqlTemplatePath = "BorrowingPrintReturnsDocs";

                    statusPrint = "Awaiting Return Label Printing";
                    // Returns: loans become "Request Finished", while articles get an empty
                    // status, which MoveAndPrint treats as no change.
                    borrowingNewPrintedStatus = r => "Request Finished";
                    borrowingNewStatus = row => string.Empty;
                    performMultiplePieceDuplication = true;
                    if (printArticles) {
                        articlesSpreadSheet = "ReturnsP.xlsx";
                    }

                    if (printLoans) {
                        loansSpreadSheet = "ReturnsL.xlsx";
                    }

                    // selectColumns was declared in the first case. All switch sections share one
                    // scope, so later cases assign it again instead of redeclaring it.
                    selectColumns = PrintQueryHelper.BuildColumnString(new String[] {"Transactions","ShippingAddresses","LenderAddresses","Users","LocalInfo",
                                                                                                "Billing","UserAccounts","Citation"}, ProcessType.Borrowing);

                    commandTextBuilder.AppendFormat("SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0}, ", selectColumns);
                    commandTextBuilder.AppendLine(@"(SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber ORDER BY NoteDate DESC) AS Notes,
                                              (SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = Transactions.LendingLibrary AND AddressNumber = Transactions.LenderAddressNumber ORDER BY NoteDate DESC) AS LastLibraryNote FROM ");
                    if (printSession > 0) {
                        commandTextBuilder.Append("PrintDetails INNER JOIN Transactions ON PrintDetails.TransactionNumber = Transactions.TransactionNumber ");
                    } else {
                        commandTextBuilder.Append("Transactions ");
                    }
                    commandTextBuilder.Append(@"INNER JOIN Users ON Transactions.Username = Users.Username
                                          LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber
                                          LEFT JOIN LenderAddresses ON (LenderAddresses.LenderString = Transactions.LendingLibrary AND LenderAddresses.AddressNumber = Transactions.LenderAddressNumber)                                          
                                          LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC
                                          LEFT JOIN Billing ON Transactions.TransactionNumber = Billing.TransactionNumber
                                          LEFT JOIN UserAccounts ON Transactions.InternalAcctNo = UserAccounts.InternalNo
                                          LEFT JOIN Citation ON Transactions.TransactionNumber = Citation.TransactionNumber
                                          WHERE RequestType = @RequestType ");
                    if (printSession > 0) {
                        commandTextBuilder.Append(string.Format("AND PrintDetails.SessionId = {0}", printSession));
                    } else {
                        commandTextBuilder.Append("AND Transactions.TransactionStatus = @TransactionStatus");
                        command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = statusPrint;
                    }
                    commandTextBuilder.Append(" ORDER BY TransactionDate");

                    break;

                case "Borrowing ALAs":
                    sessionType = ProcessType.Borrowing;
                    sqlTemplatePath = "BorrowingPrintALADocs";

                    statusPrint = "In ALA Request Print Queue";

                    borrowingNewStatus = r => "Request Sent";
                    borrowingNewPrintedStatus = borrowingNewStatus;
                    performMultiplePieceDuplication = true;

                    if (printArticles) {
                        articlesSpreadSheet = "AlaP.xlsx";
                    }

                    if (printLoans) {
                        loansSpreadSheet = "AlaL.xlsx";
                    }

                    // ALAs and the lending types can also write a combined spreadsheet when
                    // printCombined is set; the other types ignore that flag.
                    if (printCombined) {
                        bothSpreadSheet = "Ala.xlsx";
                    }

                    selectColumns = PrintQueryHelper.BuildColumnString(new String[] {"Transactions","ShippingAddresses","LenderAddresses","Users","Billing",
                                                                                                "UserAccounts","Citation","LocalInfo"}, ProcessType.Borrowing);

                    commandTextBuilder.AppendFormat("SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0},\n", selectColumns);
                    commandTextBuilder.AppendLine(@"(SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber ORDER BY NoteDate DESC) AS Notes,
                                              (SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber AND NoteType = N'User' ORDER BY NoteDate DESC) AS LastUserNote, 
                                              (SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = Transactions.LendingLibrary AND AddressNumber = Transactions.LenderAddressNumber ORDER BY NoteDate DESC) AS LastLibraryNote FROM");
                    if (printSession > 0) {
                        commandTextBuilder.Append("PrintDetails INNER JOIN Transactions ON PrintDetails.TransactionNumber = Transactions.TransactionNumber ");
                    } else {
                        commandTextBuilder.Append("Transactions ");
                    }
                    commandTextBuilder.Append(@"INNER JOIN Users ON Transactions.Username = Users.Username    
                                          LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber                                      
                                          LEFT JOIN LenderAddresses ON (LenderAddresses.LenderString = Transactions.LendingLibrary AND LenderAddresses.AddressNumber = Transactions.LenderAddressNumber)                                          
                                          LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC
                                          LEFT JOIN Billing ON Transactions.TransactionNumber = Billing.TransactionNumber
                                          LEFT JOIN UserAccounts ON Transactions.InternalAcctNo = UserAccounts.InternalNo
                                          LEFT JOIN Citation ON Transactions.TransactionNumber = Citation.TransactionNumber
                                          WHERE RequestType = @RequestType ");
                    // Unlike Receives and Returns, this query has no ORDER BY.
                    if (printSession > 0) {
                        commandTextBuilder.Append(string.Format("AND PrintDetails.SessionId = {0}", printSession));
                    }                    
                    else 
                    {
                        commandTextBuilder.Append("AND Transactions.TransactionStatus = @TransactionStatus");
                        command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = statusPrint;
                    }
                    break;

                case "Doc Del Pull Slips":
                    sessionType = ProcessType.DocDel;
                    sqlTemplatePath = "DocDelPullSlipDocs";

                    statusPrint = "Awaiting DD Stacks Searching";
                    borrowingNewStatus = row => "In DD Stacks Searching";
                    borrowingNewPrintedStatus = borrowingNewStatus;
                    // Doc Del slips are printed once per transaction regardless of Pieces.
                    performMultiplePieceDuplication = false;
                    
                    if (printArticles) {
                        articlesSpreadSheet = "DocDelP.xlsx";
                    }

                    if (printLoans) {
                        loansSpreadSheet = "DocDelL.xlsx";
                    }

                    selectColumns = PrintQueryHelper.BuildColumnString(new String[] {"Transactions","Users","LocalInfo",
                                                                                                "Billing","UserAccounts","Citation"}, ProcessType.DocDel);

                    commandTextBuilder.AppendFormat("SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0},\n", selectColumns);
                    commandTextBuilder.AppendLine(@"(SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber ORDER BY NoteDate DESC) AS Notes,
                                              (SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber AND NoteType = N'User' ORDER BY NoteDate DESC) AS LastUserNote FROM");
                    if (printSession > 0) {
                        commandTextBuilder.Append("PrintDetails INNER JOIN Transactions ON PrintDetails.TransactionNumber = Transactions.TransactionNumber ");
                    } else {
                        commandTextBuilder.Append("Transactions ");
                    }
                    commandTextBuilder.Append(@"INNER JOIN Users ON Transactions.Username = Users.Username                                       
                                          LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC
                                          LEFT JOIN Billing ON Transactions.TransactionNumber = Billing.TransactionNumber
                                          LEFT JOIN UserAccounts ON Transactions.InternalAcctNo = UserAccounts.InternalNo
                                          LEFT JOIN Citation ON Transactions.TransactionNumber = Citation.TransactionNumber
                                          WHERE RequestType = @RequestType ");
                    if (printSession > 0) {
                        commandTextBuilder.Append(string.Format("AND PrintDetails.SessionId = {0}", printSession));
                    } else {
                        commandTextBuilder.Append("AND Transactions.TransactionStatus = @TransactionStatus AND Transactions.RequestType = @RequestType");
                        command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = statusPrint;
                    }
                    break;

                // same as LendingStacks but with a default printSessionType
                case "Lending Stacks":
                // The four lending types share one query and differ only in status, delegates,
                // template key and file names, which the if-chain below chooses.
                case "Lending RAPID Stacks":
                case "Lending Shipping":
                case "Lending Secondary":
                    sessionType = ProcessType.Lending;
                    performMultiplePieceDuplication = true;

                    if (printType.Equals("Lending Stacks",StringComparison.OrdinalIgnoreCase)) {
                        statusPrint = "Awaiting Stacks Searching";
                        borrowingNewStatus = row => "In Stacks Searching";
                        borrowingNewPrintedStatus = borrowingNewStatus;
                        sqlTemplatePath = "LendingStacksDocs";

                        if (printArticles) {
                            articlesSpreadSheet = "StacksP.xlsx";
                        }

                        if (printLoans) {
                            loansSpreadSheet = "StacksL.xlsx";
                        }

                        if (printCombined) {
                            bothSpreadSheet = "Stacks.xlsx";
                        }
                    } else if (printType.Equals("Lending Shipping", StringComparison.OrdinalIgnoreCase)) {
                        statusPrint = "Awaiting Shipping Label Printing";
                        // Shipping: loans become "Item Shipped" and articles "Request Finished".
                        borrowingNewPrintedStatus = row => "Item Shipped";
                        borrowingNewStatus = row => "Request Finished";
                        sqlTemplatePath = "LendingShippingDocs";

                        if (printArticles) {
                            articlesSpreadSheet = "ShpStkP.xlsx";
                        }

                        if (printLoans) {
                            loansSpreadSheet = "ShpStkL.xlsx";
                        }

                        if (printCombined) {
                            bothSpreadSheet = "ShpStk.xlsx";
                        }
                    } else if (printType.Equals("Lending RAPID Stacks", StringComparison.OrdinalIgnoreCase)) {
                        statusPrint = "Awaiting RAPID Stacks Searching";
                        borrowingNewPrintedStatus = row => "In Stacks Searching";
                        borrowingNewStatus = row => "In Stacks Searching";
                        sqlTemplatePath = "LendingStacksRapidDocs";

                        if (printArticles) {
                            articlesSpreadSheet = "StacksRP.xlsx";
                        }

                        if (printLoans) {
                            loansSpreadSheet = "StacksRL.xlsx";
                        }

                        if (printCombined) {
                            bothSpreadSheet = "StacksR.xlsx";
                        }
                    } else if (printType.Equals("Lending Secondary", StringComparison.OrdinalIgnoreCase)) {
                        // Secondary labels are recorded as "Lending Stacks" sessions and share the
                        // Stacks file names, so they overwrite the same queue files as Lending
                        // Stacks.
                        printSessionType = "Lending Stacks";

                        statusPrint = "Awaiting Secondary Label Printing";
                        borrowingNewStatus = row => "In Stacks Searching";
                        borrowingNewPrintedStatus = borrowingNewStatus;
                        sqlTemplatePath = "LendingSecondaryDocs";

                        if (printArticles) {
                            articlesSpreadSheet = "StacksP.xlsx";
                        }

                        if (printLoans) {
                            loansSpreadSheet = "StacksL.xlsx";
                        }

                        if (printCombined) {
                            bothSpreadSheet = "Stacks.xlsx";
                        }
                    }

                    // Lending queries read no Users data. None of the lending delegates call
                    // GetDeliveryMethod, which needs those columns.
                    selectColumns = PrintQueryHelper.BuildColumnString(new String[] {"Transactions","ShippingAddresses","LenderAddresses","LocalInfo"}, ProcessType.Lending);

                    commandTextBuilder.AppendFormat("SELECT {0}, ", selectColumns);                   
                    commandTextBuilder.AppendLine(@"(SELECT TOP 1 note FROM notes WHERE transactionnumber = Transactions.transactionnumber ORDER BY notedate DESC) as Notes,
                                              (SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = Transactions.LendingLibrary AND AddressNumber = Transactions.LenderAddressNumber ORDER BY NoteDate DESC) AS LastLibraryNote FROM ");

                    if (printSession > 0) {
                        commandTextBuilder.Append("PrintDetails INNER JOIN Transactions ON PrintDetails.TransactionNumber = Transactions.TransactionNumber ");
                    } else {
                        commandTextBuilder.Append("Transactions ");
                    }

                    // The inner join to LenderAddresses drops lending transactions that have no
                    // matching lender address. LocalInfo is picked by the lending username rather
                    // than per user.
                    commandTextBuilder.Append(@"INNER JOIN LenderAddresses ON (Transactions.lendinglibrary = LenderAddresses.lenderstring and Transactions.LenderAddressNumber = LenderAddresses.AddressNumber)
                                          LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber
                                          LEFT JOIN localinfo on localinfo.nvtgc = @LendingUsername
                                          WHERE Transactions.RequestType = @RequestType ");

                    // Same NVTGC choice as AddPrintSession: the site under a shared server,
                    // "Lending" otherwise. New-session runs also require Transactions.username to
                    // equal it.
                    string lendingUsername = "Lending";
                    if (Settings.IsSharedServer) {
                        lendingUsername = Settings.Site;
                    }
                    command.Parameters.Add("@LendingUsername", SqlDbType.NVarChar).Value = lendingUsername;

                    if (printSession > 0)
                    {
                        commandTextBuilder.Append(string.Format("AND PrintDetails.SessionId = {0}", printSession));
                    }                    
                    else 
                    {
                        // don't remove the trailing space, without it (at least in SQL 2000)
                        // FROM  Transactions,vendors,localinfo WHERE Transactions.username = Vendors.username AND Transactions.RequestType = @RequestType(no spaces)
                        commandTextBuilder.Append("AND Transactions.TransactionStatus = @TransactionStatus ");
                        commandTextBuilder.Append(" AND Transactions.username = @LendingUsername");
                        command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = statusPrint;
                    }


                    break;
            }

            // @RequestType is added once with no value and set to "Article" or "Loan" before each
            // Fill, so one command serves both passes.
            command.Parameters.Add("@RequestType", SqlDbType.NVarChar);
            command.CommandText = commandTextBuilder.ToString();

            //Creates a new print session if required.
            if (!reuseSession) {
                // Runs before the data is read, so the fetched rows already carry the normalized
                // Pieces values that duplication relies on.
                UpdatePieces(statusPrint);
                // printSessionType is stored rather than printType; the two differ only for
                // Lending Secondary.
                printSession = AddPrintSession(printSessionType, sessionType);
            }

            Customization customization;
            if (Settings.IsSharedServer)
            {
                customization = Customization.Create(Settings.Site);
            }
            else
            {
                customization = Customization.Create();
            }

            StringBuilder printErrorDetails = new StringBuilder();
            // Collects PrintException keys from every pass. A non-empty Data switches the final
            // report from an exception to the missing-template dialog.
            var errorPrintExceptions = new PrintException(null);
            using (SqlConnection connection = Settings.CreateConnection()) {
                connection.Open();

                // The adapter wraps the shared command; the connection is attached afterwards, but
                // before any Fill.
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                command.Connection = connection;

                if (!string.IsNullOrEmpty(articlesSpreadSheet)) {
                    log.DebugFormat("Article SQL Query: {0}",  command.CommandText);
                    //Get query from resource file
                    if (command.Parameters.IndexOf("@RequestType") >= 0) {
                        command.Parameters["@RequestType"].Value = "Article";
                    }
                    try
                    {
                        //Populate query data
                        dataAdapter.Fill(dataTableArticles);
                        // Recording and the status change happen right after the read, before
                        // duplication and printing. Each transaction therefore gets one
                        // PrintDetails row and its new status even if the print step later fails.
                        if (!reuseSession)
                        {
                            MoveAndPrint(printSession, dataTableArticles, borrowingNewStatus);
                        }
                        //Creates multiple records when Pieces field has a value
                        if (performMultiplePieceDuplication)
                        {
                            // Reassigning the table means the combined file, the session total and
                            // the return value all count duplicated rows.
                            dataTableArticles = CreateMultiplePieceRecords(dataTableArticles);
                        }

                        //Print query to excel
                        try
                        {
							// The template list comes from the customization key formed by
							// sqlTemplatePath plus the RequestType's converted name. When rows
							// were found, an absent key gives an empty list, which PerformMerges
							// treats as a failure.
							returnValue = ! Print(dataTableArticles,articlesSpreadSheet, customization.ReadString(sqlTemplatePath + TypeDescriptor.GetConverter(typeof(RequestType)).ConvertToString(RequestType.Article),"")) || returnValue;

                        } catch (PrintException ex) {
                            // A PrintException does not set returnValue. Its nested exceptions are
                            // copied into errorPrintExceptions for the dialog at the end.
                            if (ex.Data != null && ex.Data.Count > 0) {
                                foreach (object key in ex.Data.Keys) {
                                    errorPrintExceptions.Data.Add(key, key);
                                }
                            }
                        } catch (FileNotFoundException ex) {
                            // A missing queue or template file marks the batch as failed, and its
                            // message is added to the final ApplicationException text.
                            returnValue = true;
                            printErrorDetails.AppendLine(ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error while reading, recording or duplicating marks the batch as
                        // failed; only the log holds the details.
                        returnValue = true;
                        log.Error("Errors encountered printing Articles");
                        log.Error(ex);
                    }
                }
                if (!string.IsNullOrEmpty(loansSpreadSheet)) {
                    log.DebugFormat("Loan SQL Query: {0}", command.CommandText);
                    //Get query from resource file
                    if (command.Parameters.IndexOf("@RequestType") >= 0) {
                        command.Parameters["@RequestType"].Value = "Loan";
                    }
                    try
                    {
                        //Populate query data
                        dataAdapter.Fill(dataTableLoans);
                        if (!reuseSession)
                        {
                            // Loans use the printed-status delegate; articles use the plain one.
                            MoveAndPrint(printSession, dataTableLoans, borrowingNewPrintedStatus);
                        }
                        //Creates multiple records when Pieces field has a value
                        if (performMultiplePieceDuplication)
                        {
                            dataTableLoans = CreateMultiplePieceRecords(dataTableLoans);
                        }

                        //Print query to excel
                        try
                        {
							returnValue = !Print(dataTableLoans, loansSpreadSheet, customization.ReadString(sqlTemplatePath + TypeDescriptor.GetConverter(typeof(RequestType)).ConvertToString(RequestType.Loan), "")) || returnValue;

                        } catch (PrintException ex) {
                            if (ex.Data != null && ex.Data.Count > 0) {
                                foreach (object key in ex.Data.Keys) {
                                    errorPrintExceptions.Data.Add(key, key);
                                }
                            }
                        } catch (FileNotFoundException ex) {
                            returnValue = true;
                            printErrorDetails.AppendLine(ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        returnValue = true;
                        log.Error("Errors encountered printing Loans");
                        log.Error(ex);
                    }
                }
                if (!string.IsNullOrEmpty(bothSpreadSheet)) {
                    try {
                        log.DebugFormat("Merging Articles ({0}) and Loans ({1}) to {2}",dataTableArticles.Rows.Count,dataTableLoans.Rows.Count,bothSpreadSheet);
                        // Merging into the empty table takes the article schema and rows, then
                        // adds the loan rows. Both tables already hold their duplicated rows.
                        dataTableBoth.Merge(dataTableArticles);
                        dataTableBoth.Merge(dataTableLoans);

                        // With performMerge false, the combined file is only written and no
                        // template is merged, so the empty template string is never read.
                        returnValue = !Print(dataTableBoth, bothSpreadSheet, string.Empty, false) || returnValue;
                    } catch (PrintException ex) {
                        if (ex.Data != null && ex.Data.Count > 0) {
                            foreach (object key in ex.Data.Keys) {
                                errorPrintExceptions.Data.Add(key, key);
                            }
                        }
                    }
                    catch (Exception ex) {
                        returnValue = true;
                        log.Error(ex);
                    }
                }

                try {
                    // The stored total is the article plus loan row count after duplication.
                    // Example: one article with Pieces 3 and two single-piece loans give 5.
                    if (!reuseSession) {
                        //Update the total of pieces
                        UpdatePrintTotal(printSession, dataTableArticles.Rows.Count + dataTableLoans.Rows.Count);
                    }
                }
                catch (Exception ex) {
                    log.Error(ex);
                }
            }


            // Missing-template errors take precedence: they are shown in a dialog and no exception
            // is thrown, even when returnValue is set.
            if (errorPrintExceptions.Data != null && errorPrintExceptions.Data.Count > 0) {
                ShowInvalidTemplateErrors(errorPrintExceptions);
            } else {
                if (returnValue) {
                    string errorDetails = string.Empty;
                    if (!string.IsNullOrEmpty(printErrorDetails.ToString())) {
                        errorDetails = string.Format("{0}{1}", Environment.NewLine, printErrorDetails.ToString());
                    }
                    // Any other failure ends in an ApplicationException naming the print type,
                    // with FileNotFoundException messages appended on new lines.
                    throw new ApplicationException(string.Format("Errors were encountered printing {0}{1}", printType, errorDetails));
                }
            }

            // Also returned on the dialog path. The count includes piece duplicates but not the
            // combined sheet.
            return (dataTableArticles.Rows.Count + dataTableLoans.Rows.Count);
        }

        public delegate void PrintQueueDelegate(IPrintStrategy strategy);

        /// <summary>
        /// Runs a queue action and turns any exception into a log entry and an error dialog, so
        /// callers never see the exception.
        /// </summary>
        public static void PrintQueue(PrintQueueDelegate printDelegate, IPrintStrategy printStrategy)
        {
            try {
                printDelegate(printStrategy);
            } catch(Exception ex) {
                string errorMessage = string.Format("An error occurred while trying to print the request ({0}).", ex.Message);
                log.Error(errorMessage);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                XtraMessageBox.Show(errorMessage, "Error Printing Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// DeleteTransactionPrintQueueStrategy, but I don't want to 
        /// write a class that is responsible for calling delete
        /// and also keeping up with the filename returned.
        /// </summary>
        internal static string DeletePrintQueue(DeleteTransactionPrintQueueStrategy printStrategy) {
            // Clears a queue by rewriting its file through FillPrintQueue from the strategy's
            // table. Returns a status line on success, an error line on an exception, and an empty
            // string when FillPrintQueue returns false.
            try {
                if (FillPrintQueue(printStrategy)) {
                    log.InfoFormat("Successfully cleared {0} print queue.", printStrategy.XlsOutputFile);
                    // The label is "Lending" for lending strategies and "Borrowing and Doc Del"
                    // for every other ProcessType.
                    return string.Format("Cleared {0} ({1})", printStrategy.XlsOutputFile, printStrategy.ProcessType == ProcessType.Lending ? "Lending" : "Borrowing and Doc Del");
                }
                log.DebugFormat("The attempt to clear {0} print queue was unsuccessful.", printStrategy.XlsOutputFile);
                
            } catch (Exception ex) {
                log.ErrorFormat("Unable to clear {0} print queue.", printStrategy.XlsOutputFile);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                return string.Format("Unable to clear {0} print queue. Check log for details.", printStrategy.XlsOutputFile);
            }

            return string.Empty;
        }
        #endregion
    }
}
