/*
 * Searches interlibrary-loan requests and acts on the results. Staff fill in text fields and tick
 * process-type and status checks. BuildSearchCommand turns that form state into a parameterized
 * SQL query over Transactions, joined to Users and LenderAddresses. backgroundWorkerRefresh_DoWork
 * runs a command handed to it in SearchOptions and fills a fresh DataTable. Grid handlers open a
 * request, colour rows, report counts and step an open request form to neighbouring rows. A lazily
 * built route menu changes the status of the selected rows, and statusesTable is shared by the
 * status grid filter and the query builder.
 */
#region Directives

using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

#endregion Directives

namespace RalbeTec.ILLiad.Client
{
	public partial class FormRequestSearch : XtraForm, IRefreshable
	{
		#region Methods

		/// <summary>
		/// Points the Route button's dropdown at the popup menu for the given process type, filling
		/// that menu on first use: system queues first, then custom queues. A null processType
		/// leaves popupMenu null, so the dropdown is removed.
		/// </summary>
		void SetRouteMenu(ProcessType? processType)
		{
            PopupMenu popupMenu = null;

			if (processType.HasValue == true)
			{
				switch (processType.Value)
				{
					case ProcessType.Borrowing:
						popupMenu = this.popupMenuRouteBorrowing;
						break;
					case ProcessType.DocumentDelivery:
						popupMenu = this.popupMenuRouteDocDel;
						break;
					case ProcessType.Lending:
						popupMenu = this.popupMenuRouteLending;
						break;
				}

				// A menu that already has links is reused as it is, so queues are read from the
				// database only while the menu is still empty.
				if (popupMenu.ItemLinks.Count == 0)
				{
					BarItemLink itemLink = null;

					BarButtonItem barButtonItem = null;

					// System queues go in without a separator, forming the top section of the
					// menu.
					foreach (string systemQueue in Queues.GetSystemQueues(processType.Value))
					{
						barButtonItem = new BarButtonItem();
						barButtonItem.Caption = systemQueue;
						barButtonItem.Hint = systemQueue;
						barButtonItem.ItemClick += new ItemClickEventHandler(barButtonRoute_ItemClick);
						itemLink = popupMenu.AddItem(barButtonItem);
					}

					List<string> customQueues = null;

					try
					{
						customQueues = Queues.GetCustomQueues(processType.Value);
					}
					catch (Exception generalException)
					{
						log.ErrorFormat("Error loading custom queues from the database ({0}).", generalException.Message);
						log.Debug(generalException);

						// If custom queues fail to load, the partly built menu is emptied so it is
						// built again on the next call, and no dropdown is shown meanwhile.
						popupMenu.ItemLinks.Clear();
						this.barButtonRoute.DropDownControl = null;
						return;
					}

					// Only the first custom queue gets BeginGroup, which draws one separator
					// between the system and custom sections; with no custom queues no separator
					// appears.
					bool setBeginGroup = true;

					foreach (string customQueue in customQueues)
					{
						barButtonItem = new BarButtonItem();
						barButtonItem.Caption = customQueue;
						barButtonItem.Hint = customQueue;
						barButtonItem.ItemClick += new ItemClickEventHandler(barButtonRoute_ItemClick);
						itemLink = popupMenu.AddItem(barButtonItem);

						if(setBeginGroup == true)
						{
							itemLink.BeginGroup = true;
							setBeginGroup = false;
						}
					}
				}
			}

			// Reached both after a fresh build and when the menu was already filled, so the
			// dropdown always matches the current process type.
			this.barButtonRoute.DropDownControl = popupMenu;
		}

