/*
 * Handles the events of the electronic delivery ribbon form. Toolbar clicks pass rotate, save,
 * mouse-mode and undo commands to scanningControl, and that control's change events turn ribbon
 * items on or off based on edit state, image count and whether the file is a PDF. On load, the
 * form reads settings, creates its working list files and backup folder, and then restores saved
 * state. The list boxes support drag and drop: MouseDown records the start point and source,
 * MouseMove starts the drag, and DragDrop moves the selected items. A drop onto the matched or
 * print list can switch currentTransaction, whose file GetFilePath finds and the scanning control
 * imports.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.Data;
using System.Data.SqlClient;
using RalbeTec.Scripting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using RalbeTec.ILLiad.Client.Utility;
using DevExpress.XtraRichEdit;
using System.Linq;
using RalbeTec.Configuration;
using Point = System.Drawing.Point;
using Properties = RalbeTec.ILLiad.Client.Properties;
using RalbeTec.Odyssey;
using RalbeTec.ILLiad.Client.Scanning;
using RalbeTec.ILLiad.Client.Utility;
using log4net;
using RalbeTec.Utility;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using RalbeTec.Copyright.CCC;
#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery : RibbonForm
    {
        #region Toolbar Button Handlers

        #region Edit Section

        #region Rotate

        /// <summary>
        /// Rotates every page to the right, while the two handlers below rotate only the selected
        /// pages.
        /// </summary>
        private void barButtonItemRotateAllRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Right, RotationTargets.All);
        }

        private void barButtonItemRotateLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Left, RotationTargets.Selected);
        }

        private void barButtonItemRotateRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Right, RotationTargets.Selected);
        }

        #endregion

        #region Save

        /// <summary>
        /// currentFileName is the file that the drop handler last resolved through GetFilePath for
        /// the current transaction.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Save(currentFileName);
        }

        #endregion

        #region Mouse

        /// <summary>
        /// Acts only when the button becomes pressed; a release event leaves the mouse mode as it
        /// was.
        /// </summary>
        private void barButtonItemSelect_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (barButtonItemSelect.Down)
            {
                scanningControl.MouseMode = MouseInteraction.Select;
            }
        }

        private void barButtonItemPan_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (barButtonItemPan.Down)
            {
                scanningControl.MouseMode = MouseInteraction.Pan;
            }
        }

        private void barButtonItemZoom_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (barButtonItemZoom.Down)
            {
                scanningControl.MouseMode = MouseInteraction.Zoom;
            }
        }

        #endregion

        #region Undo

        private void barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Undo();
        }

        #endregion

        #endregion

        #endregion

        #region Form Methods

        /// <summary>
        /// The four list files and the backup folder are created before LoadCurrentState and
        /// UpdateButtonStates run.
        /// </summary>
        private void FormElectronicDelivery_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.CollectFeedback)
            {
                barButtonSubmitFeedback.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barButtonSubmitFeedback.Visibility = BarItemVisibility.Never;
            }

            arielPath = cust.ReadString("ArielPath");
            edTempPath = GlobalSettings.ElectronicDeliveryTempPath;
            CreateElecDelFile("NotMatched.Txt");
            CreateElecDelFile("NotAddressMatched.Txt");
            CreateElecDelFile("Matched.Txt");
            CreateElecDelFile("PrintBox.Txt");
            // edTempPath is joined to "backup" by plain concatenation, so the folder lands inside
            // the temp path only if that path already ends with a directory separator.
            CreateDirectory(edTempPath + "backup");

            // With billing active, both "all" checkboxes are hidden and forced off, so the saved
            // defaults cannot turn them on; otherwise they are shown with the user's defaults.
            if (cust.ReadBoolean("BillingActive", false))
            {
                checkEditPrintAll.Visible = false;
                checkEditPrintAll.Checked = false;
                checkEditDeliverAll.Visible = false;
                checkEditDeliverAll.Checked = false;
            }
            else
            {
                checkEditPrintAll.Visible = true;
                checkEditDeliverAll.Visible = true;
                checkEditPrintAll.Checked = Properties.Settings.Default.ElectronicDeliveryPrintAllDefault;
                checkEditDeliverAll.Checked = Properties.Settings.Default.ElectronicDeliveryDeliverAllDefault;
            }
            LoadCurrentState();
            UpdateButtonStates();
            Layouts.RegisterLayout(layoutControlRequestInformationScan, "FormElectronicDelivery/layoutControlRequestInformationScan");
            Layouts.RegisterLayout(ribbon.Toolbar, "FormElectronicDelivery/QuickAccessToolbar");
        }

        /// <summary>
        /// Viewing tools need only an image in edit mode. Rotate, flip, deskew, undo and crop also
        /// require a non-PDF file, and crop additionally needs a selection.
        /// </summary>
        private void scanningControl_ImageChanged(object sender, ImageChangedEventArgs e)
        {
            barButtonItemRotate.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonItemRotateLeft.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonItemRotateRight.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonItemFlip.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonItemBestFit.Enabled = e.EditingImage;
            barButtonItemFitHeight.Enabled = e.EditingImage;
            barButtonItemFitWidth.Enabled = e.EditingImage;
            barButtonItemZoom.Enabled = e.EditingImage;
            barButtonItemPan.Enabled = e.EditingImage;
            barButtonItemDeskew.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;

            barButtonItemUndo.Enabled = e.EditingImage && e.CanUndo && scanningControl.FileType != FileType.PDF;
            barButtonItemCrop.Enabled = e.EditingImage && e.Selected && scanningControl.FileType != FileType.PDF;
            barButtonItemSelect.Enabled = e.EditingImage;

            // Applies the mouse mode of whichever button is pressed, checked in the order Select,
            // Pan, Zoom, so the control matches the ribbon after the image changes.
            if (e.EditingImage)
            {
                log.Debug("Restoring mouse mode");
                if (barButtonItemSelect.Down)
                {
                    scanningControl.MouseMode = MouseInteraction.Select;
                }
                else if (barButtonItemPan.Down)
                {
                    scanningControl.MouseMode = MouseInteraction.Pan;
                }
                else if (barButtonItemZoom.Down)
                {
                    scanningControl.MouseMode = MouseInteraction.Zoom;
                }
            }
        }

        /// <summary>
        /// Document-wide commands need at least one image. Flip even needs two pages and flip odd
        /// from 3 needs three, so with 2 images only FlipOddFrom3 stays off among the flips. For
        /// PDFs, page-editing commands stay off, but delete all and document delete do not.
        /// </summary>
        private void scanningControl_ImageListChanged(object sender, ImageListChangedEventArgs e)
        {
            barButtonItemSave.Enabled = e.ImageCount > 0;
            barButtonItemExport.Enabled = e.ImageCount > 0;
            barButtonItemPrintDocument.Enabled = e.ImageCount > 0;
            barButtonItemPrintAll.Enabled = e.ImageCount > 0;
            barButtonItemPrintSelected.Enabled = e.SelectedCount > 0;
            barButtonItemDocumentDelete.Enabled = e.ImageCount > 0;

            barButtonItemDeleteAll.Enabled = e.ImageCount > 0;
            barButtonItemDelete.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemDeleteSelected.Enabled = e.SelectedCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemRotate.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemFlipAll.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemFlipOdd.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemFlipEven.Enabled = e.ImageCount > 1 && scanningControl.FileType != FileType.PDF;
            barButtonItemFlipOddFrom3.Enabled = e.ImageCount > 2 && scanningControl.FileType != FileType.PDF;
            barButtonItemRotateAllLeft.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemRotateAllRight.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;

            UpdateButtonStates();
        }

        /// <summary>
        /// For the matched box, the number comes from the request text field; for other boxes, it
        /// is parsed from currentTransaction. Text that is empty or not an integer, such as "abc",
        /// returns without opening anything.
        /// </summary>
        private void simpleButtonView_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(currentTransaction))
                return;

            int transactionNumber = -1;

            //Checking the MATCH Box

            if (currentBox == listBoxControlMatched)
            {
                if (string.IsNullOrEmpty(textEditRequestTransactionNumber.Text) || !Int32.TryParse(textEditRequestTransactionNumber.Text, out transactionNumber))
                    return;

                // Counts Transactions rows joined to Users by Username for this number. Zero means
                // the transaction is missing or its username has no user row, and the request is
                // not opened. The using block disposes the connection.
                using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
                {
                    const string sqlIsUserReadOnly = "SELECT Count(*) FROM Transactions t, Users u WHERE t.Username = u.Username AND t.TransactionNumber = @TN";
                    SqlCommand sqlIsUserReadOnlyCommand = new SqlCommand(sqlIsUserReadOnly, sqlConnection);
                    sqlIsUserReadOnlyCommand.Parameters.Add("@TN", System.Data.SqlDbType.Int).Value = transactionNumber;
                    sqlConnection.Open();
                    if ((int)sqlIsUserReadOnlyCommand.ExecuteScalar() == 0)
                        return;
                }
            }
            else
            {
                if (!Int32.TryParse(currentTransaction, out transactionNumber))
                    return;
            }
            // TryParse of "-1" succeeds and yields -1, so this check also rejects that value.
            if (transactionNumber == -1)
                return;

            Form reqForm = FormUtility.OpenRequest(transactionNumber);
            // Removing the handler before adding it leaves at most one subscription from this
            // form, so ShowRequestInfo runs once per visibility change even if OpenRequest returns
            // a form seen before.
            reqForm.VisibleChanged -= reqForm_VisibleChanged;
            reqForm.VisibleChanged += reqForm_VisibleChanged;
        }

        /// <summary>
        /// Refreshes the request information panel whenever the opened request form is shown or
        /// hidden.
        /// </summary>
        private void reqForm_VisibleChanged(object sender, EventArgs e)
        {
            ShowRequestInfo();
        }

        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A null selection clears the lender text instead of calling ToString on null.
        /// </summary>
        private void radioGroupLenderStrings_EditValueChanged(object sender, EventArgs e)
        {
            if (radioGroupLenderStrings.EditValue != null)
                textEditLender.Text = radioGroupLenderStrings.EditValue.ToString();
            else
                textEditLender.Text = "";
        }

        #endregion

        #region ListBoxControlMouseMove

        /// <summary>
        /// A drag begins only while the left button is held and MouseDown has recorded a start
        /// point, once movement exceeds SystemInformation.DragSize on either axis. For example,
        /// with a drag width of 4, a 5-pixel horizontal move starts it. The sender control itself
        /// is the drag data.
        /// </summary>
        private void listBoxControlPrint_MouseMove(object sender, MouseEventArgs e)
        {
            ListBoxControl currentListBoxControl = sender as ListBoxControl;

            if (e.Button == MouseButtons.Left && currentMousePoint != Point.Empty)
            {
                if (Math.Abs(e.X - currentMousePoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - currentMousePoint.Y) > SystemInformation.DragSize.Height)
                    currentListBoxControl.DoDragDrop(sender, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// A press on empty space clears the start point and the source, which stops MouseMove from
        /// starting a drag.
        /// </summary>
        private void listBoxControlPrint_MouseDown(object sender, MouseEventArgs e)
        {
            ListBoxControl currentListBoxControl = sender as ListBoxControl;
            currentMousePoint = new Point(e.X, e.Y);

            dragSource = sender;

            int index = currentListBoxControl.IndexFromPoint(currentMousePoint);

            if (index == -1)
            {
                currentMousePoint = Point.Empty;
                dragSource = null;
            }
        }

        #endregion

        #region ListBoxControlDragOver

        /// <summary>
        /// Every drag over these lists is accepted as a move, whatever data it carries.
        /// </summary>
        private void listBoxControlPrint_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        #endregion

        #region ListBoxControlDragDrop

        /// <summary>
        /// The drop point arrives in screen coordinates and is converted to the target's client
        /// space. An index of -1 means the drop fell outside any item, so the items are appended.
        /// </summary>
        private void listBoxControlPrint_DragDrop(object sender, DragEventArgs e)
        {
            ListBoxControl currentListBoxControl = sender as ListBoxControl;
            ListBoxControl currentSourceListBoxControl = dragSource as ListBoxControl;

            string newTransaction = currentTransaction;

            Point point = new Point(e.X, e.Y);
            point = currentListBoxControl.PointToClient(point);

            int insertIndex = currentListBoxControl.IndexFromPoint(point);

            // currentMousePoint is in the source list's coordinates; this confirms the drag
            // started on an item.
            if (currentSourceListBoxControl.IndexFromPoint(currentMousePoint) != -1)
            {
                // Selected items are copied to an array first because removing them from the
                // source changes SelectedItems during the loop. Each item is inserted at the same
                // index, which reverses their order: dropping A,B at index 0 gives B,A.
                object[] dragItems = new object[currentSourceListBoxControl.SelectedItems.Count];
                currentSourceListBoxControl.SelectedItems.CopyTo(dragItems, 0);

                foreach (var dragItem in dragItems)
                {
                    // Only drops onto the matched or print list change the transaction, and the
                    // last moved item wins.
                    if ((currentListBoxControl == listBoxControlMatched) || (currentListBoxControl == listBoxControlPrint))
                        newTransaction = dragItem.ToString();

                    currentSourceListBoxControl.Items.Remove(dragItem);
                    if (insertIndex == -1)
                        currentListBoxControl.Items.Add(dragItem);
                    else
                        currentListBoxControl.Items.Insert(insertIndex, dragItem);
                }
            }

            // When the transaction changes, the current document is cleared, and the new
            // transaction's file is resolved and imported. The request info is then refreshed,
            // with processing mode turned on around these steps.
            if (currentTransaction != newTransaction)
            {
                ToggleProcessing(true);
                ClearDocument();

                currentTransaction = newTransaction;
                currentFileName = GetFilePath(edTempPath, currentTransaction);
                scanningControl.ImportFile(currentFileName);
                ShowRequestInfo();
                ToggleProcessing(false);
            }

            // The target becomes currentBox, selections in the other lists are cleared, and the
            // new transaction is selected. Drops onto the other lists leave currentBox unchanged.
            if (currentListBoxControl == listBoxControlMatched)
            {
                currentBox = listBoxControlMatched;
                listBoxControlPrint.SelectedIndex = -1;
                listBoxControlNoIllMatch.SelectedIndex = -1;
                listBoxControlNoLenderMatch.SelectedIndex = -1;
                listBoxControlMatched.SelectedItem = newTransaction;
            }
            else if (currentListBoxControl == listBoxControlPrint)
            {
                currentBox = listBoxControlPrint;
                listBoxControlMatched.SelectedIndex = -1;
                listBoxControlNoIllMatch.SelectedIndex = -1;
                listBoxControlNoLenderMatch.SelectedIndex = -1;
                listBoxControlPrint.SelectedItem = newTransaction;
            }
            // Status is saved and buttons are updated after every drop, even when nothing moved.
            SaveCurrentStatus();
            UpdateButtonStates();
        }

        #endregion

        /// <summary>
        /// Looks for "&lt;fileId&gt;.xml" under path and, if it names an existing document, returns
        /// that document. Otherwise it tries "&lt;fileId&gt;.tif" and then "&lt;fileId&gt;.pdf".
        /// For fileId 123, the order is 123.xml, 123.tif, 123.pdf, and an empty string is returned
        /// when none exists.
        /// </summary>
        private string GetFilePath(string path, string fileId)
        {
            string filePath = string.Format("{0}.xml", Path.Combine(path, fileId));

            // If the .xml file already exists,
            // just use whatever file is named in the XML.
            if (File.Exists(filePath))
            {
                var header = Header.LoadFromXML(filePath);
                // If the XML names a file that does not exist, the search falls through to the tif
                // and pdf checks.
                if (File.Exists(header.Document.LocalPath))
                    return header.Document.LocalPath;
            }

            // If a file didn't exist, look for a .tif and then a .pdf
            filePath = Path.ChangeExtension(filePath, "tif");

            if (File.Exists(filePath))
                return filePath;

            filePath = Path.ChangeExtension(filePath, "pdf");

            if (File.Exists(filePath))
                return Path.ChangeExtension(filePath, "pdf");

            return string.Empty;
        }

        #region Form Events

        /// <summary>
        /// User settings are persisted when the form closes.
        /// </summary>
        private void FormElectronicDelivery_FormClosed(object sender, FormClosedEventArgs e)
        {
            PersistUserSettings();
        }

        #endregion

        #region Disposal
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization; the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
