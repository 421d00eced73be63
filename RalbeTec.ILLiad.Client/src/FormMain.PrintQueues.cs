/*
 * Ribbon handlers on the main form that work the lending and document delivery print queues and
 * billing invoices, open tool forms and web pages, and run the shutdown sequence. Billing moves
 * select unprocessed billing rows with a query chosen per process type and hand that table to the
 * spreadsheet print routine. Only after a successful print is the same table passed on to update
 * the invoices. Queue-emptying and routing methods read matching transaction numbers and move each
 * one to a new status through Transaction.SetStatus, counting as they go. The request-queue print
 * and empty handlers call RefreshDashboard afterwards, and several tool forms are reselected as
 * existing MDI tabs rather than opened twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Http;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using RalbeTec;
using RalbeTec.Configuration;
using RalbeTec.ILLiad;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Reporting;
using RalbeTec.Odyssey;
using RalbeTec.Scripting;
using RalbeTec.Scripting.LuaApi;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using log4net;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Loads every unprocessed billing row for one process type, prints it through a
		/// spreadsheet template and, only if printing reports success, updates the invoices from
		/// the same table and reports the count. Connection, query and fill errors are only logged
		/// here, and the user sees no message for them; a missing template file is the one failure
		/// shown in a dialog.
		/// </summary>
		private void MoveInvoicesToPrintQueue(ProcessType processType)
		{
			string reportPath = string.Empty;
			try
			{
				using(var conn = Settings.CreateConnection())
				{
					conn.Open();
					using(var cmd = conn.CreateCommand())
					{
						// The process type picks both the report template and the SQL; any type
						// other than the two cases returns before a query runs, so nothing is
						// printed or updated.
						switch (processType)
						{
							case ProcessType.DocumentDelivery:
								reportPath = "DocDelBill.xlsx";
								string docDelColumns = Utility.PrintQueryHelper.BuildColumnString(new[] { "Transactions", "Billing", "Users", "UserAccounts", "UserAccountsLink", "BillingDetails", "LocalInfo" }, ProcessType.DocumentDelivery);
								// Transaction-level delivery method and web values take precedence
								// over the user's. For example, a null Transactions.DeliveryMethod
								// with Users.DeliveryMethod 'Mail' yields 'Mail'. Ordering by
								// transaction number, then charge date, keeps each transaction's
								// charges together in the printed report.
								cmd.CommandText = string.Format(@"SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0} FROM Transactions, Billing, Users, UserAccounts, 
                                                    UserAccountsLink, BillingDetails, LocalInfo
                                                    WHERE Transactions.transactionnumber = Billing.transactionnumber AND 
                                                    Transactions.transactionnumber = BillingDetails.transactionnumber AND Transactions.username = Users.username
                                                    AND Transactions.internalacctno = UserAccountsLink.internalno AND UserAccountsLink.internalno = UserAccounts.internalno 
                                                    AND Transactions.ProcessType = N'Doc Del' AND Billing.processed = N'No' AND Users.nvtgc = LocalInfo.nvtgc 
                                                    ORDER BY Transactions.transactionnumber, BillingDetails.chargedate", docDelColumns);
								break;
							case ProcessType.Lending:
								reportPath = "LendBill.xlsx";
								string lendingUsername = "Lending";
								// On a shared server the lending rows are owned by the site's
								// username rather than the fixed "Lending" user, so the filter
								// must follow the site.
								if(Settings.IsSharedServer) lendingUsername = Settings.Site;
								string lendingColumns = Utility.PrintQueryHelper.BuildColumnString(new[] { "Transactions", "Billing", "LenderAddresses", "BillingDetails", "LocalInfo" }, ProcessType.Lending);
								cmd.CommandText = string.Format(@"SELECT {0} FROM Transactions, Billing, Lenderaddresses, Billingdetails, LocalInfo
                                                                WHERE Transactions.transactionnumber = Billing.transactionnumber AND Transactions.transactionnumber = BillingDetails.transactionnumber
                                                                AND Transactions.LendingLibrary = Lenderaddresses.LenderString AND Transactions.LenderAddressNumber = Lenderaddresses.AddressNumber AND Billing.processed = N'No'
                                                                AND Transactions.username = LocalInfo.nvtgc AND Transactions.username = @LendingUsername ORDER BY Transactions.transactionnumber, BillingDetails.chargedate", lendingColumns);
								// The lending username is passed as a parameter, while the column
								// list from PrintQueryHelper is spliced into the text with
								// string.Format.
								cmd.Parameters.Add(new SqlParameter("@LendingUsername", SqlDbType.NVarChar)).Value = lendingUsername;
								break;
							default:
								return;
						}
						var billingAdapter = new SqlDataAdapter(cmd);
						var billingTable = new DataTable();
						// Fill opens nothing new here because the connection is already open; the
						// whole result set is buffered in memory before printing starts.
						billingAdapter.Fill(billingTable);
						try
						{
							// UpdateBillingInvoices receives the exact rows that were printed, so
							// rows added to Billing between the select and the update are not
							// touched by this pass.
							if(Utility.Printing.Print(billingTable, reportPath, string.Empty, false))
							{
								var affected = UpdateBillingInvoices(conn, billingTable);
								// The process type is turned into display text through its
								// registered TypeDescriptor converter rather than ToString.
								XtraMessageBox.Show(this, string.Format("{0} records moved to the {1} Billing print queue", affected, System.ComponentModel.TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType)));
							}
							else
							{
								XtraMessageBox.Show(this, string.Format("Error occurred moving records moved to the {0} Billing print queue", System.ComponentModel.TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType)));
							}
						}
						catch(FileNotFoundException ex)
						{
							// This message box has no owner window, unlike the other dialogs in
							// this method.
							XtraMessageBox.Show(string.Format("Error occurred moving records moved to the {0} Billing print queue." + Environment.NewLine + "Error: {1}", System.ComponentModel.TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType), ex.Message));
						}
					}
				}
			}
			catch(Exception ex)
			{
				log.Error(ex);
			}
		}
		
		#region printing

		private void barButtonLendingBillingMoveInvoices_ItemClick(object sender, ItemClickEventArgs e)
		{
			MoveInvoicesToPrintQueue(ProcessType.Lending);
		}

		/// <summary>
		/// Each print handler below shows any exception text to the user and then refreshes the
		/// dashboard whether or not printing succeeded.
		/// </summary>
		private void barButtonLendingShippingLabelsPrintArticles_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The queue name picks which print queue is printed. The three flags differ
				// between handlers: articles pass true,false,false, loans false,true,false, and
				// whole-queue prints true,true,true.
				Utility.Printing.PrintRequests("Lending Shipping", 0, true, false, false);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			RefreshDashboard();
		}

		private void barButtonLendingShippingLabelsPrintLoans_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				Utility.Printing.PrintRequests("Lending Shipping", 0, false, true, false);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			RefreshDashboard();
		}

		private void PrintSecondaryItems_Queue(object sender, ItemClickEventArgs e)
		{
			try
			{
				Utility.Printing.PrintRequests("Lending Secondary", 0, true, true, true);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			RefreshDashboard();
		}

		private void barButtonLendingPrintSecondaryArticles_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				Utility.Printing.PrintRequests("Lending Secondary", 0, true, false, false);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			RefreshDashboard();
		}

		private void barButtonLendingPrintSecondaryLoans_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				Utility.Printing.PrintRequests("Lending Secondary", 0, false, true, false);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			RefreshDashboard();
		}

		/// <summary>
		/// A failure shows a fixed message; the underlying exception has already been logged by
		/// EmptySecondaryPrintQueue before it is rethrown.
		/// </summary>
		private void barButtonItemLendingEmptySecondaryLoans_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				var affected = EmptySecondaryPrintQueue(RequestType.Loan);
				XtraMessageBox.Show(this, String.Format("{0} loans moved In Stacks Searching", affected));
			}
			catch(Exception)
			{
				XtraMessageBox.Show(this, "An error occurred emptying loans from the secondary print queue");
			}
			RefreshDashboard();
		}

		/// <summary>
		/// Moves every lending transaction of one request type out of the secondary print queue to
		/// "In Stacks Searching" and returns how many were moved. Each row is updated as it is
		/// read, so if SetStatus throws partway, earlier rows stay moved while the exception
		/// propagates without a count.
		/// </summary>
		private int EmptySecondaryPrintQueue(RequestType requestType)
		{
			log.InfoFormat(@"Empty Secondary Print Queue for {0}", requestType);
			try
			{
				using(SqlConnection sqlConnection = Settings.CreateConnection())
				{
					sqlConnection.Open();

					// A shared server keys lending transactions by site name, matching the filter
					// used for lending billing.
					var lendingUsername = "Lending";
					if(Settings.IsSharedServer)
						lendingUsername = Settings.Site;

					using(SqlCommand sqlCommand = sqlConnection.CreateCommand())
					{
						sqlCommand.CommandText = @"SELECT TransactionNumber FROM Transactions WHERE TransactionStatus = N'In Secondary Print Queue' 
                                            AND Username = @LendingUsername AND RequestType = @RequestType";
						sqlCommand.Parameters.Add(new SqlParameter("@LendingUsername", SqlDbType.NVarChar)).Value = lendingUsername;
						// The request type is compared as the text its converter produces, so the
						// converter output must match the stored RequestType values.
						sqlCommand.Parameters.Add(new SqlParameter("@RequestType", SqlDbType.NVarChar)).Value = System.ComponentModel.TypeDescriptor.GetConverter(typeof(RequestType)).ConvertToString(requestType);

						SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
						// An empty result returns 0 early after logging, so callers still get a
						// count to display.
						if(!sqlDataReader.HasRows)
						{
							log.InfoFormat(@"0 {0} requests emptied from Secondary Print Queue", System.ComponentModel.TypeDescriptor.GetConverter(typeof(RequestType)).ConvertToString(requestType));
							return 0;
						}
						int affected = 0;
						while(sqlDataReader.Read())
						{
							Transaction.SetStatus(Convert.ToInt32(sqlDataReader["TransactionNumber"]), "In Stacks Searching", Settings.StaffUsername);
							// The count rises only after SetStatus returns, so it matches the
							// number of status changes that completed.
							affected++;
						}
						return affected;
					}
				}
			}
			catch(Exception ex)
			{
				log.Error(ex);
				// Rethrowing after logging lets each caller show its own error message.
				throw;
			}
		}

		private void barButtonLendingEmptySecondaryArticles_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				var affected = EmptySecondaryPrintQueue(RequestType.Article);
				XtraMessageBox.Show(this, String.Format("{0} articles moved In Stacks Searching", affected));
			}
			catch(Exception)
			{
				XtraMessageBox.Show(this, "An error occurred emptying articles from the secondary print queue");
			}
			RefreshDashboard();
		}

        /// <summary>
        /// Empties articles first, then loans, and reports the combined total. If the loan pass
        /// fails, the articles already moved stay moved, but only the generic error is shown.
        /// </summary>
        private void EmptySecondaryPrintQueue()
        {
            try
            {
                int affected = 0;
                affected += EmptySecondaryPrintQueue(RequestType.Article);
                affected += EmptySecondaryPrintQueue(RequestType.Loan);

                // The plural suffix is dropped only for exactly one. For example, 1 gives "1
                // request moved" and 0 gives "0 requests moved".
                XtraMessageBox.Show(this, string.Format(@"{0} request{1} moved to In Stacks Searching", affected, affected != 1 ? "s" : string.Empty));
            }
            catch (Exception)
            {
                XtraMessageBox.Show(this, "An error occurred emptying requests from the secondary print queue");
            }
        }

        private void barButtonLendingEmptySecondary_ItemClick(object sender, ItemClickEventArgs e)
        {
            EmptySecondaryPrintQueue();
            RefreshDashboard();
        }

		private void barButtonDocDelPrintInvoices_ItemClick(object sender, ItemClickEventArgs e)
		{
			MoveInvoicesToPrintQueue(ProcessType.DocumentDelivery);
		}

		private void barButtonDocumentDeliveryEmptyInvoicePrintQueue_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Document delivery has an invoice print queue emptying action; no dashboard refresh
			// follows it here.
			EmptyBillingPrintQueue(ProcessType.DocumentDelivery);
		}

		private void barButtonPrintRapidStacksSearchItems_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				Utility.Printing.PrintRequests("Lending RAPID Stacks", 0, true, true, true);
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			RefreshDashboard();
		}

		#endregion printing

		private void barButtonItemSearchReviewStatuses_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Only one Review Statuses tab is kept: a page whose child has this exact type is
			// selected, and the handler returns before creating another.
			foreach(XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages)
			{
				if(page.MdiChild.GetType() == typeof(FormOclcStatuses))
				{
					xtraTabbedMdiManagerDefault.SelectedPage = page;
					return;
				}
			}
			var form = new FormOclcStatuses
			{
				MdiParent = this
			};
			form.Show();
		}

		private void barButtonLendingScanning_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The scanning form comes from FormUtility for the lending process type and is brought
			// forward before being shown.
			var scanningForm = FormUtility.InitializeScanningForm(ProcessType.Lending);
			scanningForm.BringToFront();
			scanningForm.Show();
		}

		private void barButtonItemPrintSessions_ItemClick(object sender, ItemClickEventArgs e)
		{
			foreach(XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages)
			{
				if(page.MdiChild.GetType() == typeof(FormPrintSessions))
				{
					xtraTabbedMdiManagerDefault.SelectedPage = page;
					return;
				}
			}
			var form = new FormPrintSessions
			{
				Tag = Resources.Account16,
				MdiParent = this
			};
			form.Show();
		}

		private void barButtonItemElectronicDelivery_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Routes through the other button's click so both ribbon items share the same handler.
			barButtonItemProcessElectronicDelivery.PerformClick();
		}

		private void barButtonItemProcessElectronicDelivery_ItemClick(object sender, ItemClickEventArgs e)
		{
			var ed = (FormElectronicDelivery)FormUtility.InitializeForm(typeof(FormElectronicDelivery));
			ed.BringToFront();
			ed.Show();
		}

		private void barButtonItemEmptySecondaryPrintQueue_ItemClick(object sender, ItemClickEventArgs e)
		{
			EmptySecondaryPrintQueue();
			RefreshDashboard();
		}

		/// <summary>
		/// Moves every document delivery transaction in a not-found, not-owned, not-as-cited,
		/// not-on-shelf or at-bindery status into Borrowing. It then records a routing status and
		/// an entry status chosen by request type, and shows the count.
		/// </summary>
		private void MoveDocDelNotFoundToBorrowing()
		{
			try
			{
				using(var conn = Settings.CreateConnection())
				{
					conn.Open();
					using(var sqlSelect = conn.CreateCommand())
					{
						log.Debug("Retrieving Document Delivery Not Found Transactions");
						// The inner join with Users limits results to transactions whose username
						// has a Users row; column 0 is the transaction number and column 1 the
						// request type, as read below.
						sqlSelect.CommandText = @"SELECT TransactionNumber, RequestType
                                                                FROM Transactions t
                                                                INNER JOIN Users u ON t.Username = u.Username
                                                                WHERE t.TransactionStatus IN (N'Doc Del Item Not on Shelf', N'Doc Del Item Not Found',
                                                                N'Doc Del Item Not as Cited', N'Doc Del Item Not Owned', N'Doc Del Item At Bindery - ILL')";

						SqlDataReader sqlDataReader = sqlSelect.ExecuteReader();

						var affected = 0;
						if(sqlDataReader.HasRows)
						{
							// A second connection is needed because the first is busy with the
							// open data reader, and a SqlConnection cannot run another command
							// while a reader is open on it unless multiple active result sets are
							// enabled.
							using(SqlConnection updateConnection = Settings.CreateConnection())
							{
								updateConnection.Open();
								// The update command is built once, and only its parameter value
								// changes for each row read.
								var sqlUpdate = new SqlCommand("UPDATE Transactions SET ProcessType = N'Borrowing' WHERE TransactionNumber = @TransactionNumber", updateConnection);
								sqlUpdate.Parameters.Add("@TransactionNumber", SqlDbType.Int);
								while(sqlDataReader.Read())
								{
									// The count rises before the update runs, so a row whose
									// update throws is still counted, though the count is then
									// only logged by the catch path.
									affected++;

									log.InfoFormat("Setting ProcessType for Transaction {0} to Borrowing", sqlDataReader[0].ToString());
									sqlUpdate.Parameters["@TransactionNumber"].Value = Convert.ToInt32(sqlDataReader[0]);
									sqlUpdate.ExecuteNonQuery();

									Transaction.SetStatus(Convert.ToInt32(sqlDataReader[0]), "Routed from Document Delivery to Borrowing", Settings.StaffUsername);
									if(sqlDataReader[1].ToString().Equals("Article", StringComparison.OrdinalIgnoreCase))
									{
										Transaction.SetStatus(Convert.ToInt32(sqlDataReader[0]), "Awaiting Copyright Clearance", Settings.StaffUsername);
									}
									else
									{
										Transaction.SetStatus(Convert.ToInt32(sqlDataReader[0]), "Awaiting Request Processing", Settings.StaffUsername);
									}
								}
							}
						}
						log.Info(string.Format("{0} records moved to Borrowing Processing", affected));
						XtraMessageBox.Show(this, string.Format("{0} records moved to Borrowing Processing", affected));
					}
				}
			}
			catch(Exception ex)
			{
				log.Error("Error moving Document Delivery transactions to borrowing");
				log.Error(ex);
				XtraMessageBox.Show(this, "An error occurred moving transactions to Borrowing.");
			}
		}

		private void barButtonMoveDocDelToBorrowing_ItemClick(object sender, ItemClickEventArgs e)
		{
			MoveDocDelNotFoundToBorrowing();
			RefreshDashboard();
		}

		private void barButtonItemWebAlerts_ItemClick(object sender, ItemClickEventArgs e)
		{
			foreach(DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages)
			{
				if(page.MdiChild.GetType() == typeof(FormWebAlerts))
				{
					xtraTabbedMdiManagerDefault.SelectedPage = page;
					return;
				}
			}
			var form = new FormWebAlerts
			{
				Tag = Resources.Flag16,
				MdiParent = this
			};
			form.Show();
		}

		private void barButtonItemClearUsers_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The wait cursor is restored in finally, which also runs when the early return
			// reselects an existing tab.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				foreach(DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages)
				{
					if(page.MdiChild.GetType() == typeof(FormClearUser))
					{
						xtraTabbedMdiManagerDefault.SelectedPage = page;
						return;
					}
				}
				var form = new FormClearUser
				{
					Tag = Resources.Group16,
					MdiParent = this
				};
				form.Show();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void barButtonItemDocDelContactCustomers_ItemClick(object sender, ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				FormCustomerContact contactForm = null;
				foreach(Form openForm in Application.OpenForms)
				{
					// An open form is reused when its immediate base type is FormCustomerContact
					// and its ProcessType is DocumentDelivery; otherwise a new MDI child is
					// created.
					if(openForm.GetType().BaseType == typeof(FormCustomerContact) && (((FormCustomerContact)openForm).ProcessType == ProcessType.DocumentDelivery))
					{
						openForm.Activate();
						return;
					}
				}
				contactForm = new FormCustomerContact(ProcessType.DocumentDelivery)
				{
					MdiParent = this
				};
				contactForm.Show();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void barButtonItemChangePassword_ItemClick(object sender, ItemClickEventArgs e)
		{
			using(var form = new FormChangePassword(FormChangePassword.PasswordChangeType.Staff, Settings.StaffUsername))
			{
				form.ShowDialog(this);
			}
		}

		private void barButtonItemILLiadLogon_ItemClick(object sender, ItemClickEventArgs e)
		{
			// On a shared server the customization is read for the current site; otherwise the
			// default customization is used.
			Customization customization = Settings.IsSharedServer
				? Customization.Create(Settings.Site)
				: Customization.Create();
			string webURL = customization.ReadString("WebURL");
			if(String.IsNullOrEmpty(webURL) || (!webURL.Contains("http://") && !webURL.Contains("https://")))
			{
				XtraMessageBox.Show(this, "The URL for Web Logon is not valid.", "Invalid URL");
				return;
			}
			BrowserUtility.OpenUrl(webURL);
		}

		private void barButtonItemILLiadReports_ItemClick(object sender, ItemClickEventArgs e)
		{
			Customization customization = Settings.IsSharedServer
				? Customization.Create(Settings.Site)
				: Customization.Create();
			string reportServer = customization.ReadString("ReportsWebURL", String.Empty);
			if(String.IsNullOrEmpty(reportServer))
			{
				var builder = new StringBuilder(customization.ReadString("WebURL", String.Empty));
				if(!String.IsNullOrEmpty(builder.ToString()))
				{
					if(!builder.ToString().EndsWith("/"))
						builder.Append("/");
					builder.Append("WebReports/");
				}
				// If WebURL is also empty, the builder stays empty, so the validity check below
				// shows the invalid URL message.
				reportServer = builder.ToString();
			}
			if(String.IsNullOrEmpty(reportServer) || (!reportServer.Contains("http://") && !reportServer.Contains("https://")))
			{
				XtraMessageBox.Show(this, "The URL for the web reports is not valid.", "Invalid URL");
			}
			else
			{
				BrowserUtility.OpenUrl(reportServer);
			}
		}

		private void barButtonItemRalbeTec_ItemClick(object sender, ItemClickEventArgs e)
		{
			BrowserUtility.OpenUrl(Resources.UrlRalbeTec);
		}

		private void barButtonItemOclcIlliad_ItemClick(object sender, ItemClickEventArgs e)
		{
			BrowserUtility.OpenUrl(Resources.UrlOclcILLiad);
		}

		private void barButtonItemCommunityPortal_ItemClick(object sender, ItemClickEventArgs e)
		{
			BrowserUtility.OpenUrl(Resources.UrlCommunityPortal);
		}

		private void barButtonUsersClear_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Resets the three user search boxes to empty strings instead of null.
			barEditSearchUsersUsername.EditValue = string.Empty;
			barEditSearchUsersId.EditValue = string.Empty;
			barEditSearchUsersName.EditValue = string.Empty;
		}

		private void barButtonNewUser_ItemClick(object sender, ItemClickEventArgs e)
		{
			var userForm = new FormUser();
			userForm.Show();
		}

		private void barButtonItemDocDelScanning_ItemClick(object sender, ItemClickEventArgs e)
		{
			var scanningForm = FormUtility.InitializeScanningForm(ProcessType.DocumentDelivery);
			scanningForm.BringToFront();
			scanningForm.Show();
		}

		private void barButtonNewAddress_ItemClick(object sender, ItemClickEventArgs e)
		{
			var address = new FormLenderAddresses();
			address.Show();
		}

		/// <summary>
		/// The status dashboard may not exist, so the refresh is skipped when the field is null.
		/// </summary>
		private void RefreshDashboard()
		{
			if(transactionStatuses != null)
				transactionStatuses.RefreshStatuses();
		}

		/// <summary>
		/// On a user close, asks for confirmation when _confirmClose is set, then closes other
		/// top-level forms; once the close is not cancelled, it unregisters the form from Lua and
		/// saves window locations and MDI tab order.
		/// </summary>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(e.CloseReason == CloseReason.UserClosing)
			{
				using(var exitDialog = new FormExitDialog())
				{
					// When _confirmClose is false, the dialog is skipped and the close goes ahead,
					// and the flag is then set so later user closes ask again.
					if(_confirmClose && exitDialog.ShowDialog(this) != DialogResult.Yes)
					{
						e.Cancel = true;
					}
					else
					{
						_confirmClose = true;
						// The loop walks backwards because each Close removes a form from
						// OpenForms, which would shift later indices in a forward loop.
						for(int i = Application.OpenForms.Count - 1;i >= 0;i--)
						{
							var form = Application.OpenForms[i];
							// The main form, the splash, MDI children, parented and owned forms
							// are skipped; those are left to close along with their parent or
							// owner.
							if(form == this || form is FormSplash || form.MdiParent != null || form.Parent != null || form.Owner != null)
								continue;
							form.Close();
						}
					}
				}
			}
			// Close reasons other than UserClosing skip the dialog entirely and go straight to
			// saving state unless another handler cancelled.
			if(!e.Cancel)
			{
				LuaApi.UnregisterForm(this);
				FormLocationHandler.SaveToRegistry(FormLocationsRegistryKey);
				MdiTabOrderManager.SaveToRegistry(MdiTabOrderRegistryKey);
			}
		}

		private void barButtonSubmitFeedback_ItemClick(object sender, ItemClickEventArgs e)
		{
			feedbackHandler.Collect();
		}

		private void barButtonItemClearElectronicDelivery_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(
				XtraMessageBox.Show(this, "This will clear out all of the items currently in Electronic Delivery processing on this machine." + Environment.NewLine + "Are you sure you want to continue?", "Electronic Delivery", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				log.Info("Clearing Electronic Delivery");
				Customization c = Customization.Create(Settings.Site);
				// The working directory comes from GlobalSettings; a null, empty or missing
				// directory is only logged, with no message to the user.
				var directory = GlobalSettings.ElectronicDeliveryTempPath;
				if(!String.IsNullOrEmpty(directory) && Directory.Exists(directory))
				{
					var filesNotCleared = new StringBuilder();
					// Each file is deleted in its own try, so one failure is recorded and the
					// remaining files are still attempted; File.Delete does not throw when a file
					// is simply absent.
					try
					{
						File.Delete(Path.Combine(directory, "Matched.txt"));
					}
					catch(Exception ex)
					{
						log.Warn("Error deleting Matched.txt");
						log.Warn(ex.Message);
						filesNotCleared.AppendLine("Matched.txt");
					}
					try
					{
						File.Delete(Path.Combine(directory, "NotMatched.txt"));
					}
					catch(Exception ex)
					{
						log.Warn("Error deleting NotMatched.txt");
						log.Warn(ex.Message);
						filesNotCleared.AppendLine("NotMatched.txt");
					}
					try
					{
						File.Delete(Path.Combine(directory, "emailbox.txt"));
					}
					catch(Exception ex)
					{
						log.Warn("Error deleting emailbox.txt");
						log.Warn(ex.Message);
						filesNotCleared.AppendLine("emailbox.txt");
					}
					try
					{
						File.Delete(Path.Combine(directory, "NotAddressMatched.txt"));
					}
					catch(Exception ex)
					{
						log.Warn("Error deleting NotAddressMatched.txt");
						log.Warn(ex.Message);
						filesNotCleared.AppendLine("NotAddressMatched.txt");
					}
					try
					{
						File.Delete(Path.Combine(directory, "PrintBox.txt"));
					}
					catch(Exception ex)
					{
						log.Warn("Error deleting PrintBox.txt");
						log.Warn(ex.Message);
						filesNotCleared.AppendLine("PrintBox.txt");
					}
					// Any failed file names get a header prepended; with no failures, a success
					// line is shown instead.
					if(filesNotCleared.Length > 0)
					{
						filesNotCleared.Insert(0, "The following files could not be cleared:");
					}
					else
					{
						filesNotCleared.AppendLine("Electronic Delivery cleared.");
					}
					XtraMessageBox.Show(this, filesNotCleared.ToString(), "Electronic Delivery", MessageBoxButtons.OK);
				}
				else
				{
					log.Info("Electronic Delivery directory not set or doesn't exist");
				}
			}
		}
	}
}