		/// <summary>
		/// The clicked item's caption is the queue name, and it becomes the new status of every
		/// selected row once the user confirms; the default button is No.
		/// </summary>
		void barButtonRoute_ItemClick(object sender, ItemClickEventArgs e)
		{
            DialogResult result = FormConfirmationDialog.Show("RequestListRoute",
                "Are you sure you want to manually change the status of the selected requests?", "Confirm Manually Change Status", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes)
			{
				int count = 0;
				int transactionNumber = 0;

				// Each row is handled on its own: a failing SetStatus is logged and skipped, so
				// the remaining rows are still processed and count only includes successes.
				foreach (int rowIndex in this.gridViewRequestList.GetSelectedRows())
				{
					transactionNumber = Convert.ToInt32(this.gridViewRequestList.GetRowCellValue(rowIndex, "TransactionNumber"));

					try
					{
						Transaction.SetStatus(transactionNumber, e.Item.Caption, RalbeTec.Configuration.Settings.StaffUsername);
						count++;
					}
					catch (Exception generalException)
					{
						log.ErrorFormat("Error changing status for transaction {0}", transactionNumber);
						log.Error(generalException.Message);
						log.Debug(generalException);
					}
				}

				// The plural suffix is dropped only for exactly one success, giving "1 request
				// updated." but "0 requests updated." and "3 requests updated.".
				XtraMessageBox.Show(this, string.Format("{0} request{1} updated.", count, (count == 1 ? string.Empty : "s")), "Requests Updated", MessageBoxButtons.OK);

				// With no successful update the grid is left as it was, avoiding a needless
				// requery.
				if (count > 0)
				{
					RefreshList();
				}
			}
		}

		void buttonRouteFromBorrowingToDocDel_ItemClick(object sender, ItemClickEventArgs e)
		{
            // The clicked item's caption is passed on as the destination.
            RouteFromBorrowingToDocDel(e.Item.Caption);
		}

