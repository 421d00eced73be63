/*
 * Shows the newest external request of one transaction in a read-only master grid, with one
 * expandable detail level listing that request's status history from the web platform. A caller
 * sets TransactionNumber and then calls RefreshGrid. RefreshGrid loads the transaction's external
 * requests through the unit of work, binds only the one with the highest ID and expands the
 * focused row. Expanding a row raises the MasterRow events, which fetch the statuses once per row
 * handle and cache them until the next refresh. Fetch failures do not throw; they become a single
 * "Error" status row.
 */
#region Using directives

using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.WebPlatformInterface;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

#endregion

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// This UserControl handles the display of a request's external request status information.
    /// </summary>
    public class ExternalRequests : XtraUserControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Private Variables

        /// <summary>
        /// Created on the first RefreshGrid call and reused by every later refresh.
        /// </summary>
        private IUnitOfWork _unitOfWork;

        /// <summary>Private variable for the transaction number associated with this control</summary>
        private int _transactionNumber;
        /// <summary>Private variable for the transaction associated with this control</summary>
        private Transaction _transaction;

        #endregion

        #region Public Properties

        /// <summary>
        /// Sets or gets the TransactionNumber for this control.
        /// </summary>
        public int TransactionNumber
        {
            // Only stores the number; nothing reloads until RefreshGrid is called.
            set
            {
                if (_transactionNumber == value)
                {
                    return;
                }
                _transactionNumber = value;
            }
            get { return _transactionNumber; }
        }
        /// <summary>
        /// Keyed by grid row handle, not by request ID, so entries only hold for the current data
        /// source; RefreshGrid clears it before rebinding.
        /// </summary>
        private Dictionary<int, List<RequestStatusDetail>> _cachedRequestDetails = new Dictionary<int, List<RequestStatusDetail>>();
        #endregion
        
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalRequests"/> class.
        /// </summary>
        public ExternalRequests()
        {
            InitializeComponent();
        }

        #endregion

        // Private Methods

        /// <summary>
        /// Retrieves the status details of the external request in the given row, using the cache when available.
        /// </summary>
        private List<RequestStatusDetail> PerformExternalRequestStatusRefresh(int rowHandle)
        {
            // Cached error rows are returned too, so a failed fetch is not retried until
            // RefreshGrid clears the cache.
            if (_cachedRequestDetails.ContainsKey(rowHandle)) return _cachedRequestDetails[rowHandle];

            List<RequestStatusDetail> externalRequestStatuses = new List<RequestStatusDetail>();
            
            log.Debug("Preparing external status request");
            try
            {
                // Reads the hidden "ID" column (the local record ID, not ExternalId); a null cell
                // or a non-numeric value throws here and ends in the catch below.
                int externalRequestId = int.Parse(gridViewExternalRequests.GetRowCellValue(rowHandle, gridColumnID).ToString());
                IUnitOfWork uow = new PetaData.UnitOfWork(Settings.CreateConnection());

                WebPlatformConfig webPlatformConfig = GlobalSettings.ILLiadWebPlatformConfig;
                if (webPlatformConfig != null)
                {
                    // The configured API key builds the signature headers the client sends with
                    // each action.
                    SignatureHeaderProvider securityHeaderProvider = new SignatureHeaderProvider(webPlatformConfig.ApiKey.ToString());
                    ILLiadWebPlatformClient webPlatformClient = new ILLiadWebPlatformClient(webPlatformConfig.BaseWebserviceUrl, securityHeaderProvider);

                    log.InfoFormat("Retrieving request details for external request {0}", externalRequestId);
                    // The action takes a list of IDs; here it carries just this row's ID.
                    var action = new WebPlatformInterface.Actions.GetExternalRequestStatusAction(new List<int> { externalRequestId });
                    var sendStatus = webPlatformClient.ExecuteAction(action);
                    log.DebugFormat("Received {0} external status", sendStatus.Count);
                    // Only a reply with exactly one entry is used; zero or several entries leave
                    // the list empty, so the detail shows no rows and the empty result is still
                    // cached.
                    if (sendStatus.Count == 1)
                    {
                        externalRequestStatuses = sendStatus[0].StatusDetails;
                    }
                }
                else
                {
                    log.Warn("ILLiad WebPlatformConfig has not been configured.");
                    // With no platform configuration, one synthetic Error row stamped with the
                    // current time takes the place of real statuses.
                    externalRequestStatuses.Add(new RequestStatusDetail{ Type = "Error", Status = "ILLiad WebPlatformConfig is not configured", StatusDate = DateTime.Now});
                }
            }
            catch (Exception ex)
            {
                log.Error("Error retrieving external request sent statuses");
                log.Error(ex);
                if (ex.InnerException != null)
                {
                    log.ErrorFormat("Inner Exception: {0}", ex.InnerException);
                }
                
                externalRequestStatuses.Add(new RequestStatusDetail { Type = "Error", Status = "Error retrieiving external status", StatusDate = DateTime.Now });
            }
            // Success, empty and error results are all cached for this row handle.
            _cachedRequestDetails[rowHandle] = externalRequestStatuses;
            return externalRequestStatuses;
        }

        /// <summary>
        /// Refreshes the data shown in the grid. This function loads the external requests for this transaction
        /// and shows the most recent one.
        /// </summary>
        public void RefreshGrid()
        {
            // Row handles from the old data source would point at the wrong rows after rebinding.
            _cachedRequestDetails.Clear();
            ClearGrid();
            // EndDataUpdate sits in the finally block, so the view is released even if loading
            // throws.
            gridViewExternalRequests.BeginDataUpdate();
            try
            {
                if (_unitOfWork == null)
                {
                    _unitOfWork = new PetaData.UnitOfWork(Settings.CreateConnection());
                }
                IList<ExternalRequest> externalRequests = _unitOfWork.ExternalRequests.GetByTransactionNumber(_transactionNumber);

                // Captured before rebinding so focus can be restored afterwards.
                int focusedRow = gridViewExternalRequests.FocusedRowHandle;

                //External requests are ordered by most recent, show only the top row
                var orderedSendStatus = externalRequests.OrderByDescending(r => r.ID);
                // Only the request with the highest ID is bound; for stored IDs 3, 7 and 5 the
                // grid shows just 7.
                if (externalRequests != null
                    && externalRequests.Count > 0 )
                {
                    gridControlExternalRequests.DataSource = new List<ExternalRequest>{orderedSendStatus.First()};
                }
                else
                {
                    gridControlExternalRequests.DataSource = null;
                }
                // The old handle is reused only if it is still valid in the new one-row source.
                if (gridViewExternalRequests.IsValidRowHandle(focusedRow))
                {
                    gridViewExternalRequests.SelectRow(focusedRow);
                    gridViewExternalRequests.FocusedRowHandle = focusedRow;
                }
                
                //expand this row by default
                if (gridViewExternalRequests.IsValidRowHandle(gridViewExternalRequests.FocusedRowHandle))
                {
                    // Expanding raises MasterRowGetChildList, so each refresh immediately triggers
                    // a web status fetch for the shown row.
                    gridViewExternalRequests.ExpandMasterRow(gridViewExternalRequests.FocusedRowHandle);
                }
            }
            finally
            {
                gridViewExternalRequests.EndDataUpdate();
            }
        }

        /// <summary>
        /// Clears the grid.
        /// </summary>
        public void ClearGrid()
        {
            gridControlExternalRequests.DataSource = null;
        }

        /// <summary>
        /// Formats cells for display only; the bound values are unchanged.
        /// </summary>
        private void gridViewExternalRequests_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnExternalID)
            {
                if (e.Value == null 
                    || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // Null or empty external IDs show as "Unknown".
                    e.DisplayText = "Unknown";
                }
            }
            else if (e.Column == gridColumnResponse)
            {
                // Unboxing cast: the cell value must be an ExternalRequestResponseCode, or this
                // throws.
                var value = (ExternalRequestResponseCode)e.Value;
                e.DisplayText = value.GetDisplayString();
            }
            else if (e.Column == gridColumnState)
            {
                var value = (ExternalRequestState)e.Value;
                e.DisplayText = value.GetDisplayString();
            }
        }

        private void ExternalRequests_Load(object sender, EventArgs e)
        {
            // Wired to the grid control's Load event; registers the master view with Layouts under
            // a fixed key.
            Layouts.RegisterLayout(gridViewExternalRequests, "ExternalRequests/gridViewExternalRequests");
        }

        #region Load Grid

        private void gridViewExternalRequests_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every master row reports exactly one relation, the status details.
            e.RelationCount = 1;
        }

        private void gridViewExternalRequests_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = this.IsRelationEmpty(e.RowHandle, e.RelationIndex);
        }

        private bool IsRelationEmpty(int rowHandle, int relationIndex)
        {
            // int.MinValue is the grid's invalid row handle. An actual row is never reported empty
            // here, even if its status list later comes back with no entries.
            return rowHandle == int.MinValue || relationIndex != 0;
        }

        private void gridViewExternalRequests_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                // Index 0 is the only relation the count handler announces; detail tabs are turned
                // off, so this name is not shown as a tab.
                e.RelationName = "Status Details";
                return;
            }

            e.RelationName = string.Empty;
        }

        private void gridViewExternalRequests_MasterRowGetChildList(object sender,
                                                                           MasterRowGetChildListEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                // Served from the cache or fetched from the web platform on first expansion of
                // this row handle.
                e.ChildList = PerformExternalRequestStatusRefresh(e.RowHandle);
                return;
            }

            e.ChildList = null;
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns the grid components and disposes them with this control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalRequests));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewExternalRequestStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExternalRequestId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlExternalRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewExternalRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExternalID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnResponse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditExternalRequestStatus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnWebPlatformConfigId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExternalRequestStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExternalRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExternalRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditExternalRequestStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewExternalRequestStatus
            // 
            this.gridViewExternalRequestStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExternalRequestId,
            this.gridColumnStatusType,
            this.gridColumnStatus,
            this.gridColumnStatusDate});
            this.gridViewExternalRequestStatus.GridControl = this.gridControlExternalRequests;
            this.gridViewExternalRequestStatus.Name = "gridViewExternalRequestStatus";
            this.gridViewExternalRequestStatus.OptionsBehavior.Editable = false;
            this.gridViewExternalRequestStatus.OptionsBehavior.ReadOnly = true;
            this.gridViewExternalRequestStatus.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewExternalRequestStatus.OptionsView.ColumnAutoWidth = false;
            this.gridViewExternalRequestStatus.OptionsView.RowAutoHeight = true;
            this.gridViewExternalRequestStatus.OptionsView.ShowGroupPanel = false;
            this.gridViewExternalRequestStatus.OptionsView.ShowIndicator = false;
            // 
            // gridColumnExternalRequestId
            // 
            this.gridColumnExternalRequestId.Caption = "ExternalRequestId";
            this.gridColumnExternalRequestId.Name = "gridColumnExternalRequestId";
            this.gridColumnExternalRequestId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumnStatusType
            // 
            this.gridColumnStatusType.Caption = "Type";
            this.gridColumnStatusType.Name = "gridColumnStatusType";
            this.gridColumnStatusType.Visible = true;
            this.gridColumnStatusType.VisibleIndex = 0;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 1;
            // 
            // gridColumnStatusDate
            // 
            this.gridColumnStatusDate.Caption = "Date";
            this.gridColumnStatusDate.DisplayFormat.FormatString = "g";
            this.gridColumnStatusDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnStatusDate.Name = "gridColumnStatusDate";
            this.gridColumnStatusDate.Visible = true;
            this.gridColumnStatusDate.VisibleIndex = 2;
            // 
            // gridControlExternalRequests
            // 
            this.gridControlExternalRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewExternalRequestStatus;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlExternalRequests.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlExternalRequests.Location = new System.Drawing.Point(0, 0);
            this.gridControlExternalRequests.MainView = this.gridViewExternalRequests;
            this.gridControlExternalRequests.Name = "gridControlExternalRequests";
            this.gridControlExternalRequests.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditExternalRequestStatus});
            this.gridControlExternalRequests.Size = new System.Drawing.Size(440, 161);
            this.gridControlExternalRequests.TabIndex = 0;
            this.gridControlExternalRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExternalRequests,
            this.gridViewExternalRequestStatus});
            this.gridControlExternalRequests.Load += new System.EventHandler(this.ExternalRequests_Load);
            // 
            // gridViewExternalRequests
            // 
            this.gridViewExternalRequests.ActiveFilterEnabled = false;
            this.gridViewExternalRequests.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewExternalRequests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnTransactionNumber,
            this.gridColumnExternalID,
            this.gridColumnState,
            this.gridColumnResponse,
            this.gridColumnWebPlatformConfigId});
            this.gridViewExternalRequests.CustomizationFormBounds = new System.Drawing.Rectangle(417, 5, 216, 178);
            this.gridViewExternalRequests.GridControl = this.gridControlExternalRequests;
            this.gridViewExternalRequests.Name = "gridViewExternalRequests";
            this.gridViewExternalRequests.OptionsBehavior.Editable = false;
            this.gridViewExternalRequests.OptionsBehavior.ReadOnly = true;
            this.gridViewExternalRequests.OptionsDetail.ShowDetailTabs = false;
            this.gridViewExternalRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewExternalRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewExternalRequests.OptionsView.RowAutoHeight = true;
            this.gridViewExternalRequests.OptionsView.ShowGroupPanel = false;
            this.gridViewExternalRequests.OptionsView.ShowIndicator = false;
            this.gridViewExternalRequests.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(gridViewExternalRequests_MasterRowEmpty);
            this.gridViewExternalRequests.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(gridViewExternalRequests_MasterRowGetChildList);
            this.gridViewExternalRequests.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(gridViewExternalRequests_MasterRowGetRelationName);
            this.gridViewExternalRequests.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(gridViewExternalRequests_MasterRowGetRelationCount);
            this.gridViewExternalRequests.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewExternalRequests_CustomColumnDisplayText);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            // 
            // gridColumnTransactionNumber
            // 
            this.gridColumnTransactionNumber.Caption = "TransactionNumber";
            this.gridColumnTransactionNumber.FieldName = "TransactionNumber";
            this.gridColumnTransactionNumber.Name = "gridColumnTransactionNumber";
            // 
            // gridColumnExternalID
            // 
            this.gridColumnExternalID.Caption = "External ID";
            this.gridColumnExternalID.FieldName = "ExternalId";
            this.gridColumnExternalID.Name = "gridColumnExternalID";
            this.gridColumnExternalID.Visible = true;
            this.gridColumnExternalID.VisibleIndex = 0;
            this.gridColumnExternalID.Width = 65;
            // 
            // gridColumnState
            // 
            this.gridColumnState.Caption = "State";
            this.gridColumnState.FieldName = "State";
            this.gridColumnState.Name = "gridColumnState";
            this.gridColumnState.Visible = true;
            this.gridColumnState.VisibleIndex = 1;
            // 
            // gridColumnResponse
            // 
            this.gridColumnResponse.Caption = "Response";
            this.gridColumnResponse.FieldName = "Response";
            this.gridColumnResponse.Name = "gridColumnResponse";
            this.gridColumnResponse.Visible = true;
            this.gridColumnResponse.VisibleIndex = 2;
            // 
            // repositoryItemButtonEditExternalRequestStatus
            // 
            this.repositoryItemButtonEditExternalRequestStatus.AutoHeight = false;
            this.repositoryItemButtonEditExternalRequestStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEditExternalRequestStatus.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEditExternalRequestStatus.Name = "repositoryItemButtonEditExternalRequestStatus";
            this.repositoryItemButtonEditExternalRequestStatus.NullText = "Unknown";
            // 
            // gridColumnWebPlatformConfigId
            // 
            this.gridColumnWebPlatformConfigId.Caption = "WebPlatformConfigId";
            this.gridColumnWebPlatformConfigId.Name = "gridColumnWebPlatformConfigId";
            // 
            // ExternalRequests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControlExternalRequests);
            this.Name = "ExternalRequests";
            this.Size = new System.Drawing.Size(440, 161);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExternalRequestStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExternalRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExternalRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditExternalRequestStatus)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlExternalRequests;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExternalRequests;
        /// <summary>
        /// Bound to "ID" and hidden; PerformExternalRequestStatusRefresh reads this column to get
        /// the request to query.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExternalID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResponse;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditExternalRequestStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnState;
        /// <summary>
        /// Detail view used as the level template for the status rows: Type, Status and a general
        /// date-time Date.
        /// </summary>
        private GridView gridViewExternalRequestStatus;
        private GridColumn gridColumnStatusType;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnStatusDate;
        private GridColumn gridColumnExternalRequestId;
        private GridColumn gridColumnWebPlatformConfigId;

        #endregion
    }
}
