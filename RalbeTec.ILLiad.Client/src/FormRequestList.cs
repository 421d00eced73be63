/*
 * Shows a grid of transactions picked in one of three ways: by transaction status, by custom flag,
 * or by search. Callers set the status, flag, process type and mode properties, which adjust the
 * title, icon and ribbon. RefreshList then builds a parameterized SQL command for the current
 * mode, records the focused and selected rows, clears the grid and passes everything to a
 * background worker. The first refresh runs when the form is shown; later ones run on activation,
 * only for status lists and at most once every 15 seconds. Loading the form applies staff
 * permissions to the search scope check boxes.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helpers;
using DevExpress.XtraLayout.Utils;
using log4net;
using AppResources = RalbeTec.ILLiad.Client.Properties.Resources;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormRequestList : XtraForm, IRefreshable
	{
		#region Members

		/// <summary>
		/// Set only after the first refresh in the Shown handler, so activations before then never
		/// trigger a refresh.
		/// </summary>
		bool initialized = false;
		RequestListMode mode;
		CustomFlag _customFlag;
		ProcessType? transactionStatusProcessType;
		string transactionStatus = string.Empty;
		/// <summary>
		/// The inner join on Users drops transactions whose Username has no matching user row. The
		/// left join keeps lending rows that have no lender address, with the l columns left null.
		/// </summary>
		const string BaseLendingQuery = @"SELECT t.*, l.* FROM Transactions t INNER JOIN Users u ON (t.Username = u.UserName) LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber)";
		/// <summary>
		/// The borrowing and document delivery variant returns user columns instead of lender
		/// address columns; it is also used when no process type is set.
		/// </summary>
		const string BaseBorrowingQuery = @"SELECT t.*, u.* FROM Transactions t INNER JOIN Users u ON (t.Username = u.UserName)";
		List<Form> _openedForms = new List<Form>();
		IUnitOfWork _unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
		private bool autoLoadSingleRecord = true;
		RequestFormType formType = RequestFormType.View;
		/// <summary>
		/// Starts at MinValue so the first activation after the form is shown passes the 15-second
		/// test.
		/// </summary>
		private DateTime lastAutomaticRefresh = DateTime.MinValue;
		/// <summary>
		/// Each criteria field starts as "ALL" and is compared with the Tag of the matching popup
		/// menu items.
		/// </summary>
		private string criteriaSelectionNumber = "ALL";
		private string criteriaSelectionUser = "ALL";
		private string criteriaSelectionCitation = "ALL";

		#endregion

		#region Designer Fields

		private IContainer components;
		private GridControl gridControlRequestList;
		private GridView gridViewRequestList;
		private CustomRibbonControl ribbon;
		private RibbonPageCategory ribbonPageCategoryRequests;
		private RibbonPageCategory ribbonPageCategorySearching;
		private RibbonPage ribbonPageProcess;
		private RibbonPage ribbonPageRequestsSearching;
		private BarStaticItem barStaticCount;
		private RibbonStatusBar ribbonStatusBar1;
		private RepositoryItemTextEdit repositoryItemTextEditSearchNumberx;
		private RepositoryItemTextEdit repositoryItemTextEditSearchCitationInformationx;
		private BarButtonGroup barButtonGroupProcessTypes;
		private RibbonPageGroup ribbonPageGroupSearchRequests;
		private BarButtonGroup barButtonGroupSearchLimits;
		private BarButtonItem barButtonSearch;
		private BarCheckItem barCheckSearchBorrowing;
		private BarCheckItem barCheckSearchDocDel;
		private BarCheckItem barCheckSearchLending;
		private BarCheckItem barCheckSearchActive;
		private BarCheckItem barCheckSearchCancelled;
		private BarCheckItem barCheckSearchFinished;
		private BarButtonItem barButtonSearchClear;
		private PopupMenu popupMenuSearch;
		private RibbonPageGroup ribbonPageGroupProcess;
		private BarButtonItem barButtonRoute;
		private BarButtonItem barButtonCancel;
		private BarButtonItem barButtonOpen;
		private BarButtonItem barButtonView;
		private BarButtonItem barButtonExport;
		private BarButtonItem barButtonPrint;
		private RibbonPageGroup ribbonPageGroupSearchProcess;
		private PopupMenu popupMenuExport;
		private PopupMenu popupMenuRouteBorrowing;
		private PopupMenu popupMenuRouteDocDel;
		private PopupMenu popupMenuRouteLending;
		private PopupControlContainer popupControlCancellation;
		private RequestCancellation requestCancellation;
		private PopupMenu popupMenuPrint;
		private BarButtonItem barButtonPrintSelectedRequests;
		private BarButtonItem barButtonPrintAllRequests;
		private BarButtonItem barButtonClearPrintQueues;
		private BackgroundWorker backgroundWorkerRefresh;
		private BarEditItem barEditSearchUserInfo;
		private RepositoryItemButtonEdit repositoryItemSearchUserInfo;
		private BarButtonItem barButtonCriteriaUsername;
		private BarButtonItem barButtonCriteriaLastName;
		private BarButtonItem barButtonCriteriaFirstName;
		private BarButtonItem barButtonCriteriaEmail;
		private BarButtonItem barButtonCriteriaSsn;
		private BarButtonItem barButtonCriteriaNumber;
		private BarButtonItem barButtonCriteriaOrganization;
		private BarButtonItem barButtonCriteriaLendingLibrary;
		private BarButtonItem barButtonCriteriaUserAll;
		private BarEditItem barEditSearchCitationInfo;
		private RepositoryItemButtonEdit repositoryItemSearchCitationInfo;
		private BarButtonItem barButtonCriteriaLoanTitle;
		private BarButtonItem barButtonCriteriaLoanAuthor;
		private BarButtonItem barButtonCriteriaJournalTitle;
		private BarButtonItem barButtonCriteriaArticleTitle;
		private BarButtonItem barButtonCriteriaArticleAuthor;
		private BarButtonItem barButtonCriteriaCallNumber;
		private BarButtonItem barButtonCriteriaCitationAll;
		private BarEditItem barEditSearchNumber;
		private RepositoryItemButtonEdit repositoryItemSearchNumber;
		private BarButtonItem barButtonCriteriaTransactionNumber;
		private BarButtonItem barButtonCriteriaIllNumber;
		private BarButtonItem barButtonCriteriaEspNumber;
		private BarButtonItem barButtonCriteriaInvoiceNumber;
		private BarButtonItem barButtonCriteriaNumberAll;
		private PopupMenu popupMenuCriteriaUser;
		private PopupMenu popupMenuCriteriaCitation;
		private PopupMenu popupMenuCriteriaNumber;
		private BarButtonItem barButtonItemPrintLendingInvoices;
		private BarButtonItem barButtonItemAppendInvoices;
		private BarButtonItem barButtonRouteToDocumentDelivery;
		private PopupMenu popupMenuRouteFromBorrowingToDocDel;
		private BarCheckItem barCheckSearchCheckedOut;
		private BarButtonItem barButtonItemEmptyCancellationPrintQueue;
		private BarButtonItem barButtonEmailRoute;
		private PopupMenu popupMenuEmailRoute;
		private GridFieldCustomizationProvider gridFieldCustomizationProvider;
		private BarSubItem barSubItemAddFlag;
		private BarButtonItem barButtonRemoveFlag;

		#endregion

		#region Public Properties

		public bool AutoLoadSingleRecord
		{
			get { return autoLoadSingleRecord; }
			set { autoLoadSingleRecord = value; }
		}

		public RequestFormType FormType
		{
			get { return formType; }
			set
			{
				formType = value;

				// Any other form type leaves the View button's visibility as it was.
				switch (formType)
				{
					case RequestFormType.Request:
						barButtonView.Visibility = BarItemVisibility.Always;
						break;
					case RequestFormType.View:
						barButtonView.Visibility = BarItemVisibility.Never;
						break;
				}
			}
		}

		public RequestListMode Mode
		{
			get { return mode; }
			set
			{
				mode = value;

				switch (mode)
				{
					// The title comes from transactionStatus, so the status should be set before
					// the mode for the caption to be right.
					case RequestListMode.Status:
						{
							Text = transactionStatus;
							Icon = AppResources.Record;
							break;

						}
					case RequestListMode.Search:
						{
							Text = "Search Results";
							Icon = AppResources.Find;
							break;
						}
					case RequestListMode.Flag:
						{
							// Reads _customFlag, so CustomFlag must be set before Mode is set to
							// Flag, or this throws.
							Text = _customFlag.FlagName;
							Icon = AppResources.Flag16_Icon;
							barButtonRemoveFlag.Visibility = BarItemVisibility.Always;
							break;
						}
				}

				SetRibbonMode();
			}
		}

		public ProcessType? TransactionStatusProcessType
		{
			get { return transactionStatusProcessType; }
			set
			{
				transactionStatusProcessType = value;
				SetRibbonMode();
			}
		}

		public bool SearchBorrowing
		{
			get { return barCheckSearchBorrowing.Checked; }
			set { barCheckSearchBorrowing.Checked = value; }
		}

		public bool SearchDocumentDelivery
		{
			get { return barCheckSearchDocDel.Checked; }
			set { barCheckSearchDocDel.Checked = value; }
		}

		public bool SearchLending
		{
			get { return barCheckSearchLending.Checked; }
			set { barCheckSearchLending.Checked = value; }
		}


		public string TransactionStatus
		{
			get { return transactionStatus; }
			set
			{
				Text = value;
				transactionStatus = value;
			}
		}

		public CustomFlag CustomFlag
		{
			get { return _customFlag; }
			set
			{
				// The value must be non-null whenever it differs from the current flag, because
				// its FlagName is read for the title.
				if (_customFlag != value)
				{
					Text = value.FlagName;
					_customFlag = value;
				}
			}
		}

		public string SearchNumber
		{
			get
			{
				// Null becomes an empty string. Any non-null value is cast to string, so the
				// editor is expected to hold text.
				if (barEditSearchNumber.EditValue != null)
				{
					return (string) barEditSearchNumber.EditValue;
				}
				else
				{
					return string.Empty;
				}
			}
			set { barEditSearchNumber.EditValue = value; }
		}

		public string SearchUserInformation
		{
			get
			{
				if (barEditSearchUserInfo.EditValue != null)
				{
					return (string) barEditSearchUserInfo.EditValue;
				}
				else
				{
					return string.Empty;
				}
			}
			set { barEditSearchUserInfo.EditValue = value; }
		}

		public string SearchCitationInformation
		{
			get
			{
				if (barEditSearchCitationInfo.EditValue != null)
				{
					return (string) barEditSearchCitationInfo.EditValue;
				}
				else
				{
					return string.Empty;
				}
			}
			set { barEditSearchCitationInfo.EditValue = value; }
		}


		public string CriteriaSelectionNumber
		{
			get { return criteriaSelectionNumber; }
			set
			{
				criteriaSelectionNumber = value;
				// After storing the value, the setter clicks the menu item whose Tag equals it,
				// which runs that item's click handler. If no Tag matches, only the field changes.
				foreach (BarItemLink link in popupMenuCriteriaNumber.ItemLinks)
				{
					if ((string) link.Item.Tag == value)
					{
						link.Item.PerformClick();
						break;
					}
				}
			}
		}

		public string CriteriaSelectionUser
		{
			get { return criteriaSelectionUser; }
			set
			{
				criteriaSelectionUser = value;
				foreach (BarItemLink link in popupMenuCriteriaUser.ItemLinks)
				{
					if ((string) link.Item.Tag == value)
					{
						link.Item.PerformClick();
						break;
					}
				}
			}
		}

		public string CriteriaSelectionCitation
		{
			get { return criteriaSelectionCitation; }
			set
			{
				criteriaSelectionCitation = value;
				foreach (BarItemLink link in popupMenuCriteriaCitation.ItemLinks)
				{
					if ((string) link.Item.Tag == value)
					{
						link.Item.PerformClick();
						break;
					}
				}
			}
		}

		public RequestSearchLimit SearchLimit
		{
			get
			{
				// When several boxes are checked, the first one wins in this order: Active,
				// CheckedOut, Cancelled, Finished. If none is checked, the result is None.
				if (barCheckSearchActive.Checked)
				{
					return RequestSearchLimit.Active;
				}
				else if (barCheckSearchCheckedOut.Checked)
				{
					return RequestSearchLimit.CheckedOut;
				}
				else if (barCheckSearchCancelled.Checked)
				{
					return RequestSearchLimit.Cancelled;
				}
				else if (barCheckSearchFinished.Checked)
				{
					return RequestSearchLimit.Finished;
				}
				else
				{
					return RequestSearchLimit.None;
				}
			}
			set
			{
				// Each box is checked only when it matches the value, so setting None clears all
				// four.
				barCheckSearchActive.Checked = (value == RequestSearchLimit.Active);
				barCheckSearchCheckedOut.Checked = (value == RequestSearchLimit.CheckedOut);
				barCheckSearchCancelled.Checked = (value == RequestSearchLimit.Cancelled);
				barCheckSearchFinished.Checked = (value == RequestSearchLimit.Finished);
			}

		}
		#endregion

		public FormRequestList()
		{
			InitializeComponent();
			if (components != null)
			{
				// Adding the cancellation control to the container means it is disposed along with
				// the container in Dispose.
				components.Add(requestCancellation);
			}
			FormUtility.DisableRibbonAnimations(ribbon);
		}

		public FormRequestList(ProcessType processType, CustomFlag flag) : this()
		{
			// The order matters: CustomFlag must be set before Mode, because the Flag branch of
			// the Mode setter reads the flag's name.
			TransactionStatusProcessType = processType;
			CustomFlag = flag;
			Mode = RequestListMode.Flag;
		}

		#region Control Events

		protected override void Dispose(bool disposing)
		{
			if (disposing && backgroundWorkerRefresh != null)
			{
				// The handlers are detached before the worker is disposed. The field is then set
				// to null, so RefreshList and the Activated handler treat the form as having no
				// worker and do nothing.
				backgroundWorkerRefresh.DoWork -= backgroundWorkerRefresh_DoWork;
				backgroundWorkerRefresh.RunWorkerCompleted -= backgroundWorkerRefresh_RunWorkerCompleted;
                backgroundWorkerRefresh.ProgressChanged -= backgroundWorkerRefresh_ProgressChanged;
                backgroundWorkerRefresh.Dispose();
                backgroundWorkerRefresh = null;
			}
		
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}


		private void FormRequestList_Load(object sender, EventArgs e)
		{
			CheckPermissions();
		}

		private void FormRequestList_Activated(object sender, EventArgs e)
		{
			if (initialized)
			{
				// Only refresh status lists, and only when more than
				// 15 seconds have passed since the last refresh.
				if (((DateTime.Now - lastAutomaticRefresh).TotalSeconds > 15) &&
				    this.backgroundWorkerRefresh != null && !this.backgroundWorkerRefresh.IsBusy &&
				    mode == RequestListMode.Status)
				{
					lastAutomaticRefresh = DateTime.Now;
					RefreshList();
				}
			}
		}

		private void FormRequestList_Shown(object sender, EventArgs e)
		{
			// Passing true lets the worker treat a single matching row specially on the form's
			// first load.
			RefreshList(true);
			initialized = true;
		}

		#endregion

		#region Methods

		void CheckPermissions()
		{
			StaffUser staff = GlobalSettings.StaffUser;

			if (!staff.CheckPermission(ClientPermission.Borrowing))
			{
				// Unchecking as well as disabling keeps an area the user may not access out of the
				// search scope, even if it was checked earlier.
				barCheckSearchBorrowing.Checked = false;
				barCheckSearchBorrowing.Enabled = false;
			}
			if (!staff.CheckPermission(ClientPermission.DocumentDelivery))
			{
				barCheckSearchDocDel.Checked = false;
				barCheckSearchDocDel.Enabled = false;
			}
			if (!staff.CheckPermission(ClientPermission.Lending))
			{
				barCheckSearchLending.Checked = false;
				barCheckSearchLending.Enabled = false;
			}
		}

		
		public void RefreshList()
		{
			this.RefreshList(false);
		}
		
		public void RefreshList(bool loadSingleResult)
		{
            // A refresh asked for while one is already running is dropped, not queued.
            if (backgroundWorkerRefresh == null || backgroundWorkerRefresh.IsBusy)
                return;

			log.Debug("Refreshing");

			SetRibbonState(false);
			SearchOptions options = new SearchOptions();

			// Any mode not listed here leaves options.Command unset.
			switch (this.mode)
			{
				case RequestListMode.Flag:
					options.Command = BuildFlagCommand();
					break;
				case RequestListMode.Status:
					options.Command = BuildStatusCommand();
					break;
				case RequestListMode.Search:
					options.Command = BuildSearchCommand();
					break;
			}
			
			options.LoadSingleResult = loadSingleResult;
			// The focused row is kept as a row handle, so it only keeps its meaning if the
			// reloaded rows come back in the same order.
			options.FocusedRowHandle = gridViewRequestList.FocusedRowHandle;
			if (gridViewRequestList.SelectedRowsCount > 0)
			{
				int[] selectedRows = gridViewRequestList.GetSelectedRows();
				for (int i = 0; i < selectedRows.Length; i++)
				{
					// IsDataRow leaves out group rows, which have no TransactionNumber.
					if (gridViewRequestList.IsDataRow(selectedRows[i]))
					{
						// Selected rows are stored as transaction numbers, not row handles,
						// because the handles belong to the data source that is cleared just
						// below.
						options.SelectedTransactions.Add(Convert.ToInt32(gridViewRequestList.GetRowCellValue(selectedRows[i], "TransactionNumber")));
					}
				}
			}

			// Clearing the grid before the worker starts means the old rows cannot be edited or
			// picked while new data is loading.
			this.gridControlRequestList.DataSource = null;
			barStaticCount.Caption = "Refreshing...";

            // The options object is the worker's only input. The SQL commands carry their
            // parameters with them, so the worker does not need to read this form's fields.
            this.backgroundWorkerRefresh.RunWorkerAsync(options);
		}

		SqlCommand BuildFlagCommand()
		{
			SqlCommand command = new SqlCommand();
			StringBuilder builder = new StringBuilder();
			// The lending base query is used only when the process type is exactly Lending. A null
			// process type uses the borrowing query.
			if (TransactionStatusProcessType != null && TransactionStatusProcessType == ProcessType.Lending)
			{
				builder.AppendLine(BaseLendingQuery);
			}
			else
			{
				builder.AppendLine(BaseBorrowingQuery);
			}
			builder.AppendLine("INNER JOIN TransactionFlags ON TransactionFlags.TransactionNumber = t.TransactionNumber");
			builder.AppendLine("WHERE TransactionFlags.FlagID = @FlagID");
			if (TransactionStatusProcessType != null)
			{
				builder.AppendLine("AND ProcessType = @ProcessType");
				// The enum's type converter turns the value into its name, so ProcessType.Lending
				// is sent as the string "Lending".
				command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(TransactionStatusProcessType.Value);
			}
			// Worked example: for Lending and a flag whose ID is 7, the text is the lending query,
			// the TransactionFlags join, WHERE FlagID = @FlagID AND ProcessType = @ProcessType,
			// then ORDER BY. The parameters are @ProcessType = "Lending" and @FlagID = 7.
			builder.AppendLine("ORDER BY t.TransactionNumber");
			command.CommandText = builder.ToString();
			// Needs CustomFlag to be non-null when the command is built.
			command.Parameters.Add("@FlagID", SqlDbType.Int).Value = CustomFlag.ID;
			return command;
		}

		SqlCommand BuildStatusCommand()
		{
			SqlCommand command = new SqlCommand();
			StringBuilder builder = new StringBuilder();
			if (TransactionStatusProcessType != null && TransactionStatusProcessType == ProcessType.Lending)
			{
				builder.AppendLine(BaseLendingQuery);
			}
			else
			{
				builder.AppendLine(BaseBorrowingQuery);
			}
			// The status is matched exactly. With the default empty transactionStatus, only rows
			// whose status is an empty string match.
			builder.AppendLine("WHERE t.TransactionStatus = @TransactionStatus");
			if (TransactionStatusProcessType != null)
			{
				// Without a process type, rows with this status from every process type are
				// returned, all shaped by the borrowing query.
				builder.AppendLine("AND ProcessType = @ProcessType");
				command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(TransactionStatusProcessType.Value);
			}
			builder.AppendLine("ORDER BY t.TransactionNumber");
			command.CommandText = builder.ToString();
			// Statuses are bound as parameters and never joined into the SQL text, so any status
			// string can be used as it is.
			command.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = transactionStatus;
			return command;
		}

		#endregion
	}
}