		/// <summary>
		/// Resets the search form to its empty state; the cursor is restored in finally even if one
		/// of the resets throws.
		/// </summary>
		void barButtonSearchClear_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				this.textEditTransactionNumber.Text = string.Empty;
				this.textEditIllNumber.Text = string.Empty;
				this.textEditOclcNumber.Text = string.Empty;
				this.textEditInvoiceNumber.Text = string.Empty;
				this.textEditCallNumber.Text = string.Empty;
				this.textEditSymbol.Text = string.Empty;
				this.textEditArticleTitle.Text = string.Empty;
				this.textEditArticleAuthor.Text = string.Empty;
				this.textEditJournalTitle.Text = string.Empty;
				this.textEditLoanTitle.Text = string.Empty;
				this.textEditLoanAuthor.Text = string.Empty;
				this.textEditPatronName.Text = string.Empty;
				this.textEditUsername.Text = string.Empty;
				this.textEditLastName.Text = string.Empty;
				this.textEditFirstName.Text = string.Empty;
				this.textEditOrganization.Text = string.Empty;
				this.textEditLibraryName.Text = string.Empty;
				this.textEditAddress.Text = string.Empty;
				this.textEditOdysseyAddress.Text = string.Empty;
				// With a null data source, the next RowCountChanged run finds no DataTable and
				// blanks the count caption.
				this.gridControlRequestList.DataSource = null;
				this.RefresStatuses();
                this.SetRibbonState(true);
				this.textEditTransactionNumber.Focus();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		void barButtonSearch_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Asks before a very broad search. The prompt appears only when every transaction
			// field is empty, and each user field is empty or ignored because Disregard User Link
			// is checked. The three lender-address fields must also be empty. Because &&
			// short-circuits, the dialog is shown only once the address fields are known to be
			// empty. For example, with only Last Name filled and Disregard User Link checked the
			// prompt still appears, since BuildSearchCommand drops the last-name clause in that
			// case.
			if (string.IsNullOrEmpty(this.textEditTransactionNumber.Text) == true
				&& string.IsNullOrEmpty(this.textEditIllNumber.Text) == true
				&& string.IsNullOrEmpty(this.textEditOclcNumber.Text) == true
				&& string.IsNullOrEmpty(this.textEditInvoiceNumber.Text) == true
				&& string.IsNullOrEmpty(this.textEditCallNumber.Text) == true
				&& string.IsNullOrEmpty(this.textEditSymbol.Text) == true
				&& string.IsNullOrEmpty(this.textEditArticleTitle.Text) == true
				&& string.IsNullOrEmpty(this.textEditArticleAuthor.Text) == true
				&& string.IsNullOrEmpty(this.textEditJournalTitle.Text) == true
				&& string.IsNullOrEmpty(this.textEditLoanTitle.Text) == true
				&& string.IsNullOrEmpty(this.textEditLoanAuthor.Text) == true
				&& string.IsNullOrEmpty(this.textEditPatronName.Text) == true)
			{
				if (string.IsNullOrEmpty(this.textEditUsername.Text) == true || this.barCheckDisregardUserLink.Checked == true)
				{
					if (string.IsNullOrEmpty(this.textEditLastName.Text) == true || this.barCheckDisregardUserLink.Checked == true)
					{
						if (string.IsNullOrEmpty(this.textEditFirstName.Text) == true || this.barCheckDisregardUserLink.Checked == true)
						{
							if (string.IsNullOrEmpty(this.textEditOrganization.Text) == true || this.barCheckDisregardUserLink.Checked == true)
							{
								if (string.IsNullOrEmpty(this.textEditLibraryName.Text) == true
									&& string.IsNullOrEmpty(this.textEditAddress.Text) == true
									&& string.IsNullOrEmpty(this.textEditOdysseyAddress.Text) == true
									&& MessageBox.Show(this, "This search could contain an excessive number of results and may take a long time to complete. Are you sure you want to continue?",
										"Confirm Search", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
								{
									return;
								}
							}
						}
					}
				}
			}

			this.RefreshList(true);
		}

		/// <summary>
		/// Builds the query text and parameters only; no connection is attached or opened here.
		/// Each non-empty field adds one AND clause. Text fields become LIKE '%value%' substring
		/// matches. Numeric fields add an exact match only when the text parses as an int, so "12a"
		/// in Transaction Number adds no clause at all.
		/// </summary>
		SqlCommand BuildSearchCommand()
		{
			// Command to be built and used to refresh the list
			SqlCommand command = new SqlCommand();
			StringBuilder queryBuilder = new StringBuilder();

			queryBuilder.AppendLine("SELECT * FROM Transactions t");

			// The LEFT JOIN keeps transactions without a matching user row; the INNER JOIN drops
			// them, and it is the only case in which the u.* name clauses further down are added.
			if (this.barCheckDisregardUserLink.Checked == true)
			{
				queryBuilder.AppendLine("LEFT JOIN Users u ON (t.Username = u.UserName)");
			}
			else
			{
				queryBuilder.AppendLine("INNER JOIN Users u ON (t.Username = u.UserName)");
			}

			this.barCheckDisregardUserLink.Tag = this.barCheckDisregardUserLink.Checked;

			queryBuilder.AppendLine("LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber)");
			queryBuilder.AppendLine("WHERE");

			List<ProcessType> processTypes = new List<ProcessType>();

			if (this.barCheckSearchBorrowing.Checked == true)
			{
				processTypes.Add(ProcessType.Borrowing);
			}

			if (this.barCheckSearchDocDel.Checked == true)
			{
				processTypes.Add(ProcessType.DocumentDelivery);
			}

			if (this.barCheckSearchLending.Checked == true)
			{
				processTypes.Add(ProcessType.Lending);
			}

			// Each checked process type is written as its TypeConverter string, quoted as N'...'
			// and comma-separated; for example, Borrowing and Lending checked yields two quoted
			// entries inside IN (...).
			queryBuilder.Append("(t.[ProcessType] IN (");

			for (int i = 0; i < processTypes.Count; i++)
			{
				if (i > 0)
				{
					queryBuilder.Append(",");
				}
                queryBuilder.Append(string.Format("N'{0}'", TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processTypes[i])));
			}

			queryBuilder.AppendLine("))");

			int transactionNumber;

			// TryParse guards the Int parameter: text that is not a whole number is silently
			// ignored rather than sent.
			if (string.IsNullOrEmpty(this.textEditTransactionNumber.Text) == false
				&& int.TryParse(this.textEditTransactionNumber.Text, out transactionNumber) == true)
			{
				queryBuilder.AppendLine(" AND (t.TransactionNumber = @TransactionNumber)");
				command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
			}

			if (string.IsNullOrEmpty(this.textEditIllNumber.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.ILLNumber = @ILLNumber)");
				command.Parameters.Add("@ILLNumber", SqlDbType.NVarChar).Value = this.textEditIllNumber.Text;
			}

			if (string.IsNullOrEmpty(this.textEditOclcNumber.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.ESPNumber = @ESPNumber)");
				command.Parameters.Add("@ESPNumber", SqlDbType.NVarChar).Value = this.textEditOclcNumber.Text;
			}

			int invoiceNumber;

			if (string.IsNullOrEmpty(this.textEditInvoiceNumber.Text) == false
				&& int.TryParse(this.textEditInvoiceNumber.Text, out invoiceNumber) == true)
			{
				queryBuilder.AppendLine(" AND (t.InvoiceNumber = @InvoiceNumber)");
				command.Parameters.Add("@InvoiceNumber", SqlDbType.Int).Value = invoiceNumber;
			}

			if (string.IsNullOrEmpty(this.textEditCallNumber.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.CallNumber LIKE @CallNumber)");
				// Wrapping the value in % turns the LIKE into a contains-match; any % or _ typed
				// by the user keeps its LIKE meaning.
				command.Parameters.Add("@CallNumber", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditCallNumber.Text);
			}

			if (string.IsNullOrEmpty(this.textEditSymbol.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.LendingLibrary LIKE @LendingLibrary)");
				command.Parameters.Add("@LendingLibrary", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditSymbol.Text);
			}

			if (string.IsNullOrEmpty(this.textEditArticleTitle.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.PhotoArticleTitle LIKE @ArticleTitle)");
				command.Parameters.Add("@ArticleTitle", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditArticleTitle.Text);
			}

			if (string.IsNullOrEmpty(this.textEditArticleAuthor.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.PhotoArticleAuthor LIKE @ArticleAuthor)");
				command.Parameters.Add("@ArticleAuthor", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditArticleAuthor.Text);
			}

			if (string.IsNullOrEmpty(this.textEditJournalTitle.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.PhotoJournalTitle LIKE @JournalTitle)");
				command.Parameters.Add("@JournalTitle", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditJournalTitle.Text);
			}

			if (string.IsNullOrEmpty(this.textEditLoanTitle.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.LoanTitle LIKE @LoanTitle)");
				command.Parameters.Add("@LoanTitle", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditLoanTitle.Text);
			}

			if (string.IsNullOrEmpty(this.textEditLoanAuthor.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.LoanAuthor LIKE @LoanAuthor)");
				command.Parameters.Add("@LoanAuthor", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditLoanAuthor.Text);
			}

			if (string.IsNullOrEmpty(this.textEditPatronName.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.Patron LIKE @Patron)");
				command.Parameters.Add("@Patron", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditPatronName.Text);
			}

			if (string.IsNullOrEmpty(this.textEditUsername.Text) == false)
			{
				queryBuilder.AppendLine(" AND (t.Username LIKE @Username)");
				command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditUsername.Text);
			}

