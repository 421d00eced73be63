/*
 * Connects the scanning form's ribbon buttons, scanner option editors and quick-scan key editor to
 * the shared scanningControl, and uploads the finished document through Article Exchange with the
 * ILLiad Web Platform client. The scanner option handlers do nothing while loadingScannerDefaults
 * is set, so filling the editors does not push values back to the scanner. Closing the options
 * popup saves the current scanner as the default. During an upload, HTTP progress events write
 * _progressPercentage (0–100 while sending, 100–200 while receiving), and a timer copies that
 * value to the status bar. The preferred document type, TIFF or PDF, is read from and saved to a
 * per-user registry key.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using log4net;
using Microsoft.Win32;
using System.Net.Http.Handlers;
using System.Net.Http;
using RalbeTec.ILLiad.DomainLogic;
using System.Collections.Generic;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.ArticleExchange;
using RalbeTec.ILLiad.DomainLogic.Utility;
using RalbeTec.ILLiad.DomainObjects.Models;

namespace RalbeTec.ILLiad.Client.Scanning
{
	public partial class FormScanning : RibbonForm
	{
		#region Scanner
		private void comboBoxScanner_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex -1 means nothing is selected, so no empty source name is pushed to the
			// scanner.
			if (comboBoxScanner.SelectedIndex != -1 && !loadingScannerDefaults)
				scanningControl.ActiveSource = comboBoxScanner.Text;
		}
		private void comboBoxScannerPixelType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!loadingScannerDefaults)
				scanningControl.ActivePixelType = (PixelType)comboBoxScannerPixelType.SelectedItem;
		}
		private void comboBoxScannerResolution_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!loadingScannerDefaults)
				scanningControl.ActiveResolution = (double)comboBoxScannerResolution.SelectedItem;
		}
		private void checkScannerDocumentFeeder_CheckedChanged(object sender, EventArgs e)
		{
			if (!loadingScannerDefaults)
				scanningControl.UseDocumentFeeder = checkScannerDocumentFeeder.Checked;
		}
		private void checkScannerDuplex_CheckedChanged(object sender, EventArgs e)
		{
			if (!loadingScannerDefaults)
				scanningControl.Duplex = checkScannerDuplex.Checked;
		}
		private void checkScannerUseInterface_CheckedChanged(object sender, EventArgs e)
		{
			if (!loadingScannerDefaults)
				scanningControl.UseInterface = checkScannerUseInterface.Checked;
		}
		private void popupControlContainerScannerOptions_CloseUp(object sender, EventArgs e)
		{
			// Saving is skipped while the form is disposing, so a close-up during teardown does
			// not save the scanner default.
			if (!Disposing)
			{
				log.Debug("popupControlContainerScannerOptions_CloseUp");
				// Save scanner default
				scanningControl.SaveDefaultScanner();
			}
		}
		#endregion Scanner

		#region Actions
		private void buttonEditQuickScanKey_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData includes modifiers, so a combination such as Ctrl+Q is stored as one value
			// and BarShortcut renders it as text. Keys listed in InvalidQuickScanKeys leave both
			// the text and QuickScanKey unchanged.
			if (!InvalidQuickScanKeys.Contains(e.KeyData))
			{
				var shortcut = new BarShortcut(e.KeyData);
				buttonEditQuickScanKey.Text = shortcut.ToString();

				scanningControl.QuickScanKey = e.KeyData;
			}

			// Set for every key, valid or not, so the key is never typed into the editor and its
			// text changes only through the shortcut display above.
			e.SuppressKeyPress = true;
		}

		private void buttonEditQuickScanKey_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The editor's button resets the quick-scan key to F5 and keeps the text and the
			// scanner setting in step.
			buttonEditQuickScanKey.Text = Keys.F5.ToString();
			scanningControl.QuickScanKey = Keys.F5;
		}

		private void Import()
		{
			// The && short-circuits, so no import dialog opens when the transaction number check
			// fails. The directory is remembered only after an import succeeds.
			if (PromptOnInvalidTransactionNumber() && scanningControl.ImportFileWithFilter(ImageImportFilter))
			{
				// Save the last import directory
				Settings.Default.LastImportDirectory = Path.GetDirectoryName(scanningControl.CurrentFileName);
				Settings.Default.Save();
			}
		}

		private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
		{
			Import();
		}
		private void barButtonItemSelect_DownChanged(object sender, ItemClickEventArgs e)
		{
			if (barButtonItemSelect.Down)
				scanningControl.MouseMode = MouseInteraction.Select;
		}
		private void barButtonItemPan_DownChanged(object sender, ItemClickEventArgs e)
		{
			if (barButtonItemPan.Down)
				scanningControl.MouseMode = MouseInteraction.Pan;
		}
		private void barButtonItemZoom_DownChanged(object sender, ItemClickEventArgs e)
		{
			if (barButtonItemZoom.Down)
				scanningControl.MouseMode = MouseInteraction.Zoom;
		}
		private void barButtonItemCrop_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Crop();
		}
		private void barButtonItemDeskew_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Deskew();
		}
		private void barButtonItemBestFit_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.ImageFit(Fit.BestFit);
		}
		private void barButtonItemLeft_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Left, RotationTargets.Selected);
		}
		private void barButtonItemRotateRight_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Right, RotationTargets.Selected);
		}
		private void barButtonItemFlip_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Flip, RotationTargets.Selected);
		}
		private void barButtonItemFlipAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Flip, RotationTargets.All);
		}
		private void barButtonItemFlipOdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Flip, RotationTargets.Odd);
		}
		private void barButtonItemFlipEven_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Flip, RotationTargets.Even);
		}
		private void barButtonItemFlipOddStart3_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Flip, RotationTargets.OddStartingAtThree);
		}
		private void barButtonItemRotateAllLeft_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Left, RotationTargets.All);
		}
		private void barButtonItemRotateAllRight_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Right, RotationTargets.All);
		}
		private void barButtonItemRotate_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Rotate(Rotation.Left, RotationTargets.Selected);
		}
		private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.DeleteSelected();
		}
		private void barButtonItemDeleteSelected_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Deletes only while the item is enabled, so the handler does nothing if it runs while
			// the item is disabled.
			if (barButtonItemDeleteSelected.Enabled)
				scanningControl.DeleteSelected();
		}
		private void barButtonItemDeleteAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.DeleteAll();
		}
		private void barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.Undo();
		}
		private void barButtonItemScan_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Scanning starts only after the transaction number check passes. The insert variant
			// below passes true instead of false.
			if (PromptOnInvalidTransactionNumber())
				scanningControl.Scan(false);
		}
		private void barButtonItemScanInsert_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (PromptOnInvalidTransactionNumber())
				scanningControl.Scan(true);
		}
		private void barButtonItemFitHeight_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.ImageFit(Fit.FitHeight);
		}
		private void barButtonItemFitWidth_ItemClick(object sender, ItemClickEventArgs e)
		{
			scanningControl.ImageFit(Fit.FitWidth);
		}
		#endregion Actions

		#region Electronic Delivery
		private void SendViaArticleExchange(string documentExtension)
		{
			// The parsed value goes into the transactionNumber field. On failure the user sees an
			// error, the progress bar and cursor are not touched, and nothing is uploaded.
			if (!int.TryParse(textEditTransactionNumber.Text, out transactionNumber))
			{
				log.ErrorFormat("Invalid Transaction Number: {0}", textEditTransactionNumber.Text);
				XtraMessageBox.Show(this, "Invalid Transaction Number", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			barEditItemProgressBarStatus.EditValue = 0;
			// 200 covers both phases: send progress fills 0–100 and receive progress adds 100. For
			// example, a finished send shows 100 (half the bar), and 50% received shows 150.
			repositoryItemProgressBar.Maximum = 200;
			Cursor = Cursors.WaitCursor;

			try
			{
				string remoteFileName = string.Format("{0}{1}", textEditTransactionNumber.Text, documentExtension);
				// For example, transaction text "12345" and extension ".pdf" give the remote name
				// "12345.pdf", and the upload is given that name inside
				// ElectronicDeliveryTempPath.
				string fileName = Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, remoteFileName);

				if (GlobalSettings.ILLiadWebPlatformConfig != null)
				{
					try
					{
						// Started before the request so the status bar updates while ExecuteAction
						// runs. The inner finally stops it on success, delivery failure and
						// exception alike.
						_progressTimer.Start();
						ProgressMessageHandler progress = new ProgressMessageHandler();

						progress.HttpSendProgress += progress_HttpSendProgress;
						progress.HttpReceiveProgress += progress_HttpReceiveProgress;

						var securityProvider = new SignatureHeaderProvider(GlobalSettings.ILLiadWebPlatformConfig.ApiKey.ToString());
						// The progress handler is passed into the client so its send and receive
						// events reach the handlers below.
						var client = new ILLiadWebPlatformClient(GlobalSettings.ILLiadWebPlatformConfig.BaseWebserviceUrl, securityProvider, progress) { Timeout = 240 };

						var action = new UploadFile(
							TransactionNumber,
							fileName,
							GlobalSettings.StaffUser.Username,
							Settings.Default.OclcEnvironment,
							Settings.Default.OclcEnvironmentCustomUrl);

						IDeliveryResult result = client.ExecuteAction<ArticleExchangeDeliveryResult>(action);
						// When the result is not delivered, its exceptions go to DeliveryError
						// along with a callback that reruns this method with the same extension.
						if (result.Delivered)
						{
							DeliveryComplete(remoteFileName);
						}
						else
						{
							DeliveryError(result.Exceptions, () => SendViaArticleExchange(documentExtension));
						}
					}
					catch (HttpRequestException httpEx)
					{
						log.ErrorFormat("HTTP Request Error: {0}", httpEx.Message);
						if (log.IsDebugEnabled)
						{
							log.Debug(httpEx);
						}

						// The HTTP error becomes user-facing text and is wrapped in an
						// ApplicationException, so DeliveryError receives the same
						// list-of-exceptions shape as the other paths.
						string message = ExceptionUtility.HttpRequestExceptionMessage(httpEx);

						DeliveryError(new List<Exception> { new ApplicationException(message) }, () => SendViaArticleExchange(documentExtension));
					}
					catch (Exception ex)
					{
						string err = string.Format("Failed to upload ({0}).", ex.Message);
						log.Error(err);

						if (log.IsDebugEnabled)
						{
							log.Error("Exception:", ex);
						}

						DeliveryError(new List<Exception> { ex }, () => SendViaArticleExchange(documentExtension));
					}
					finally
					{
						_progressTimer.Stop();
					}
				}
				else
				{
					log.Error("ILLiad Web Platform is not configured.");
					// Without a platform configuration no timer is started and no request is made;
					// only this message is shown.
					XtraMessageBox.Show(this, "ILLiad Web Platform has not been configured.", "Article Exchange Delivery Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			finally
			{
				// Restores the cursor on every path after a successful parse, including exceptions
				// thrown in either branch.
				Cursor = Cursors.Default;
			}
		}

		void progressTimer_Tick(object sender, EventArgs e)
		{
			// The HTTP handlers only write the field; the bar is updated here on each tick.
			SetStatus("Sending...");
			barEditItemProgressBarStatus.EditValue = _progressPercentage;
		}

		void progress_HttpSendProgress(object sender, HttpProgressEventArgs e)
		{
			_progressPercentage = e.ProgressPercentage;
		}

		void progress_HttpReceiveProgress(object sender, HttpProgressEventArgs e)
		{
			// Offset by 100 so receive progress continues past the send phase on the 200-wide bar.
			_progressPercentage = 100 + e.ProgressPercentage;
		}
		#endregion Electronic Delivery

		#region Article Exchange Document Type Saving
		private void barButtonItemDeliverArticleExchange_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The checked item of the drop-down (TIFF or PDF) gives the document type sent.
			var format = barCheckItemSendAsTiff.Checked ? barCheckItemSendAsTiff : barCheckItemSendAsPDF;
			// The checked item's Tag holds the document extension passed to PerformSend. A null
			// Tag would make ToString throw here.
			PerformSend(DeliveryMethod.ArticleExchange, format.Tag.ToString());
		}

		/// <summary>
		/// Checks the document type item saved by SavePreferredArticleExchangeFormat for this Windows
		/// user; with nothing saved the designer's choice stays. Failures are logged and swallowed.
		/// </summary>
		private void LoadArticleExchangeDocumentTypePreference()
		{
			try
			{
				// OpenSubKey returns null when the key does not exist, and the null check below
				// then leaves format null so no item is checked.
				using (RegistryKey articleExchangeKey = Registry.CurrentUser.OpenSubKey(ArticleExchangeRegistryKey))
				{
					var format = articleExchangeKey == null ? null : articleExchangeKey.GetValue("DefaultDocumentType") as string;
					foreach (var item in new[] { barCheckItemSendAsTiff, barCheckItemSendAsPDF })
					{
						// Matching ignores case, so "PDF" and "pdf" both select the PDF item. Only
						// a matching item is checked here; the other item is not explicitly
						// unchecked in this method.
						if (format != null && format.Equals(item.Tag as string, StringComparison.OrdinalIgnoreCase)) item.Checked = true;
					}
				}
			}
			catch (Exception ex)
			{
				log.ErrorFormat("Error loading preferred article exchange document type. {0}", ex.Message);
			}
		}

		private void ArticleExchangeDocumentTypePreference_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			// Each check change is saved at once, so the most recently checked item's Tag is what
			// the next load finds.
			SavePreferredArticleExchangeFormat(e.Item.Tag.ToString());
		}

		public void SavePreferredArticleExchangeFormat(string format)
		{
			log.DebugFormat("Saving preferred Article Exchange document type. {0}", format);
			try
			{
				// CreateSubKey opens the key, or creates it when it is missing, so the first save
				// works for a new user.
				using (RegistryKey articleExchangeKey = Registry.CurrentUser.CreateSubKey(ArticleExchangeRegistryKey))
				{
					if (articleExchangeKey != null)
					{
						try
						{
							// A failure here is logged but does not skip closing the key below.
							articleExchangeKey.SetValue("DefaultDocumentType", format);
						}
						catch (Exception setValueException)
						{
							log.ErrorFormat("Error saving default document type. {0}", setValueException.Message);
							if (log.IsDebugEnabled)
							{
								log.Error(setValueException);
							}
						}

						articleExchangeKey.Close();
					}
					else
					{
						log.Debug("Error saving default document type");
						return;
					}
				}
			}
			catch (Exception ex)
			{
				log.ErrorFormat("Error saving preferred article exchange document type. {0}", ex.Message);
				if (log.IsDebugEnabled)
				{
					log.Error(ex);
				}
			}
		}
		#endregion Article Exchange Document Type Saving

		#region Cleanup

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components, and it is disposed only on an
			// explicit Dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Cleanup
	}
}
