/*
 * Shows transaction search results in a read-only grid for a batch-processing screen. Callers set
 * the search text, the criteria codes, the valid statuses and the process type through the
 * properties, then call PerformSearch. PerformSearch builds a parameterized SQL query from those
 * values, fills a DataTable over a new connection and binds it to the grid. Double-clicking a
 * single row raises Transaction_Selected with that row and then resets the criteria through
 * HideResultsView. RemoveSearchResult drops one row, found by transaction number, from the bound
 * table so it leaves the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Utility;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;

namespace RalbeTec.ILLiad.Client.Controls
{
   /// <summary>
   /// BatchProcessingSearchResults user control
   /// </summary>
   public partial class BatchProcessingSearchResults : XtraUserControl
   {
      /// <summary>
      /// Instance of the log4net.ILog using the static method 
      /// LogManager.GetLogger passing in the "Type" of the current 
      /// System.Reflection.MethodBase. Log4NET is used for all 
      /// logging throughout the application.
      /// </summary>
      private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

      #region Properties
      #region Variables
      /// <summary>
      /// An empty search string makes BuildSearchCommand skip that whole group of conditions, so
      /// the defaults add no filter for number, user or citation.
      /// </summary>
      private string _searchNumber = string.Empty;
      private string _searchUserInformation = string.Empty;
      private string _searchCitationInformation = string.Empty;
      /// <summary>
      /// "ALL" makes a search term match across every column of its group; the other codes that
      /// BuildSearchCommand recognises each restrict the term to one column.
      /// </summary>
      private string _criteriaSelectionNumber = "ALL";
      private string _criteriaSelectionUser = "ALL";
      private string _criteriaSelectionCitation = "ALL";

      /// <summary>
      /// Null means no status filter. Each entry becomes an OR alternative matched with LIKE
      /// against TransactionStatus.
      /// </summary>
      private string[] _validStatuses;

      /// <summary>
      /// Nullable member, so you must nullcheck when accessing
      /// </summary>
      private ProcessType? _searchProcessType;
      #endregion

      public string SearchNumber
      {
         get
         {
            return _searchNumber;
         }
         set
         {
            _searchNumber = value;
         }
      }

      public string SearchUserInformation
      {
         get
         {
            return _searchUserInformation;
         }
         set
         {
            _searchUserInformation = value;
         }
      }

      public string SearchCitationInformation
      {
         get
         {
            return _searchCitationInformation;
         }
         set
         {
            _searchCitationInformation = value;
         }
      }

      public string CriteriaSelectionNumber
      {
         get
         {
            return _criteriaSelectionNumber;
         }
         set
         {
            _criteriaSelectionNumber = value;
         }
      }

      public string CriteriaSelectionUser
      {
         get
         {
            return _criteriaSelectionUser;
         }
         set
         {
            _criteriaSelectionUser = value;
         }
      }

      public string CriteriaSelectionCitation
      {
         get
         {
            return _criteriaSelectionCitation;
         }
         set
         {
            _criteriaSelectionCitation = value;
         }
      }

      public string[] ValidStatuses
      {
         get
         {
            return _validStatuses;
         }
         set
         {
            _validStatuses = value;
         }
      }

      /// <summary>
      /// Null leaves out the ProcessType condition. The setter only assigns when the value differs
      /// and has no other effect.
      /// </summary>
      public ProcessType? SearchProcessType
      {
         get
         {
            return _searchProcessType;
         }
         set
         {
            if (_searchProcessType != value)
            {
               _searchProcessType = value;
            }
         }
      }
      #endregion

      #region Events

      /// <summary>
      /// Fires when a transaction is selected from this Search Results control.
      /// </summary>
      public event EventHandler<TransactionSelectedEventArgs> Transaction_Selected;

      /// <summary>
      /// Fires when a search is canceled from this Search Results control.
      /// </summary>
      public event EventHandler<CancelEventArgs> Search_Canceled;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="T:BatchProcessingSearchResults"/> class.
      /// Set up the UI components, initialize fields etc.
      /// </summary>
      public BatchProcessingSearchResults()
      {
         InitializeComponent();
      }

      #endregion

      #region Methods

      /// <summary>
      /// Builds the search command.
      /// </summary>
      /// <returns></returns>
      private SqlCommand BuildSearchCommand()
      {
         if (log.IsDebugEnabled)
         {
            log.Debug("Building Search Command");
         }
         // Tracks whether any condition has been written yet, so that "AND" is placed only between
         // conditions and never directly after "WHERE".
         bool first = true;

         SqlCommand command = new SqlCommand();
         StringBuilder builder = new StringBuilder();

         // Joins each transaction to its user and, through a LEFT JOIN, to a lender address.
         // Transactions without a matching address are still returned, with null library columns.
         // Asterisks are stripped from LendingLibrary before it is compared with LenderString.
         builder.AppendLine("SELECT t.*, u.*, l.LibraryName, l.Address1 AS LibraryAddress1, l.Address2 AS LibraryAddress2, l.Address3 as LibraryAddress3,");
         builder.AppendLine("l.Address4 as LibraryAddress4, l.Phone as LibraryPhone, l.Fax as LibraryFax FROM Transactions t");
         builder.AppendLine("JOIN Users u ON (t.Username = u.Username)");
         builder.AppendLine("LEFT JOIN LenderAddresses l ON (l.LenderString = REPLACE(t.LendingLibrary, N'*', N'') AND l.AddressNumber = t.LenderAddressNumber)");
         builder.AppendLine("WHERE");

         string searchNumber = SearchNumber;
         if (!string.IsNullOrEmpty(searchNumber))
         {
            int number;
            bool isNumber = false;
            // Decides which number columns are searched. For example, "12345" parses, so "ALL"
            // compares it with TransactionNumber, InvoiceNumber, ILLNumber and ESPNumber. "ABC12"
            // does not parse, so only ILLNumber and ESPNumber are compared.
            if (int.TryParse(searchNumber, out number))
            {
               isNumber = true;
            }
            bool parameteAdded = false;

            if (!first)
            {
               builder.AppendLine("AND");
            }
            else
            {
               first = false;
            }

            // A code that no case handles leaves parameteAdded false. The "(1 = 0)" branch below
            // then writes a condition, which keeps the WHERE clause well formed and returns no
            // rows.
            switch (_criteriaSelectionNumber)
            {
               case "ALL":
                  if (isNumber)
                  {
                     builder.AppendLine("((t.[TransactionNumber] = @Number)");
                     builder.AppendLine(" OR (t.[InvoiceNumber] = @Number)");
                     builder.AppendLine(" OR (t.[ILLNumber] = @Number)");
                     builder.AppendLine(" OR (t.[ESPNumber] = @Number))");
                  }
                  else
                  {
                     builder.AppendLine("((t.[ILLNumber] = @Number)");
                     builder.AppendLine(" OR (t.[ESPNumber] = @Number))");
                  }
                  parameteAdded = true;
                  break;
               case "TN":
                  if (isNumber)
                  {
                     builder.AppendLine("(t.[TransactionNumber] = @Number)");
                     parameteAdded = true;
                  }
                  break;
               case "ILL":
                  builder.AppendLine("(t.[ILLNumber] = @Number)");
                  parameteAdded = true;
                  break;
               case "SN":
                  builder.AppendLine("(t.[ESPNumber] = @Number)");
                  parameteAdded = true;
                  break;
               case "IN":
                  if (isNumber)
                  {
                     builder.AppendLine("(t.[InvoiceNumber] = @Number)");
                     parameteAdded = true;
                  }
                  break;
            }

            // @Number is added only when a condition that uses it was written. "TN" and "IN" with
            // non-numeric input write a condition that matches no rows instead.
            if (parameteAdded)
            {
               // Bound as text even when the input parsed as a number; the parsed value is only
               // used to choose the columns.
               command.Parameters.Add("@Number", SqlDbType.NVarChar).Value = searchNumber;
            }
            else
            {
               builder.AppendLine("(1 = 0)");
            }
         }

         string userInformationString = SearchUserInformation;
         if (!string.IsNullOrEmpty(userInformationString))
         {
            // Each non-empty term from SearchHelper.ParseCriteria becomes its own condition joined
            // with AND, so a row must match every term. Parameter names carry the term's list
            // index, which keeps them unique even when empty terms are skipped.
            System.Collections.Generic.List<string> userInfoStrings = SearchHelper.ParseCriteria(userInformationString);
            for (int listIndex = 0; listIndex < userInfoStrings.Count; listIndex++)
            {
               if (!string.IsNullOrEmpty(userInfoStrings[listIndex]))
               {
                  string userInfoParamID = string.Format("@UserInformation{0}", listIndex);
                  string lendingLibraryParamID = string.Format("@LendingLibrary{0}", listIndex);
                  // The LIKE value is wrapped in wildcards for a substring match. For example,
                  // "smi" becomes "%smi%" and matches "Smith". The lending-library parameter holds
                  // the raw term and is compared for exact equality.
                  command.Parameters.Add(userInfoParamID, SqlDbType.NVarChar).Value = string.Format("%{0}%", userInfoStrings[listIndex]);
                  command.Parameters.Add(lendingLibraryParamID, SqlDbType.NVarChar).Value = userInfoStrings[listIndex];

                  if (!first)
                  {
                     builder.AppendLine("AND");
                  }
                  else
                  {
                     first = false;
                  }

                  // "ALL" ORs the term across username, first and last name, SSN, number, email
                  // and organization, plus an exact LendingLibrary match. Every other handled code
                  // tests a single column.
                  switch (_criteriaSelectionUser)
                  {
                     case "ALL":
                        builder.AppendFormat("((u.[Username] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (u.[FirstName] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (u.[LastName] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (u.[SSN] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (u.[Number] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (u.[EMailAddress] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (u.[Organization] LIKE {0})", userInfoParamID);
                        builder.AppendFormat(" OR (t.[LendingLibrary] = {0}))", lendingLibraryParamID);
                        break;
                     case "U":
                        builder.AppendFormat("(u.[Username] LIKE {0})", userInfoParamID);
                        break;
                     case "LN":
                        builder.AppendFormat("(u.[LastName] LIKE {0})", userInfoParamID);
                        break;
                     case "FN":
                        builder.AppendFormat("(u.[FirstName] LIKE {0})", userInfoParamID);
                        break;
                     case "E":
                        builder.AppendFormat("(u.[EMailAddress] LIKE {0})", userInfoParamID);
                        break;
                     case "SSN":
                        builder.AppendFormat("(u.[SSN] LIKE {0})", userInfoParamID);
                        break;
                     case "N":
                        builder.AppendFormat("(u.[Number] LIKE {0})", userInfoParamID);
                        break;
                     case "O":
                        builder.AppendFormat("(u.[Organization] LIKE {0})", userInfoParamID);
                        break;
                     case "LL":
                        builder.AppendFormat("(t.[LendingLibrary] = {0})", lendingLibraryParamID);
                        break;
                  }
                  // AppendFormat adds no line break, so this ends the condition before any
                  // following "AND".
                  builder.AppendLine();
               }
            }
         }

         string citationInformationString = SearchCitationInformation;
         if (!string.IsNullOrEmpty(citationInformationString))
         {
            // Uses the same per-term AND pattern as the user terms, but each term needs only one
            // wildcard-wrapped parameter.
            System.Collections.Generic.List<string> citationInfoStrings = SearchHelper.ParseCriteria(citationInformationString);
            for (int listIndex = 0; listIndex < citationInfoStrings.Count; listIndex++)
            {
               if (!string.IsNullOrEmpty(citationInfoStrings[listIndex]))
               {
                  string citationInfoParamID = string.Format("@CitationInformation{0}", listIndex);
                  command.Parameters.Add(citationInfoParamID, SqlDbType.NVarChar).Value = string.Format("%{0}%", citationInfoStrings[listIndex]);

                  if (!first)
                  {
                     builder.AppendLine("AND");
                  }
                  else
                  {
                     first = false;
                  }

                  // "ALL" ORs the term across loan title and author, journal title, article title
                  // and author, and call number. Each other handled code tests one of those
                  // columns.
                  switch (_criteriaSelectionCitation)
                  {
                     case "ALL":
                        builder.AppendFormat("((t.[LoanTitle] LIKE {0})", citationInfoParamID);
                        builder.AppendFormat(" OR (t.[LoanAuthor] LIKE {0})", citationInfoParamID);
                        builder.AppendFormat(" OR (t.[PhotoJournalTitle] LIKE {0})", citationInfoParamID);
                        builder.AppendFormat(" OR (t.[PhotoArticleTitle] LIKE {0})", citationInfoParamID);
                        builder.AppendFormat(" OR (t.[PhotoArticleAuthor] LIKE {0})", citationInfoParamID);
                        builder.AppendFormat(" OR (t.[CallNumber] LIKE {0}))", citationInfoParamID);
                        break;
                     case "LT":
                        builder.AppendFormat("(t.[LoanTitle] LIKE {0})", citationInfoParamID);
                        break;
                     case "LA":
                        builder.AppendFormat("(t.[LoanAuthor] LIKE {0})", citationInfoParamID);
                        break;
                     case "JT":
                        builder.AppendFormat("(t.[PhotoJournalTitle] LIKE {0})", citationInfoParamID);
                        break;
                     case "AT":
                        builder.AppendFormat("(t.[PhotoArticleTitle] LIKE {0})", citationInfoParamID);
                        break;
                     case "AA":
                        builder.AppendFormat("(t.[PhotoArticleAuthor] LIKE {0})", citationInfoParamID);
                        break;
                     case "CN":
                        builder.AppendFormat("(t.[CallNumber] LIKE {0})", citationInfoParamID);
                        break;
                  }
                  builder.AppendLine();
               }
            }
         }

         // The statuses are grouped in parentheses and ORed, so a row matches if any status
         // matches. For example, {"A","B"} produces "(t.[TransactionStatus] LIKE
         // @TransactionStatus0) OR (t.[TransactionStatus] LIKE @TransactionStatus1)" inside the
         // group.
         if (ValidStatuses != null)
         {
            if (!first)
            {
               builder.AppendLine("AND (");
            }
            else
            {
               builder.AppendLine("(");
               first = false;
            }

            bool firstStatus = true;
            int statusIndex = 0;
            foreach (string status in ValidStatuses)
            {
               if (!firstStatus)
               {
                  builder.Append(" OR ");
               }
               else
               {
                  firstStatus = false;
               }
               string statusParamID = string.Format("@TransactionStatus{0}", statusIndex++);
               // A null entry is bound as an empty string, so the parameter always has a value.
               command.Parameters.Add(statusParamID, SqlDbType.NVarChar).Value = status ?? string.Empty;
               builder.AppendFormat("(t.[TransactionStatus] LIKE {0})", statusParamID);
            }
            builder.AppendLine(")");
         }

         if (_searchProcessType.HasValue)
         {
            if (!first)
            {
               builder.AppendLine("AND");
            }
            else
            {
               first = false;
            }

            builder.AppendLine("(ProcessType = @ProcessType)");
            // The enum value is turned into text by its TypeConverter, and that text is compared
            // with the unqualified ProcessType column.
            command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(_searchProcessType);
         }

         // The returned command has no connection; PerformSearch attaches one and sets the timeout
         // before it runs.
         command.CommandText = builder.ToString();
         return command;
      }

      /// <summary>
      /// Performs the search given the values inn the search UI.
      /// </summary>
      public void PerformSearch()
      {
         // Runs synchronously on the calling thread. Any SQL or connection exception propagates,
         // and the grid keeps its previous data because DataSource is only assigned after Fill
         // succeeds.
         DataTable transactionsTable = new DataTable();

         // The using block disposes the connection once Fill returns. Fill opens the closed
         // connection itself and closes it again afterwards.
         using (SqlConnection connection = Configuration.Settings.CreateConnection())
         {
            SqlCommand command = BuildSearchCommand();
            command.Connection = connection;
            command.CommandTimeout = Client.Properties.Settings.Default.QueryTimeout;

            SqlDataAdapter adapter = new SqlDataAdapter(command);
            adapter.Fill(transactionsTable);
         }

         // Replaces the whole result set. RemoveSearchResult depends on this DataSource being a
         // DataTable.
         gridControlTransactions.DataSource = transactionsTable;
      }

      /// <summary>
      /// Resets the search criteria of the search process (e.g. when canceled)
      /// </summary>
      public void HideResultsView()
      {
         // Restores the field defaults, so a later PerformSearch with no new values applies no
         // number, user, citation or status filter. The process type and the grid contents are
         // left as they are.
         _searchNumber = string.Empty;
         _searchUserInformation = string.Empty;
         _searchCitationInformation = string.Empty;

         _criteriaSelectionNumber = "ALL";
         _criteriaSelectionUser = "ALL";
         _criteriaSelectionCitation = "ALL";

         _validStatuses = null;
      }

      /// <summary>
      /// Fires the transaction selected event.
      /// </summary>
      private void OnTransactionSelected( DataRow transactionRow )
      {
         // Raises the event only when there are subscribers.
         if ( Transaction_Selected != null )
         {
            Transaction_Selected(this, new TransactionSelectedEventArgs(transactionRow));
         }
      }

      /// <summary>
      /// Handle the -DoubleClick- event of the gridViewTransactions control. Allow the transaction
      /// to be selected for processing.
      /// </summary>
      /// <param name="sender">gridViewTransactions value</param>
      /// <param name="e">Event arguments of the control.</param>
      private void gridViewTransactions_DoubleClick( object sender, EventArgs e )
      {
          log.Debug("Begin gridViewTransactions_DoubleClick");

          // Hit-tests the current cursor position, converted to grid coordinates, so double-clicks
          // on headers or empty space are ignored.
          GridHitInfo gridHitInfo = gridViewTransactions.CalcHitInfo(gridControlTransactions.PointToClient(Cursor.Position));
          // Requires exactly one selected row. The row passed on is the focused row.
          if (gridHitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && gridViewTransactions.SelectedRowsCount == 1)
          {
              OnTransactionSelected(gridViewTransactions.GetFocusedDataRow());
              // Runs after the event handlers return, so handlers still see the search properties
              // as they were for this result set.
              HideResultsView();
          }

          log.Debug("End gridViewTransactions_DoubleClick");
      }
      #endregion

      /// <summary>
      /// Registers the grid view's layout with Layouts under a fixed key when the control loads.
      /// </summary>
      private void BatchProcessingSearchResults_Load( object sender, EventArgs e )
      {
         // Must use "Form" base name to ensure grid loads properly
         Layouts.RegisterLayout(gridViewTransactions, "FormBatchProcessingBase/gridViewTransactions");
      }

      /// <summary>
      /// Does nothing when no search has been run, because DataSource is then null.
      /// </summary>
      public void RemoveSearchResult(int transactionNumber)
      {
         DataTable dt = (DataTable)gridControlTransactions.DataSource;
         if ( dt != null )
         {
            // Builds a DataTable filter expression such as "TransactionNumber = 42". Because the
            // argument is an int, the expression text is always a plain number.
            DataRow[] rows = dt.Select(string.Format("TransactionNumber = {0}", transactionNumber));
            // Removes the row only when exactly one row matches. No match, or duplicate matches,
            // leave the table unchanged. Removing from the bound table updates the grid.
            if ( rows.Length == 1 )
            {
               dt.Rows.Remove(rows[0]);
            }
         }
      }
   }

   #region TransactionSelectedEventArgs
   /// <summary>
   /// Carries the double-clicked result row to Transaction_Selected subscribers. The row is set
   /// once in the constructor and exposed read-only.
   /// </summary>
   public class TransactionSelectedEventArgs : EventArgs
   {
      #region Vars
      private DataRow _transactionRow;
      #endregion

      #region Properties
      public DataRow TransactionRow
      {
         get
         {
            return _transactionRow;
         }
      }
      #endregion

      #region Methods
      public TransactionSelectedEventArgs(DataRow transactionRow)
      {
         _transactionRow = transactionRow;
      }
      #endregion
   }
   #endregion
}