			// Name and organization filters need the Users join, so they are skipped whenever
			// Disregard User Link is checked, even if the fields hold text.
			if (string.IsNullOrEmpty(this.textEditLastName.Text) == false && this.barCheckDisregardUserLink.Checked == false)
			{
				queryBuilder.AppendLine(" AND (u.LastName LIKE @LastName)");
				command.Parameters.Add("@LastName", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditLastName.Text);
			}

			if (string.IsNullOrEmpty(this.textEditFirstName.Text) == false && this.barCheckDisregardUserLink.Checked == false)
			{
				queryBuilder.AppendLine(" AND (u.FirstName LIKE @FirstName)");
				command.Parameters.Add("@FirstName", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditFirstName.Text);
			}

			if (string.IsNullOrEmpty(this.textEditOrganization.Text) == false && this.barCheckDisregardUserLink.Checked == false)
			{
				queryBuilder.AppendLine(" AND (u.Organization LIKE @Organization)");
				command.Parameters.Add("@Organization", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditOrganization.Text);
			}

			if (string.IsNullOrEmpty(this.textEditLibraryName.Text) == false)
			{
				queryBuilder.AppendLine(" AND (l.LibraryName LIKE @LibraryName)");
				command.Parameters.Add("@LibraryName", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditLibraryName.Text);
			}

			if (string.IsNullOrEmpty(this.textEditAddress.Text) == false)
			{
				// One @Address parameter is reused in all four OR'd columns, so a match in any
				// address line qualifies the lender.
				queryBuilder.AppendLine(" AND ((l.Address1 LIKE @Address) OR (l.Address2 LIKE @Address) OR (l.Address3 LIKE @Address) OR (l.Address4 LIKE @Address))");
				command.Parameters.Add("@Address", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditAddress.Text);
			}

			if (string.IsNullOrEmpty(this.textEditOdysseyAddress.Text) == false)
			{
				queryBuilder.AppendLine(" AND (l.OdysseyIP LIKE @OdysseyAddress)");
				command.Parameters.Add("@OdysseyAddress", SqlDbType.NVarChar).Value = string.Format("%{0}%", this.textEditOdysseyAddress.Text);
			}

