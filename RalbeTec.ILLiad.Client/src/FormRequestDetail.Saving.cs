/*
 * Runs the save path and the editing handlers of the request detail form. SaveRequest checks write
 * permission, posts the active editor and stops at the first failed check: lender address, billing
 * account, invoice or billing update. It then writes the transaction, and for requests added
 * through the client it advances the status and refreshes the form. The other handlers keep the
 * form consistent as the user edits: captions follow the system id, article and loan fields are
 * copied when the request type changes, and username checks decide whether the billing account can
 * be edited. All of them share currentRequest, modifiedFieldExtenderProvider,
 * transactionBindingSource and errorProvider.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using RalbeTec;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DataInterfaces;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
	{
		#region Public Methods

		/// <summary>
		/// Saves any changes made to transaction information in the form.
		/// </summary>
		/// <returns>A bool representing the status of the save operation.</returns>
		public bool SaveRequest()
		{
			// Verify that the staff user has write permissions on the transaction.  If they do not, nothing is saved.
			if ((currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.AddEditBorrowingRequests)) || (currentRequest.Transaction.ProcessType.Value == ProcessType.Lending && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.AddEditLendingRequests)) || (currentRequest.Transaction.ProcessType.Value == ProcessType.DocumentDelivery && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.AddEditDocumentDeliveryRequests)))
			{
				// Each process type is checked against its own permission. A process type other
				// than these three passes, but ProcessType must have a value or reading Value
				// throws.
				log.Debug("Logged in user does not have the proper permissions to save request changes.");
				XtraMessageBox.Show("Your changes could not be saved because you do not have write privileges for this request.", "Invalid Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// force lose focus
			PostActiveEditor();

			#region LenderAddressNumber validation

			// If the Lender symbol was modified, but LenderAddressNumber was not, 
			// (note that a control enabled in code changes the modified state of the LAN control to TRUE) 
			// open the lender selection dialog to check if the lender address should be selected/checked.
			if (modifiedFieldExtenderProvider.IsEditorModified(textEditLenderSymbol) &&
			    !string.IsNullOrEmpty(textEditLenderSymbol.Text) &&
			    !modifiedFieldExtenderProvider.IsEditorModified(buttonEditLenderAddressNumber))
			{
				// Runs only when the symbol was edited to a non-empty value and the address number
				// was not. The dialog is seeded from the transaction's current lender fields so
				// the staff user can confirm or pick an address.
				using (var frmLenders = new FormLenderSelection())
				{
					frmLenders.AllowSelection = true;
					frmLenders.TransactionNumber = currentRequest.Transaction.TransactionNumber;
					frmLenders.Symbol = currentRequest.Transaction.LendingLibrary;
					frmLenders.SystemId = currentRequest.Transaction.SystemId;
					if (currentRequest.Transaction.LenderAddressNumber.HasValue)
					{
						frmLenders.AddressNumber = currentRequest.Transaction.LenderAddressNumber.Value;
					}
					frmLenders.IllNumber = currentRequest.Transaction.IllNumber;
					// OK only stores the chosen address number on the transaction in memory, and
					// the transaction save below writes it. Any other result aborts the save
					// before anything is written.
					var result = frmLenders.ShowDialog();
					if (result == DialogResult.OK)
					{
						currentRequest.Transaction.LenderAddressNumber = frmLenders.AddressNumber;
					}
					else
					{
						XtraMessageBox.Show(this, "You must select a lender address before saving.", "Lender Address Number Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return false;
					}
				}
			}

			#endregion

			#region Invoice validation

			// A billing account is required only when the customization flag for the request's
			// process type is on (BillingActive for borrowing, BillingActiveDocDel for document
			// delivery). Lending is never checked. A username equal to "Unmatched" in any letter
			// case is exempt, so a borrowing request with billing active, no account and a matched
			// user is stopped here.
			if ((customization.ReadBoolean("BillingActive", false) && currentRequest.Transaction.ProcessType == ProcessType.Borrowing) || (customization.ReadBoolean("BillingActiveDocDel", false) && currentRequest.Transaction.ProcessType == ProcessType.DocumentDelivery))
			{
				if ((!currentRequest.Transaction.InternalAccountNumber.HasValue) && (!currentRequest.Transaction.Username.Equals("Unmatched", StringComparison.OrdinalIgnoreCase)))
				{
					XtraMessageBox.Show(this, "You need to attach a billing account for this request!", "Missing Billing Account", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
			}

			if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
			{
                // The invoice is written only if at least one invoice editor holds something:
                // non-empty number, non-zero amount or fees, or a date other than
                // DateTime.MinValue. A form with all invoice editors blank or zero skips invoice
                // handling entirely.
                if(!string.IsNullOrEmpty(buttonEditInvoiceNumber.Text) || (textEditItemAmount.EditValue != null && Convert.ToDecimal(textEditItemAmount.EditValue) != 0) || (textEditOtherFees.EditValue != null && Convert.ToDecimal(textEditOtherFees.EditValue) != 0)
                    || (dateEditEntryDate.EditValue != null && dateEditEntryDate.DateTime != DateTime.MinValue) || (dateEditInvoiceDate.EditValue != null && dateEditInvoiceDate.DateTime != DateTime.MinValue))
				{
					try
					{
						// The invoice is loaded for this transaction number from the request's
						// data set. Its fields are then overwritten from the editors, with missing
						// amounts stored as 0 and missing invoice dates as null.
						var invoice = new Invoice(currentRequest.Transaction.TransactionNumber, currentRequest.DataSet);
                        
                        // suspend monitoring to prevent applying modified formatting below.
						modifiedFieldExtenderProvider.SuspendMonitoring();

						invoice.InvoiceNumber = buttonEditInvoiceNumber.Text;
                        if (textEditItemAmount.EditValue == null)
                        {
                            invoice.ItemAmount = 0;
                        }
                        else
                        {
                            invoice.ItemAmount = Convert.ToDecimal(textEditItemAmount.EditValue);
                        }

                        if (textEditOtherFees.EditValue == null)
                        {
                            invoice.OtherFees = 0;
                        }
                        else
                        {
                            invoice.OtherFees = Convert.ToDecimal(textEditOtherFees.EditValue);
                        }
                        if (dateEditInvoiceDate.EditValue != null && dateEditInvoiceDate.DateTime != DateTime.MinValue)
                        {
                            invoice.InvoiceDate = dateEditInvoiceDate.DateTime;
                        }
                        else
                        {
                            invoice.InvoiceDate = null;
                        }

                        if (dateEditEntryDate.EditValue != null && dateEditEntryDate.DateTime != DateTime.MinValue)
                        {
                            invoice.EntryDate = dateEditEntryDate.DateTime;
                        }
                        else
                        {
                            // An empty entry date is filled with the current time, in the editor
                            // as well, so the form shows the date that is saved. Monitoring is
                            // still suspended here, so this value does not mark the field as
                            // changed.
                            dateEditEntryDate.DateTime = DateTime.Now;
                            invoice.EntryDate = dateEditEntryDate.DateTime;
                        }

                        modifiedFieldExtenderProvider.ResumeMonitoring();

						invoice.Save();

						// Reloads the invoice part of the request so its data matches what was
						// just saved.
						currentRequest.Refresh(RequestDataInfo.Invoice);
					}
					catch
					{
						// Any failure while building or saving the invoice aborts the whole save.
						// Changes already made in memory, such as a chosen lender address, remain
						// on the transaction.
						XtraMessageBox.Show(this, "Error updating invoice information to the database.", "Error Updating Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}

				#region Routing copyright compliance time period for borrowing.
				// Only article requests on the request form type are routed. The publication year
				// must parse as an integer. A year fewer than 5 years before the current year
				// gives US:CCG, a year exactly 5 years back gives 5 and so US:CCL, and a future
				// year gives a negative difference and US:CCG. A non-numeric or empty year gives
				// US:CCL.
				if (currentRequest.Transaction.RequestType == RequestType.Article && requestFormType == RequestFormType.Request)
				{
					int photoJournalYear;
					if (int.TryParse(currentRequest.Transaction.PhotoJournalYear, out photoJournalYear))
					{
						var yearsSincePublication = DateTime.Now.Year - photoJournalYear;
						if (yearsSincePublication < 5)
						{
							currentRequest.Transaction.CopyrightCompliance = "US:CCG";
						}
						else
						{
							currentRequest.Transaction.CopyrightCompliance = "US:CCL";
						}
					}
					else
					{
						currentRequest.Transaction.CopyrightCompliance = "US:CCL";
					}
				}
				#endregion
			}

			// The shipping address is saved through its own unit of work, separate from the
			// transaction save. A failure is only logged and does not stop the save.
			if (modifiedFieldExtenderProvider.IsEditorModified(memoEditShippingAddress))
			{
				log.Debug("Shipping address changed.");
				IUnitOfWork unitOfWork = new RalbeTec.ILLiad.PetaData.UnitOfWork(Settings.CreateConnection());
				try
				{
					var service = new RalbeTec.ILLiad.DomainLogic.ShippingAddressService(unitOfWork, GlobalSettings.StaffUser.Username);
					// The memo text is split into an address object, which is then tied to this
					// transaction number before it is updated.
					var shippingAddress = service.SplitFromSingleString(memoEditShippingAddress.Text);
					shippingAddress.TransactionNumber = currentRequest.TransactionNumber;
					service.UpdateShippingAddress(shippingAddress);
				}
				catch (Exception ex)
				{
					log.ErrorFormat("Error saving shipping address. {0}", ex.Message);
					if (log.IsDebugEnabled)
					{
						log.Error(ex);
					}
				}
			}
			else
			{
				log.Debug("Shipping address is unchanged.");
			}

			#endregion

			#region IFmPaid
			// Lending only. With invoice number "IFM" in any letter case, the checkbox sets the
			// IfmPaid flag on the transaction, which is written by the transaction save below.
			// With any other invoice number, the Billing table is updated directly at once, before
			// the transaction is saved.
			if (currentRequest.Transaction.ProcessType == ProcessType.Lending)
			{
				if (buttonEditInvoiceNumber.Text.Equals("IFM", StringComparison.OrdinalIgnoreCase))
				{
					if (checkEditPaymentReceived.Checked)
					{
						currentRequest.Transaction.IfmPaid = "Yes";
					}
					else
					{
						currentRequest.Transaction.IfmPaid = "No";
					}
				}
				else
				{
					if (checkEditPaymentReceived.Checked)
					{
						using (var cn = Settings.CreateConnection())
						{
							try
							{
								cn.Open();

								// Checked: every Billing row of this transaction is marked Pd,
								// whatever its current value.
								var cmdBilling = new System.Data.SqlClient.SqlCommand(
									"UPDATE Billing SET Processed = N'Pd' WHERE TransactionNumber = @TransactionNumber", cn);
								cmdBilling.Parameters.Add("@TransactionNumber", System.Data.SqlDbType.Int).Value =
									currentRequest.Transaction.TransactionNumber;

								cmdBilling.ExecuteNonQuery();

								currentRequest.Refresh(RequestDataInfo.Billing);
							}
							catch (Exception ex)
							{
								log.ErrorFormat("Error updating billing to paid ({0}).", ex.Message);
								if (log.IsDebugEnabled)
								{
									log.Error(ex);
								}
								XtraMessageBox.Show(this, "Error updating Billing as payment received.", "Error Updating Billing", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							}
							finally
							{
								cn.Close();
							}
						}
					}
					else
					{
						using (var cn = Settings.CreateConnection())
						{
							try
							{
								cn.Open();

								// Unchecked: only rows currently marked Pd go back to Yes, so rows
								// in any other state are left as they are.
								var cmdBilling = new System.Data.SqlClient.SqlCommand(
									"UPDATE Billing SET Processed = N'Yes' WHERE TransactionNumber = @TransactionNumber AND Processed = N'Pd'", cn);
								cmdBilling.Parameters.Add("@TransactionNumber", System.Data.SqlDbType.Int).Value =
									currentRequest.Transaction.TransactionNumber;

								cmdBilling.ExecuteNonQuery();

								// Reloads billing so the request reflects the updated rows.
								currentRequest.Refresh(RequestDataInfo.Billing);
							}
							catch (Exception ex)
							{
								log.ErrorFormat("Error updating billing to paid ({0}).", ex.Message);
								if (log.IsDebugEnabled)
								{
									log.Error(ex);
								}
								XtraMessageBox.Show(this, "Error updating Billing as processed.", "Error Updating Billing", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
							}
							finally
							{
								cn.Close();
							}
						}
					}
				}
			}
			#endregion

			try
			{
				// The transaction is saved first, and the original request is saved only when this
				// request has one.
				currentRequest.Transaction.Save();

				// If we're saving changes to an added request, also save to the original request table
				if (currentRequest.OriginalRequest != null)
				{
					currentRequest.OriginalRequest.Save();
				}

				// This must be read before ResetControls below clears the modified flags, or the
				// lending string data would never be reloaded.
				if (modifiedFieldExtenderProvider.IsEditorModified(buttonEditLenderAddressNumber))
				{
					// If the lender address number was updated, refresh the lending string data.
					currentRequest.Refresh(RequestDataInfo.LendingStringData);
				}

				// The editors take what was saved (a status or date set in code), so closing does not
				// validate their old values back into the request.
				transactionBindingSource.ResetBindings(false);
				// Clears every modified flag, so a later save only acts on edits made after this
				// one.
				modifiedFieldExtenderProvider.ResetControls();

				#region Added Request Saving
				if (currentRequest.Transaction.TransactionStatus == "Request Added Through Client")
				{
					// The process type is captured before the refresh so a change made during the
					// refresh can be detected afterwards.
					var oldProcessType = currentRequest.Transaction.ProcessType.Value;
					if (currentRequest.Transaction.ProcessType == ProcessType.Lending)
					{
						currentRequest.Transaction.TransactionStatus = "Awaiting Lending Request Processing";
					}
					else if (currentRequest.Transaction.RequestType == RequestType.Article)
					{
						currentRequest.Transaction.TransactionStatus = "Awaiting Copyright Clearance";
					}
					else if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
					{
						currentRequest.Transaction.TransactionStatus = "Awaiting Request Processing";
					}
					else if (currentRequest.Transaction.ProcessType == ProcessType.DocumentDelivery)
					{
						currentRequest.Transaction.TransactionStatus = "Awaiting Document Delivery Processing";
					}

                    // The refresh runs with _saveOnRefresh cleared, and the flag is set back to
                    // true afterwards.
                    this._saveOnRefresh = false;
					((IRefreshable)this).Refresh();
					this._saveOnRefresh = true;

					// Verify that some rule in our refresh hasn't changed the process type to a different queue, if it has
					// then we need to close this form and alert the staff user to the change in process type.
					if (currentRequest.Transaction.ProcessType != oldProcessType)
					{
						XtraMessageBox.Show(this, String.Format("A routing rule has been applied to this request that has changed its process type to {0}.  This form will be closed.", TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(currentRequest.Transaction.ProcessType.Value)), "Process Type Changed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// The method goes on to return true even though the parent window is being
						// closed.
						this.MdiParent.Close();
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Any exception from the saves, the refresh or the status handling ends up here
				// and makes SaveRequest return false.
				log.ErrorFormat("Error saving transaction object ({0}).", ex.Message);
				if (log.IsDebugEnabled)
				{
					log.Error(ex);
				}
				XtraMessageBox.Show(this, "Error updating request information to the database.", "Error Saving Request");
				return false;
			}

			return true;
		}
		#endregion

		#region Form Options
		private void comboBoxSystemId_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSystemIdCaptions();
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Maps the system id code to the group, ESP and ILL captions. Two codes use a single space
		/// so the ESP caption appears blank.
		/// </summary>
		private void UpdateSystemIdCaptions()
		{
			string sysIdLabel;
			string espNumLabel;
			string illNumLabel;

			switch (comboBoxSystemId.Text)
			{
				case "OCLC":
					sysIdLabel = "OCLC";
					espNumLabel = "OCLC Number";
					illNumLabel = "ILL Number";
					break;
				case "DOC":
					sysIdLabel = "Docline";
					espNumLabel = "UI/LD Number";
					illNumLabel = "ILL Number";
					break;
				case "LOCL":
					sysIdLabel = "Local";
					espNumLabel = "Bib Number";
					illNumLabel = "Original TN";
					break;
				case "ISO":
					sysIdLabel = "ISO ILL";
					espNumLabel = " ";
					illNumLabel = "System Number";
					break;
				case "OTH":
					sysIdLabel = "Other";
					espNumLabel = "Bib Number";
					illNumLabel = "Record Number";
					break;
				case "RAPID":
					sysIdLabel = "RAPID";
					espNumLabel = " ";
					illNumLabel = "RAPID ID";
					break;
				default:
					// An unrecognised non-empty code locks the combo box and disables its first
					// button, so the value cannot be changed. An empty code stays editable and
					// gets the generic captions.
					if (!string.IsNullOrEmpty(comboBoxSystemId.Text))
					{
						comboBoxSystemId.Properties.ReadOnly = true;
						comboBoxSystemId.Properties.Buttons[0].Enabled = false;
					}
					sysIdLabel = "System Information";
					espNumLabel = "OCLC Number";
					illNumLabel = "ILL Number";
					break;
			}

			layoutGroupSystemInfo.Text = string.Format("{0} Information", sysIdLabel);
			layoutItemEspNumber.Text = espNumLabel;
			layoutItemILLNumber.Text = illNumLabel;

			// Commits the pending edit in the binding source after the caption update.
			transactionBindingSource.EndEdit();
		}

		/// <summary>
		/// Builds a display address from the non-empty parts only. Address lines each end with a
		/// newline, then city with ", ", state with a space, then zip. For lines A and B, city C,
		/// state S and zip Z the result is "A⏎B⏎C, S Z". Without a city it is "A⏎B⏎S Z", and with
		/// only a city it ends in "C, ".
		/// </summary>
		private string GetAddressText(User user)
		{
			StringBuilder address = new StringBuilder();

			if (!string.IsNullOrEmpty(user.Address))
			{
				address.AppendLine(user.Address);
			}
			if (!string.IsNullOrEmpty(user.Address2))
			{
				address.AppendLine(user.Address2);
			}
			if (!string.IsNullOrEmpty(user.City))
			{
				address.AppendFormat("{0}, ", user.City);
			}
			if (!string.IsNullOrEmpty(user.State))
			{
				address.AppendFormat("{0} ", user.State);
			}
			if (!string.IsNullOrEmpty(user.Zip))
			{
				address.Append(user.Zip);
			}
			return address.ToString();
		}

		/// <summary>
		/// Tag holds the index last handled. A null Tag while the transaction is loaded marks
		/// initialization, so the event only clears Tag and returns without mapping fields.
		/// </summary>
		private void radioGroupRequestType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// if the form is just being initialized, do nothing
			if (currentRequest == null || currentRequest.Transaction != null && radioGroupRequestType.Tag == null)
			{
				radioGroupRequestType.Tag = null;
				return;
			}

			transactionBindingSource.EndEdit();

			// Tag is unboxed as int. If the index did not change, nothing is copied, which stops
			// repeated events from prompting again.
			if ((int)radioGroupRequestType.Tag == radioGroupRequestType.SelectedIndex)
			{
				return;
			}


			// Index 1 means loan, and any other index means article.
			if (radioGroupRequestType.SelectedIndex == 1)
			{
				// now a loan
				tabbedGroupInfo.SelectedTabPage = layoutGroupLoanInfo;

				// if the empty loan fields or it's okay to overwrite them...
				if (AreLoanFieldsEmpty() || XtraMessageBox.Show(this, "Do you want to overwrite information in the loan fields?", "Confirm Overwrite", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// map article fields to loan fields
					if (!string.IsNullOrEmpty(textBoxJournalTitle.Text.Trim()) || !string.IsNullOrEmpty(textBoxArticleTitle.Text.Trim()))
					{
						// Journal and article titles are joined with a space and trimmed. Journal
						// "J" with an empty article title gives "J".
						textBoxLoanTitle.Text = string.Format("{0} {1}", textBoxJournalTitle.Text.Trim(), textBoxArticleTitle.Text.Trim()).Trim();
					}
					if (!string.IsNullOrEmpty(textBoxArticleAuthor.Text.Trim()))
					{
						textBoxLoanAuthor.Text = textBoxArticleAuthor.Text.Trim();
					}

					if (!string.IsNullOrEmpty(textBoxJournalYear.Text.Trim()))
					{
						textBoxLoanDate.Text = textBoxJournalYear.Text.Trim();
					}

					if (!string.IsNullOrEmpty(textBoxPhotoItemEdition.Text.Trim()))
					{
						textBoxLoanEdition.Text = textBoxPhotoItemEdition.Text.Trim();
					}

					if (!string.IsNullOrEmpty(textBoxPhotoItemPublisher.Text.Trim()))
					{
						textBoxLoanPublisher.Text = textBoxPhotoItemPublisher.Text.Trim();
					}
				}

				// A default due date is set only for lending requests that become loans.
				if (currentRequest.Transaction.ProcessType.HasValue)
				{
					if (currentRequest.Transaction.ProcessType == ProcessType.Lending)
					{
						// set the due date based on the item's format
						dateEditDueDate.EditValue = GetDefaultDueDate();
					}
				}
			}
			else
			{
				// now an article
				tabbedGroupInfo.SelectedTabPage = layoutGroupArticleInfo;

				// if the empty article fields or it's okay to overwrite them...
				if (AreArticleFieldsEmpty() || XtraMessageBox.Show(this, "Do you want to overwrite information in the article fields?", "Confirm Overwrite", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// map loan fields to article fields
					if (!string.IsNullOrEmpty(textBoxLoanTitle.Text.Trim()))
					{
						textBoxArticleTitle.Text = textBoxLoanTitle.Text.Trim();
					}
					if (!string.IsNullOrEmpty(textBoxLoanAuthor.Text.Trim()))
					{
						textBoxArticleAuthor.Text = textBoxLoanAuthor.Text.Trim();
					}

					if (!string.IsNullOrEmpty(textBoxLoanDate.Text.Trim()))
					{
						textBoxJournalYear.Text = textBoxLoanDate.Text.Trim();
					}

					if (!string.IsNullOrEmpty(textBoxLoanEdition.Text.Trim()))
					{
						textBoxPhotoItemEdition.Text = textBoxLoanEdition.Text.Trim();
					}

					if (!string.IsNullOrEmpty(textBoxLoanPublisher.Text.Trim()))
					{
						textBoxPhotoItemPublisher.Text = textBoxLoanPublisher.Text.Trim();
					}
				}
			}

			transactionBindingSource.EndEdit();

			// Records the handled index so the next change is compared against it.
			this.radioGroupRequestType.Tag = this.radioGroupRequestType.SelectedIndex;
		}

		/// <summary>
		/// Checks the raw text without trimming, so a field holding only spaces counts as filled
		/// and still triggers the overwrite prompt.
		/// </summary>
		private bool AreArticleFieldsEmpty()
		{
			return string.IsNullOrEmpty(textBoxArticleTitle.Text) &&
						 string.IsNullOrEmpty(textBoxArticleAuthor.Text) &&
						 string.IsNullOrEmpty(textBoxJournalYear.Text) &&
						 string.IsNullOrEmpty(textBoxPhotoItemEdition.Text) &&
						 string.IsNullOrEmpty(textBoxPhotoItemPublisher.Text);
		}

		private bool AreLoanFieldsEmpty()
		{
			return string.IsNullOrEmpty(textBoxLoanTitle.Text) &&
						 string.IsNullOrEmpty(textBoxLoanAuthor.Text) &&
						 string.IsNullOrEmpty(textBoxLoanDate.Text) &&
						 string.IsNullOrEmpty(textBoxLoanPublisher.Text) &&
						 string.IsNullOrEmpty(textBoxLoanEdition.Text);
		}

		/// <summary>
		/// The list is cleared first so repeated calls do not add duplicates. A request without a
		/// process type loads the borrowing service levels.
		/// </summary>
		private void IntializeServiceLevels()
		{
			comboBoxServiceLevel.Properties.Items.Clear();
			if (currentRequest != null && currentRequest.Transaction != null)
			{
				try
				{
					var processType = ProcessType.Borrowing;
					if (currentRequest.Transaction.ProcessType.HasValue)
					{
						processType = currentRequest.Transaction.ProcessType.Value;
					}

					var serviceLevels = ServiceLevels.GetServiceLevels(processType);
					foreach (var serviceLevel in serviceLevels)
					{
						comboBoxServiceLevel.Properties.Items.Add(serviceLevel);
					}
				}
				catch (Exception ex)
				{
					// On failure the list stays empty or partly filled, and the error is only
					// logged.
					log.Error("Error initializing service levels");
					log.Error(ex.Message);
					log.Debug(ex);

				}
			}

		}

		/// <summary>
		/// Follows the same pattern as the service levels: clear the list, default to borrowing,
		/// then load the shipping methods for the process type.
		/// </summary>
		private void InitializeShippingMethods()
		{
			this.comboBoxShippingOptions.Properties.Items.Clear();
			if (currentRequest != null && currentRequest.Transaction != null)
			{
				try
				{
					var processType = ProcessType.Borrowing;
					if (currentRequest.Transaction.ProcessType.HasValue)
					{
						processType = currentRequest.Transaction.ProcessType.Value;
					}
					var shippingMethods = ShippingMethods.GetShippingMethods(processType);
					
                    foreach (var shippingMethod in shippingMethods)
					{
						comboBoxShippingOptions.Properties.Items.Add(shippingMethod);
					}
				}
				catch (Exception ex)
				{
					log.Error("Error initializing shipping methods");
					log.Error(ex.Message);
					log.Debug(ex);
				}
			}
		}

		/// <summary>
		/// A null username is never treated as unmatched. On a shared server the answer is whether
		/// a parent site exists for the username. Otherwise only the exact, case-sensitive
		/// "Unmatched" matches, unlike the case-insensitive check in SaveRequest.
		/// </summary>
		private bool IsUsernameUnmatchedOrSite(string username)
		{
			if (username == null)
				return false;

			if (Settings.IsSharedServer)
				return RalbeTec.ILLiad.DomainLogic.Sites.ParentSiteExists(RalbeTec.ILLiad.DomainLogic.TypeResolver.Resolve<IUnitOfWork>(), username);
			else
				return username.Equals("Unmatched");
		}

		#endregion

		#region User Controls/Validation

		/// <summary>
		/// Username editing is unlocked only for an unmatched or site user on a borrowing or
		/// document delivery request whose type the staff user may edit. Every other case,
		/// including every lending request, locks the username, hides its button and frees the
		/// billing account.
		/// </summary>
		private void textBoxUsername_EditValueChanged(object sender, EventArgs e)
		{
			if (currentRequest == null || currentRequest.Transaction == null)
			{
				return;
			}

			if (IsUsernameUnmatchedOrSite(currentRequest.Transaction.Username))
			{
				if (currentRequest.Transaction.ProcessType.HasValue)
				{
					if ((currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing && GlobalSettings.StaffUser.CheckPermission(ClientPermission.AddEditBorrowingRequests)) ||
						(currentRequest.Transaction.ProcessType.Value == ProcessType.DocumentDelivery && GlobalSettings.StaffUser.CheckPermission(ClientPermission.AddEditDocumentDeliveryRequests)))
					{
						buttonEditUsername.Properties.ReadOnly = false;
						comboBoxBillingAccount.Properties.ReadOnly = true;
						// The previous monitoring state is remembered, so clearing the account
						// does not turn on monitoring that was already off.
						var monitoringActive = modifiedFieldExtenderProvider.MonitoringActive;
						modifiedFieldExtenderProvider.SuspendMonitoring();
						try
						{
							currentRequest.Transaction.InternalAccountNumber = null;
						}
						finally
						{
							if (monitoringActive)
							{
								modifiedFieldExtenderProvider.ResumeMonitoring();
							}
						}
						errorProvider.SetError(buttonEditUsername, "Unmatched User", ErrorType.Warning);
						buttonEditUsername.Properties.Buttons[0].Visible = true;
						return;
					}
				}
			}

			buttonEditUsername.Properties.ReadOnly = true;
			buttonEditUsername.Properties.Buttons[0].Visible = false;
			comboBoxBillingAccount.Properties.ReadOnly = false;
		}

		/// <summary>
		/// Gives one of three outcomes for the typed username: unknown (critical error), unmatched
		/// or site (warning), or valid. In both failing cases the billing account is cleared
		/// without being marked modified.
		/// </summary>
		void ValidateUser()
		{
			if (currentRequest == null || currentRequest.Transaction == null)
			{
				return;
			}

			try
			{
				// EditValue is cast directly to string, so a non-string value throws and is
				// reported by the catch below.
				if (!User.Exists((string) buttonEditUsername.EditValue, false))
				{
					comboBoxBillingAccount.Properties.ReadOnly = true;
					modifiedFieldExtenderProvider.SuspendMonitoring();
					currentRequest.Transaction.InternalAccountNumber = null;
					modifiedFieldExtenderProvider.ResumeMonitoring();
					errorProvider.SetError(buttonEditUsername, "Username does not exist. Press Esc to cancel.", ErrorType.Critical);
					buttonEditUsername.Properties.Buttons[0].Visible = true;
				}
				else if (IsUsernameUnmatchedOrSite(buttonEditUsername.EditValue as string))
				{
					comboBoxBillingAccount.Properties.ReadOnly = true;
					modifiedFieldExtenderProvider.SuspendMonitoring();
					currentRequest.Transaction.InternalAccountNumber = null;
					modifiedFieldExtenderProvider.ResumeMonitoring();
					errorProvider.SetError(buttonEditUsername, "Unmatched User", ErrorType.Warning);
					buttonEditUsername.Properties.Buttons[0].Visible = true;
				}
				else
				{
					errorProvider.SetError(buttonEditUsername, string.Empty, ErrorType.None);
					// A valid username is written and saved at once, outside SaveRequest. The
					// modified flags are then reset and the whole request is reloaded before the
					// editors are locked again.
					currentRequest.Transaction.Username = buttonEditUsername.EditValue.ToString();
					currentRequest.Transaction.Save();
					modifiedFieldExtenderProvider.ResetControls();
					currentRequest.Refresh();

					buttonEditUsername.Properties.ReadOnly = true;
					comboBoxBillingAccount.Properties.ReadOnly = false;

					buttonEditUsername.Properties.Buttons[0].Visible = false;
				}
			}
			catch
			{
				errorProvider.SetError(buttonEditUsername, "Error validating username. Press Esc to cancel.", ErrorType.Critical);
			}
		}

		#endregion

		#region OCLC Refresh Status Button

		private void buttonEditOclcStatus_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OnOclcRefreshStatusButtonClick(new EventArgs());
		}

		/// <summary>
		/// Raises RefreshOclcStatus_ButtonClick only when a handler is subscribed.
		/// </summary>
		private void OnOclcRefreshStatusButtonClick(EventArgs e)
		{
			if (RefreshOclcStatus_ButtonClick != null)
			{
				RefreshOclcStatus_ButtonClick(this, e);
			}
		}

		#endregion

        private void buttonEditLenderAddressNumber_Properties_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // A missing transaction is only logged, and the caption check still runs.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                log.Error("An attempt was made to delete an invoice with a null transaction object.");
            }
            // Only the button captioned "Show Lender" opens the lender selection form, and other
            // buttons do nothing here.
            if (e.Button.Caption == "Show Lender")
            {
                OpenLenderSelectionForm();
            }
        }
	}
}