			#region status searching

			// A status checkbox still being edited is committed first, so a tick the user just
			// made reaches statusesTable before it is read.
			if (this.gridViewStatusSelection.State == GridState.Editing)
			{
				this.gridViewStatusSelection.PostEditor();
			}

			this.statusesTable.AcceptChanges();

			// The process-type filter is combined with Selected, so ticked statuses of unchecked
			// process types are left out of the query. Column 1 holds the status text and column 2
			// the process type.
			DataRow[] selectedStatuses = this.statusesTable.Select(string.Format("(Selected = true) AND ({0})", this.BuildProcessTypeFilter()));
			if (selectedStatuses.Length > 0)
			{
				queryBuilder.AppendLine("AND (");

				for (int i = 0; i < selectedStatuses.Length; i++)
				{
					if (i > 0)
					{
						queryBuilder.Append(" OR ");
					}

					// Each chosen status is paired with its own process type and OR'd into one
					// group; two chosen statuses produce parameters @TransactionStatus0 and
					// @TransactionStatus1.
					queryBuilder.AppendFormat("((t.TransactionStatus = @TransactionStatus{0}) AND (t.ProcessType = N'{1}'))", i, selectedStatuses[i][2]);
					command.Parameters.Add(string.Format("@TransactionStatus{0}", i), SqlDbType.NVarChar).Value = selectedStatuses[i][1];
				}

				queryBuilder.AppendLine(")");
			}

			#endregion status searching

			// The four scope checks are tested in order and only the first checked one applies:
			// Active, then Checked Out, then Cancelled, then Finished. With none checked, no
			// status-scope clause is added.
			if (this.barCheckSearchActive.Checked == true)
			{
				queryBuilder.AppendFormat(" AND ((t.[TransactionStatus] != N'{0}')", "Request Finished");
				queryBuilder.AppendFormat(" AND (t.[TransactionStatus] != N'{0}')", "Cancelled by Customer");
				queryBuilder.AppendFormat(" AND (t.[TransactionStatus] != N'{0}'))", "Cancelled by ILL Staff");
				queryBuilder.AppendLine();
			}
			else if (this.barCheckSearchCheckedOut.Checked)
			{
				// Matching the "Renewed" prefix with LIKE includes every renewed status alongside
				// plain checked-out items.
				queryBuilder.AppendFormat(" AND ((t.TransactionStatus = N'{0}') OR (t.TransactionStatus LIKE N'Renewed%'))", "Checked Out to Customer");
				queryBuilder.AppendLine();
			}
			else if (this.barCheckSearchCancelled.Checked == true)
			{
				queryBuilder.AppendFormat(" AND ((t.[TransactionStatus] = N'{0}')", "Cancelled by Customer");
				queryBuilder.AppendFormat(" OR (t.[TransactionStatus] = N'{0}'))", "Cancelled by ILL Staff");
				queryBuilder.AppendLine();
			}
			else if (this.barCheckSearchFinished.Checked == true)
			{
				queryBuilder.AppendFormat("AND (t.[TransactionStatus] = N'{0}')", "Request Finished");
				queryBuilder.AppendLine();
			}

			queryBuilder.AppendLine("ORDER BY TransactionNumber");

			command.CommandText = queryBuilder.ToString();
			// The timeout comes from settings; backgroundWorkerRefresh_DoWork sets the same value
			// again before running.
			command.CommandTimeout = Properties.Settings.Default.QueryTimeout;

			return command;
		}

		#endregion Methods

		#region Form Events

		/// <summary>
		/// Opens a request only while the Open button is enabled, the double-click lands on a row
		/// cell, and exactly one row is selected. The cursor position is converted to grid
		/// coordinates for the hit test.
		/// </summary>
		void gridViewRequestList_DoubleClick(object sender, EventArgs e)
		{
			if(this.barButtonOpen.Enabled == false)
			{
				return;
			}

			GridHitInfo info = this.gridViewRequestList.CalcHitInfo(this.gridControlRequestList.PointToClient(Cursor.Position));

			if(info.HitTest == GridHitTest.RowCell && this.gridViewRequestList.SelectedRowsCount == 1)
			{
				this.OpenRequest(Convert.ToInt32(this.gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")));
			}
		}

		void gridViewRequestList_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridView view = sender as GridView;

			// Negative handles belong to non-data rows, which keep their default colour.
			if (e.RowHandle >= 0)
			{
				string processType = view.GetRowCellDisplayText(e.RowHandle, "ProcessType");

				// Borrowing needs an exact case-insensitive match, while any text starting with
				// "Lending" gets the lending colour. Every other value falls back to the
				// document-delivery colour.
				if (processType.Equals("Borrowing", StringComparison.OrdinalIgnoreCase) == true)
				{
					e.Appearance.ForeColor = Properties.Settings.Default.ColorBorrowing;
				}
				else if (processType.StartsWith("Lending", StringComparison.OrdinalIgnoreCase) == true)
				{
					e.Appearance.ForeColor = Properties.Settings.Default.ColorLending;
				}
				else
				{
					e.Appearance.ForeColor = Properties.Settings.Default.ColorDocumentDelivery;
				}
			}
		}

		/// <summary>
		/// Enter opens the focused request, provided the Open button is enabled and focus is on a
		/// data row rather than a group row.
		/// </summary>
		void gridViewRequestList_KeyDown(object sender, KeyEventArgs e)
		{
			if(this.barButtonOpen.Enabled == false)
			{
				return;
			}

			if(e.KeyCode == Keys.Enter)
			{
				if(this.gridViewRequestList.IsDataRow(this.gridViewRequestList.FocusedRowHandle) == true)
				{
				    this.OpenRequest(Convert.ToInt32(this.gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")));
				}
			}
		}
		#endregion Form Events

		#region DevExpressEvents
		/// <summary>
		/// The count caption compares table rows with the rows visible after grid filtering; 10
		/// loaded rows with 4 visible reads "4 of 10 requests (filtered)". Singular or plural
		/// follows the total, not the visible count.
		/// </summary>
		void gridViewRequestList_RowCountChanged(object sender, EventArgs e)
		{
			DataTable gridTable = this.gridControlRequestList.DataSource as DataTable;

			if (gridTable != null)
			{
				int totalRowCount = gridTable.Rows.Count;
				int filteredRowCount = this.gridViewRequestList.DataRowCount;

				if (totalRowCount == filteredRowCount)
				{
					this.barStaticCount.Caption = string.Format("{0} request{1}", gridTable.Rows.Count, gridTable.Rows.Count == 1 ? string.Empty : "s");
				}
				else
				{
					this.barStaticCount.Caption = string.Format("{0} of {1} request{2} (filtered)", filteredRowCount, totalRowCount, totalRowCount == 1 ? string.Empty : "s");
				}
			}
			else
			{
				this.barStaticCount.Caption = string.Empty;
			}
		}

		void gridViewRequestList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			this.SetRibbonState(true);
		}

		/// <summary>
		/// Lets an open request form step to the next or previous transaction in this grid's order.
		/// The current transaction is located, focus is moved, and the new number is handed back
		/// through e.
		/// </summary>
		void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
		{
			if (this.IsDisposed == true)
			{
				return;
			}

			int currentTransactionNumber = e.CurrentTransactionNumber;

			int handle = this.gridViewRequestList.LocateByValue(0, this.gridViewRequestList.Columns["TransactionNumber"], currentTransactionNumber);
			this.gridViewRequestList.FocusedRowHandle = handle;

			// int.MinValue is the handle for a transaction not found in the grid; in that case
			// nothing is moved and e is left unhandled.
			if (this.gridViewRequestList.FocusedRowHandle != int.MinValue)
			{
				if (e.NextTransaction == true)
				{
					this.gridViewRequestList.MoveNext();
				}
				else
				{
					this.gridViewRequestList.MovePrev();
				}

				if (this.gridViewRequestList.FocusedRowHandle != int.MinValue && this.gridViewRequestList.IsDataRow(this.gridViewRequestList.FocusedRowHandle) == true)
				{
					int newTransactionNumber = Convert.ToInt32(this.gridViewRequestList.GetFocusedRowCellValue("TransactionNumber"));

					// At the first or last row the move leaves focus where it was, so the number
					// is unchanged and Handled stays false.
					if (newTransactionNumber != currentTransactionNumber)
					{
						e.NewTransactionNumber = newTransactionNumber;
						e.Handled = true;
					}
				}
				else
				{
					// When the move lands off a data row, the original row is reselected so the
					// selection still matches the open request.
					this.gridViewRequestList.ClearSelection();
					this.gridViewRequestList.SelectRow(handle);
				}
			}
		}

		/// <summary>
		/// When a child form is hidden while this form is the active MDI child, the list is
		/// refreshed to show changes made in that form.
		/// </summary>
		void formRequest_VisibleChanged(object sender, EventArgs e)
		{
			if (this.IsDisposed == true || this.Disposing == true)
			{
				return;
			}

			Form form = sender as Form;

			if (form != null && form.IsDisposed == false && form.Disposing == false)
			{
				if (this.MdiParent.ActiveMdiChild == this && form.Visible == false)
				{
					RefreshList();
				}
			}
		}

		#endregion DevExpressEvents

		#region IRefreshable Implementation

		void IRefreshable.Refresh()
		{
			// A disabled Search button means the current criteria are not ready, so an outside
			// refresh request is ignored.
			if (this.barButtonSearch.Enabled == true)
			{
				this.RefreshList();
			}
		}

		#endregion IRefreshable Implementation

		/// <summary>
		/// After a process-type check changes, any pending status edit is committed and the status
		/// grid is refiltered to the checked types. Search is then enabled according to
		/// IsSearchReady.
		/// </summary>
		void barCheckSearchProcessType_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (this.gridViewStatusSelection.State == GridState.Editing)
			{
				this.gridViewStatusSelection.PostEditor();
			}

			this.statusesTable.AcceptChanges();
			this.gridViewStatusSelection.ActiveFilterString = this.BuildProcessTypeFilter();

			this.barButtonSearch.Enabled = this.IsSearchReady();
		}

		/// <summary>
		/// Produces a DataTable filter expression, used both as the status grid filter and inside
		/// statusesTable.Select. Two checked types give "(ProcessType = '...') OR (ProcessType =
		/// '...')". With none checked it matches only rows whose ProcessType is empty.
		/// </summary>
		private string BuildProcessTypeFilter()
		{
			List<ProcessType> processTypes = new List<ProcessType>();

			if (this.barCheckSearchBorrowing.Checked == true)
			{
				processTypes.Add(ProcessType.Borrowing);
			}

			if (this.barCheckSearchDocDel.Checked == true)
			{
				processTypes.Add(ProcessType.DocumentDelivery);
			}

			if (this.barCheckSearchLending.Checked == true)
			{
				processTypes.Add(ProcessType.Lending);
			}

			StringBuilder filterBuilder = new StringBuilder();

			if (processTypes.Count > 0)
			{
				for (int i = 0; i < processTypes.Count; i++)
				{
					if (i > 0)
					{
						filterBuilder.Append(" OR ");
					}

					filterBuilder.Append(string.Format("(ProcessType = '{0}')", TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processTypes[i])));
				}
			}
			else
			{
				filterBuilder.Append("(ProcessType = '')");
			}

			return filterBuilder.ToString();
		}

		private void gridViewStatusSelection_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Only the displayed text changes; the stored value stays "Doc Del", which is what
			// filters and queries compare against.
			if (e.Column == this.gridColumnProcessType)
			{
				if (e.Value != null && ((string)e.Value).Equals("Doc Del", StringComparison.OrdinalIgnoreCase) == true)
				{
					e.DisplayText = "Document Delivery";
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread and touches no controls, only the SearchOptions passed in. An
		/// exception thrown here, including the null-options one, ends the work and is reported
		/// through the worker's completion event.
		/// </summary>
		void backgroundWorkerRefresh_DoWork(object sender, DoWorkEventArgs e)
		{
			SearchOptions options = e.Argument as SearchOptions;
			if (options == null)
			{
				throw new ApplicationException("Refresh options cannot be null");
			}

			// The using block closes the connection once the fill is done. SqlDataAdapter.Fill
			// opens a closed connection itself and closes it again afterwards.
			using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection(!options.DisregardUserLink))
			{
				options.Command.Connection = connection;
				options.Command.CommandTimeout = Properties.Settings.Default.QueryTimeout;
				// A new DataTable is made on every run, so a result from an earlier search is
				// never filled a second time.
				options.Table = new DataTable();
				SqlDataAdapter adapter = new SqlDataAdapter(options.Command);
				adapter.Fill(options.Table);
			}

			// The same options object is returned, carrying the filled table back to the
			// completion handler.
			e.Result = options;
		}
	}
}
