/*
 * Shows a flat list of status items in a grid grouped by their Group value, and lets the user
 * reorder statuses and whole groups, move a status into a new or hidden group, and reset the
 * layout. Callers fill the list with AddStatusItem and then call RefreshList. Each item is given
 * the control's StatusGroupMapping, whose MappingChanged event is passed on as LayoutChanged with
 * a serialized snapshot. A drag runs in order: MouseDown arms downHitInfo, MouseMove starts the
 * drag, DragOver picks the target row, Paint decides top, middle or bottom, and DragDrop applies
 * the move. Collapsed state travels inside the group value after a "|||" separator, which is
 * hidden on display and read back after regrouping.
 */
using System;
using RalbeTec.ILLiad.Client.Editors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Odyssey;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Keeps the bound item list, the group mapping and the drag state in fields that the grid
    /// event handlers share, so handlers depend on each other's earlier writes within one gesture.
    /// </summary>
    public class GroupingStatusControl : XtraUserControl
    {
        #region Private Consts

        /// <summary>
        /// Splits a stored group value into name and collapsed flag: "Loans|||True" is shown as
        /// "Loans" and is collapsed again after regrouping. The flag text comes from
        /// bool.ToString(), so it is always "True" or "False".
        /// </summary>
        private const string groupRowStateSeparator = "|||";
        /// <summary>
        /// Items whose Group equals this value are dropped from view by the filter set in the
        /// constructor; the Hide menu command assigns it.
        /// </summary>
        public const string HiddenGroupText = "!_Hidden_Statuses_!";

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Private Enum

        /// <summary>
        /// Band of the target row that the cursor is over. Paint sets it and the drop handlers read
        /// it, so the result of a drop depends on the last repaint.
        /// </summary>
        private enum SelectedArea
        {
            Bottom,
            Middle,
            Top,
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Wraps dataList; every change to an item's group or order is followed by
        /// ResetBindings(false) so that the grid regroups and re-sorts.
        /// </summary>
        BindingSource bindingSource;
        List<GroupingStatusItem> dataList;
        ImageCollection imageCollectionDefaultRow;
        /// <summary>
        /// Status types that cannot be dragged, dropped onto, moved with Shift+arrows, or given the
        /// new-category and hide menu items.
        /// </summary>
        List<string> readOnlyTypes;
        List<DefaultStatusTypeSetting> defaultStatusTypeSettings;
        bool useCustomDirectDropAction = false;
        StatusGroupMapping statusGroupMapping;
        /// <summary>
        /// Status name or raw group value saved by CaptureCurrentFocus; isFocusedGroup records
        /// which of the two it is.
        /// </summary>
        string focused;
        bool isFocusedGroup;
        /// <summary>
        /// Left-button press on a row made with no modifier keys; null whenever no drag is armed.
        /// The drag handlers read it to tell whether a group or a status is being moved.
        /// </summary>
        GridHitInfo downHitInfo = null;
        SelectedArea dropTargetSelectedArea;

        private IContainer components;
        private GridControl gridControlStatuses;
        private GridView gridViewStatuses;
        private GridColumn gridColumnGroup;
        private GridView gridView2;
        private GridColumn gridColumnSort;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnCount;
        private GridColumn gridColumnImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEditRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private ContextMenuStrip contextRowMenu;
        private PanelControl panelControlNewCategory;
        private TextEdit textEditnewGroupName;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonCancelNewCat;
        private SimpleButton simpleButtonCreateCat;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the row handle of the current drop target.
        /// </summary>
        private int DropTargetRowHandle
        {
            // int.MinValue means there is no drop target, and Paint then draws nothing.
            get { return dropTargetRowHandle; }
            set
            {
                dropTargetRowHandle = value;
                // Forces a repaint so that the drop indicator follows every change of target.
                gridControlStatuses.Invalidate();
            }
        }	// dropTargetRowHandle 

        /// <summary>
        /// Gets an object that provides access to the appearances
        /// </summary>
        public GridViewAppearances GridAppearance
        {
            get
            {
                // Returns the view's own appearance object, so changes a caller makes to it show
                // in the grid.
                return gridViewStatuses.Appearance;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DefaultStatusTypeSetting> DefaultStatusTypeSettings
        {
            get
            {
                // Created on first read so that AddStatusItem can always iterate it.
                if (defaultStatusTypeSettings == null)
                {
                    defaultStatusTypeSettings = new List<DefaultStatusTypeSetting>();
                }
                return defaultStatusTypeSettings;
            }
            set
            {
                defaultStatusTypeSettings = value;
            }
        }
        
        [Description("This holds list of image icons for the rows in the grid."), Category("Custom Settings")]
        public ImageCollection DefaultRowImageCollection
        {
            get
            {
                if (imageCollectionDefaultRow == null)
                {
                    imageCollectionDefaultRow = new ImageCollection();
                }
                return imageCollectionDefaultRow;
            }
            set
            {
                imageCollectionDefaultRow = value;
            }
        }
        /// <summary>
        /// Returned and stored exactly as given; the drag, key and menu handlers call Contains on
        /// it directly.
        /// </summary>
        [Description("This holds a string list of groups should not be allowed to be reorganized."), 
            Category("Custom Settings"),
            Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public List<string> ReadOnlyTypes
        {
            get
            {
                return readOnlyTypes;
            }
            set 
            { 
                readOnlyTypes = value; 
            }
        }
        /// <summary>
        /// False by default, so dragging, Shift+arrow moves and the layout menu items stay disabled
        /// until a host turns this on.
        /// </summary>
        [Browsable(false)]
        public bool AllowCustomization { get; set; }

        /// <summary>
        /// When true, the middle band of a row becomes a drop target, and a drop there raises
        /// CustomDirectDrop instead of moving anything.
        /// </summary>
        [Browsable(false)]
        public bool UseCustomDirectDropAction
        {
            get {  return useCustomDirectDropAction; }
            set { useCustomDirectDropAction = value; }
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Gets or sets the part of the drop target row the drop would land on.
        /// </summary>
        SelectedArea DropTargetSelectedArea
        {
            get { return dropTargetSelectedArea; }
            set { dropTargetSelectedArea = value; }
        }
        
        /// <summary>
        /// A list of group names that should never be serialized to disk
        /// </summary>
        public static List<string> GroupsToExcludeFromSerialization
        {
            // Static, so the value is shared by every instance of this control and by
            // StatusGroupMapping itself.
            get { return StatusGroupMapping.GroupsToExcludeFromSerialization; }
            set { StatusGroupMapping.GroupsToExcludeFromSerialization = value; }
        }

        #endregion

        #region Public Events 

        public event CustomDirectDropEventHandler CustomDirectDrop;
        public event StatusSelectedEventHandler StatusSelected;
        public event LayoutChangedEventHandler LayoutChanged;
        public event StatusContextMenuEventHandler StatusContextMenu;

        #endregion

        #region Private Members

        /// <summary>
        /// Starts as int.MinValue, meaning no drop target.
        /// </summary>
        private int dropTargetRowHandle = int.MinValue;

        #endregion

        #region Constructor

        public GroupingStatusControl()
        {
            // Must run first because every later line uses the grid, columns or repository items
            // it creates.
            InitializeComponent();
            
            this.repositoryItemImageEditRows.Images = this.imageCollectionDefaultRow;
            this.bindingSource = new BindingSource();
            this.dataList = new List<GroupingStatusItem>();
            this.readOnlyTypes = new List<string>();

            // The one mapping instance that is handed to each new item and consulted for group
            // order, moves and renames.
            this.statusGroupMapping = new StatusGroupMapping();
            this.statusGroupMapping.MappingChanged += new MappingChangedEventHandler(statusGroupMapping_MappingChanged);
            this.bindingSource.DataSource = dataList;
            this.gridControlStatuses.DataSource = this.bindingSource;

            // Filters out the hidden group, e.g. a status whose Group is "!_Hidden_Statuses_!"
            // never appears in the grid.
            this.gridViewStatuses.ActiveFilterString = string.Format("Group <> '{0}'", HiddenGroupText);
        }

        #endregion

        #region Private Member Methods

        /// <summary>
        /// Listen for mapping changes so can update display
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void statusGroupMapping_MappingChanged( object sender, MappingChangedEventArgs e )
        {
            // Serializes the raising mapping into a new stream on each change, so LayoutChanged
            // listeners get a snapshot to keep.
            StatusGroupMapping mapping = (StatusGroupMapping)sender;
            LayoutChangedEventArgs eventArgs = new LayoutChangedEventArgs(mapping.ToMemoryStream(), e);
            if (LayoutChanged != null)
            {
                LayoutChanged(this, eventArgs);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Clears all StatusItem data from the GroupingStatusControl.
        /// </summary>
        public void ClearData()
        {
            this.dataList.Clear();
            // Tells the grid that the list contents changed, without rebuilding column metadata.
            this.bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Adds an item to the list of statuses.
        /// </summary>
        public void AddStatusItem(string type, string description, int count)
        {
            // Passes -1 for the image override and the sort index, and a null tag.
            AddStatusItem(type, description, count, -1, -1, null);
        }

        public void AddStatusItem(string type, string description, int count, object tag)
        {
            AddStatusItem(type, description, count, -1, -1, tag);
        }

        /// <summary>
        /// Adds an item to the list of statuses.
        /// </summary>
        public void AddStatusItem(string type, string description, int count, int imageIndexOverride)
        {
            AddStatusItem(type, description, count, imageIndexOverride, -1, null);
        }

        /// <summary>
        /// Adds an item to the list of statuses.
        /// </summary>
        public void AddStatusItem(string type, string description, int count, int imageIndexOverride, int sortIndex, object tag = null)
        {
            DefaultStatusTypeSetting item = null;
            // The loop does not break, so when several settings share a StatusType the last one
            // wins; item stays null when none matches.
            foreach (DefaultStatusTypeSetting setting in DefaultStatusTypeSettings)
            {
                if (setting.StatusType == type)
                {
                    item = setting;
                }
            }

            // Only adds to the list; the grid shows new items only after RefreshList or another
            // ResetBindings.
            this.dataList.Add(new GroupingStatusItem(item, type, description, count, this.statusGroupMapping, imageIndexOverride, sortIndex) { Tag = tag });
        }
        
        public void RefreshList()
        {
            // Rebinds first so that BestFit measures the new contents; only the image and count
            // columns are sized, and the status column keeps its width.
            this.bindingSource.ResetBindings(false);

            // Auto size columns.
            this.gridColumnImage.BestFit();
            this.gridColumnCount.BestFit();
        }

        public void CaptureCurrentFocus()
        {
            // When the focused handle is invalid, the previously captured value is kept.
            int focusedHandle = gridViewStatuses.FocusedRowHandle;
            if (gridViewStatuses.IsValidRowHandle(focusedHandle))
            {
                if (gridViewStatuses.IsGroupRow(focusedHandle))
                {
                    isFocusedGroup = true;
                    // The raw group value, including any "|||" state suffix, is stored so that
                    // RestoreFocus can compare exact values.
                    focused = (string)gridViewStatuses.GetGroupRowValue(focusedHandle);
                }
                else if (gridViewStatuses.IsDataRow(focusedHandle))
                {
                    isFocusedGroup = false;
                    focused = ((GroupingStatusItem)gridViewStatuses.GetFocusedRow()).Status;
                }
            }
        }

        public void RestoreFocus()
        {
            // Nothing has been captured yet, so focus is left as it is.
            if (focused == null)
            {
                return;
            }

            string columnName;

            if (isFocusedGroup)
            {
                columnName = gridColumnGroup.FieldName;
            }
            else
            {
                columnName = gridColumnStatus.FieldName;
            }

            // Walks visible rows by index until GetVisibleRowHandle returns int.MinValue past the
            // end. Rows inside collapsed groups are not visible, so a status there is not found
            // and focus stays unchanged.
            for (int index = 0; gridViewStatuses.GetVisibleRowHandle(index) != int.MinValue; index++)
            {
                int rowHandle = gridViewStatuses.GetVisibleRowHandle(index);
                if ((string)gridViewStatuses.GetRowCellValue(rowHandle, columnName) == focused)
                {
                    if (isFocusedGroup)
                    {
                        // Takes the parent handle of the first visible row whose Group value
                        // matches, focusing the group rather than its child.
                        gridViewStatuses.FocusedRowHandle = gridViewStatuses.GetParentRowHandle(rowHandle);
                    }
                    else
                    {
                        gridViewStatuses.FocusedRowHandle = rowHandle;
                    }
                    break;
                }
            }
        }

        #endregion

        #region Grid Events

        private void gridViewStatuses_MouseDown( object sender, MouseEventArgs e )
        {
            // closing the new category panel
            if (panelControlNewCategory.Visible)
            {
                // A click anywhere outside the open panel's client rectangle closes it and
                // discards the typed name.
                if (!panelControlNewCategory.ClientRectangle.Contains(e.Location))
                {
                    CloseNewCategoryPanel();
                }
            }
            
            GridView view = sender as GridView;   
            this.downHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point( e.X, e.Y ));
            // Any modifier key held during the press prevents a drag from being armed.
            if (Control.ModifierKeys != Keys.None)
            {
                return;
            }
            // Only a left press on a row, whether group or data, arms a drag; any other press
            // leaves downHitInfo null.
            if ( e.Button == MouseButtons.Left && hitInfo.InRow )
            {
                this.downHitInfo = hitInfo;
            }
        }

        /// <summary>
        /// Called when the mouse moves over the grid.  Initiates drag when pre-requisites are complete.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewStatuses_MouseMove( object sender, MouseEventArgs e )
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                // Group rows are always draggable; a data row is draggable only when its
                // StatusType is not read-only, and otherwise the drag is disarmed.
                if ((view.IsDataRow(downHitInfo.RowHandle) && !readOnlyTypes.Contains(((GroupingStatusItem)view.GetRow(downHitInfo.RowHandle)).StatusType)) || view.IsGroupRow( downHitInfo.RowHandle ))
                {
                    Size dragSize = SystemInformation.DragSize;
                    // Centres a SystemInformation.DragSize box on the press point. With a 4x4 size
                    // and a press at (100,50), the box covers x 98..101, so moving to x 102 starts
                    // the drag.
                    Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - (dragSize.Width / 2),
                        downHitInfo.HitPoint.Y - (dragSize.Height / 2)), dragSize);
                    if (!dragRect.Contains(new Point(e.X, e.Y)) && AllowCustomization)
                    {
                        // Passes this control as the drag data so that DragOver can reject drags
                        // coming from other controls.
                        view.GridControl.DoDragDrop(this, DragDropEffects.All);
                        // Runs only after DoDragDrop returns, once the drop has finished, so the
                        // drop handlers can still read downHitInfo during the drag.
                        this.downHitInfo = null;
                    }
                }
                else
                {
                    this.downHitInfo = null;
                }
            }
            else
            {
                this.downHitInfo = null;
            }
        }

        private void gridControlStatuses_DragOver(object sender, DragEventArgs e)
        {
            GridControl grid = (GridControl)sender;
            // Accepts only a drag whose data is this same control instance; any other data gets no
            // effect.
            if (e.Data.GetDataPresent(typeof(GroupingStatusControl)))
            {
                GroupingStatusControl originator = (GroupingStatusControl)e.Data.GetData(typeof(GroupingStatusControl));
                if (originator != this)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            Point gridPoint = new Point(e.X, e.Y);
            // Drag coordinates arrive in screen space and must be converted before hit testing.
            gridPoint = grid.PointToClient(gridPoint);
            GridView origView = grid.GetViewAt(gridPoint) as GridView;
            if (origView == null)
            {
                return;
            }
            GridHitInfo info = origView.CalcHitInfo(gridPoint);
            // Dropping below the last row targets the last data row, e.g. with 8 data rows the
            // target becomes handle 7.
            if (info.HitTest == GridHitTest.EmptyRow)
            {
                // Add to the last group + last column.
                DropTargetRowHandle = origView.DataRowCount - 1; 
            }
            else if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator)
            {
                // Hit tests other than empty space or a row leave the previous target as it was.
                if (origView.IsDataRow(downHitInfo.RowHandle))  // Statuses always is moved to new position relative to the item selected.
                {
                    int theGroupHandle = info.RowHandle;            // Get the handle of the area we are hoovering over.
                    // If they're dragging a status over the group row, consider it to be dropped on the last child in that group.
                    if (origView.IsGroupRow(theGroupHandle)) 
                    {
                        // Dragging a status over a group row targets that group's last child: with
                        // 3 children, GetChildRowHandle(group, 2) is used.
                        int count = origView.GetChildRowCount(theGroupHandle);
                        DropTargetRowHandle = origView.GetChildRowHandle(theGroupHandle, count - 1);     // -1 gets zero based last one.
                    }
                    else if (origView.IsDataRow(downHitInfo.RowHandle))
                    {
                        // They are actually hoovering over another status, so they are being dropped relative to the target status.        
                        DropTargetRowHandle = info.RowHandle;                         // Drop on the item as supplied by the user.
                    }
                }
                else if (origView.IsGroupRow(downHitInfo.RowHandle))  // Groups are always just moved to the position of the group they're hooverring over.
                {
                    // A dragged group always targets a group row: the row under the cursor, or the
                    // parent of the data row under it.
                    if (origView.IsGroupRow(info.RowHandle))
                    {
                        DropTargetRowHandle = info.RowHandle;
                    }
                    else if (origView.IsDataRow(info.RowHandle))
                    {
                        DropTargetRowHandle = origView.GetParentRowHandle(info.RowHandle);
                    }
                }
            }

            if (origView.IsDataRow(DropTargetRowHandle))
            {
                GroupingStatusItem status = ( GroupingStatusItem )origView.GetRow( DropTargetRowHandle );
                // Dropping onto a read-only status is refused and the target is cleared, which
                // also removes the indicator.
                if (!readOnlyTypes.Contains(status.StatusType))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                    DropTargetRowHandle = int.MinValue;
                }
            }
            else if (origView.IsGroupRow(DropTargetRowHandle))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void gridControlStatuses_Paint(object sender, PaintEventArgs e)
        { 
            if (DropTargetRowHandle == int.MinValue)
            {
                return;
            }

            GridControl gridControl = ( GridControl )sender;
            GridView view = ( GridView )gridControl.MainView;
            // Uses the live mouse position, since paint events carry no cursor location.
            Point gridPoint = gridControl.PointToClient(Control.MousePosition);
            GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
            GridRowInfo row = viewInfo.GetGridRowInfo( DropTargetRowHandle );
            // Without layout info for the target handle, no indicator is drawn and the previous
            // band is kept.
            if (row == null)
            {
                return;
            }
            // Determine whether the drop position is near the top, in the middle or near the bottom of the row.
            const int edgeThreshold = 4;

            // For a row with Top 40 and Bottom 60: y 40..44 draws a line above the row and selects
            // Top.
            if( gridPoint.Y > row.Bounds.Top - 1)
            {
                if (gridPoint.Y <= row.Bounds.Top + edgeThreshold)
                {
                    Point p1 = new Point(row.Bounds.Left, row.Bounds.Top - 1);
                    Point p2 = new Point(row.Bounds.Right, row.Bounds.Top - 1);
                    e.Graphics.DrawLine(SystemPens.Highlight, p1, p2);
                    dropTargetSelectedArea = SelectedArea.Top;
                    return;
                }
            }

            // y 45..55 selects Middle, but only when the direct-drop option is on; otherwise it
            // falls through to Bottom.
            if (gridPoint.Y > row.Bounds.Top + edgeThreshold)
            {
                if (gridPoint.Y < row.Bounds.Bottom - edgeThreshold)
                {
                    if (useCustomDirectDropAction)
                    {
                        e.Graphics.DrawRectangle(SystemPens.Highlight, row.Bounds.X, row.Bounds.Y, row.Bounds.Width, row.Bounds.Height);
                        dropTargetSelectedArea = SelectedArea.Middle;
                        return;
                    }
                }
            }

            // Otherwise this is the default bottom draw.
            {
                // Every remaining case, including y 56 and above or the direct-drop option being
                // off, draws a line at the row's last pixel and selects Bottom.
                Point p1 = new Point(row.Bounds.Left, row.Bounds.Bottom - 1);
                Point p2 = new Point(row.Bounds.Right, row.Bounds.Bottom - 1);
                e.Graphics.DrawLine(SystemPens.Highlight, p1, p2);
                dropTargetSelectedArea = SelectedArea.Bottom;
            }
        }       // gridControlStatuses_Paint 

        private void gridControlStatuses_DragDrop( object sender, DragEventArgs e )
        {
            GridControl grid = ( GridControl )sender;
            GridView origView = ( GridView )grid.MainView;
            Point gridPoint = grid.PointToClient( new Point( e.X, e.Y ) );      
            GridHitInfo info = origView.CalcHitInfo( gridPoint );
            
            // The dragged item was either a group row or a status row.
            if (origView.IsGroupRow(downHitInfo.RowHandle))
            {
                HandleGroupDrop(origView);    // Handling a group status row being moved.         
            }
            else
            {
                HandleStatusDrop(origView);   // Deal with Statuses being moved into or out of a group.
            }

            // Clearing the target invalidates the grid, which erases the indicator.
            DropTargetRowHandle = int.MinValue;
        }       // gridControlStatuses_DragDrop 

        private void gridControlStatuses_DragLeave( object sender, EventArgs e )
        {
            DropTargetRowHandle = int.MinValue;
        }

        private void HandleStatusDrop(GridView targetView)
        {
            // Grab a handle on the "starting" status item.
            GroupingStatusItem oldStatusRow =
                (GroupingStatusItem)targetView.GetRow(downHitInfo.RowHandle);
            // If we can not find the "new" status start break out.
            if (!targetView.IsDataRow(DropTargetRowHandle))
            {
                return;
            }

            GroupingStatusItem newStatusRow =
                (GroupingStatusItem)targetView.GetRow(DropTargetRowHandle);

            // If the status was dragged onto a different group
            switch (dropTargetSelectedArea)
            {
                case SelectedArea.Bottom:
                    // The group is assigned before the move, so the dragged status first joins the
                    // target's group and is then ordered beside the target.
                    oldStatusRow.Group = newStatusRow.Group;
                    oldStatusRow.MoveBelowStatus(newStatusRow);
                    bindingSource.ResetBindings(false);
                    break;

                case SelectedArea.Middle:
                    // A middle drop only notifies subscribers with both items; the grid itself is
                    // not changed or rebound.
                    if (CustomDirectDrop != null)
                    {
                        CustomDirectDrop(this, new CustomDirectDropEventArgs(oldStatusRow, newStatusRow));
                    }
                    break;

                case SelectedArea.Top:
                    oldStatusRow.Group = newStatusRow.Group;
                    oldStatusRow.MoveAboveStatus(newStatusRow);
                    bindingSource.ResetBindings(false);
                    break;
            }
        }
        
        private void HandleGroupDrop(GridView targetView)
        {
            // Passes raw group values, state suffix included, matching the names that
            // UpdateGroupRowState writes into the mapping.
            string groupToMove = (string)targetView.GetGroupRowValue(downHitInfo.RowHandle);
            string newPositionGroup = ( string )targetView.GetGroupRowValue(DropTargetRowHandle);
            switch (dropTargetSelectedArea)
            {
                case SelectedArea.Middle:
                // The middle band is treated the same as the bottom band, so the group lands below
                // the target.
                case SelectedArea.Bottom:       // This case should never happen, but just in case it does move down.
                    statusGroupMapping.MoveGroupBelow(groupToMove, newPositionGroup);
                    bindingSource.ResetBindings(false);
                    break;

                case SelectedArea.Top:
                    statusGroupMapping.MoveGroupAbove(groupToMove, newPositionGroup);
                    bindingSource.ResetBindings(false);
                    break;
            }
        }

        /// <summary>
        /// DevExpress data lookup mechanism.  Looks up the image index for a given row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewStatuses_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == this.gridColumnImage)
            {
                GridView origView = sender as GridView;
                GroupingStatusItem status = (GroupingStatusItem)e.Row;

                // if no row specific image is set, use the default image on the grid:
                if (status.ImageIndex >= 0 && this.imageCollectionDefaultRow.Images.Count > status.ImageIndex)
                {
                    e.Value = this.imageCollectionDefaultRow.Images[status.ImageIndex];
                }
            }
        }       // gridViewStatuses_CustomUnboundColumnData 

        /// <summary>
        /// Triggered when the user clicks the cancel button on the new category panel.
        /// Closes the new category panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCancelNewCat_Click(object sender, EventArgs e)
        {
            CloseNewCategoryPanel();
        }

        private void CloseNewCategoryPanel()
        {
            // Clearing the text means the next opening starts with an empty name.
            this.panelControlNewCategory.Visible = false;
            this.textEditnewGroupName.Text = string.Empty;
        }

        /// <summary>
        /// Uses Moves a row into a new category for quicker access.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addNewCategoryToolStripMenuItem_Click( object sender, EventArgs e )
        {
            OpenNewPanelControl();      // Just open the panel..
        }

        /// <summary>
        /// Resets the user view to the default.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resetToDefaultViewToolStripMenuItem_Click( object sender, EventArgs e )
        {
            DialogResult confirmed =XtraMessageBox.Show("Are you sure you want to revert to the default layout?", "Restore default layout?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only an explicit Yes resets the mapping; No leaves the layout untouched.
            if (confirmed == DialogResult.Yes)
            {
                statusGroupMapping.ResetToDefaults();
                bindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the new panel in the center of the client.
        /// </summary>
        private void OpenNewPanelControl()
        {
            // calculated center of the gridControl will always be in the same place.
            int halfWidthOfPanel = this.Width / 2;
            // Uses the panel's designer size of 172x100. A 636x421 control places the panel at
            // (318-86, 210-50) = (232,160).
            int halfHeightOfPanel = this.Height / 2;
            int offsetX = halfWidthOfPanel - (172 / 2);   // half the width of the panel.
            int offsetY = halfHeightOfPanel - (100 / 2);  // half the height of the panel.  (I hardcoded these because somehow the panelControlNewCategory would always return 0 and would show in the top right corner.
            this.panelControlNewCategory.Location = new Point(offsetX, offsetY);
            this.panelControlNewCategory.Visible = true;
            this.textEditnewGroupName.Focus();
        }

        /// <summary>
        /// Creates the category name and moves the status to it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonCreateCat_Click( object sender, EventArgs e )
        {
            // An empty name does nothing and leaves the panel open.
            if (string.IsNullOrEmpty(this.textEditnewGroupName.Text))
            {
                return;
            }
            GroupingStatusItem focusedItem = (GroupingStatusItem)gridViewStatuses.GetFocusedRow();
            // A new category is simply a new Group value on the focused item; the grid forms the
            // group when it is rebound.
            focusedItem.Group = this.textEditnewGroupName.Text;
            bindingSource.ResetBindings(false);

            CloseNewCategoryPanel();
        }

        /// <summary>
        /// This event will capture key presses and provide Shift + Up/Down navigation. It also allows the users to use the enter key
        /// to initiate the status selecting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewStatuses_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Return also lands here when customization is on, so it does not raise
            // StatusSelected.
            if (e.Modifiers == Keys.Shift && AllowCustomization)
            {
                GridView origView = sender as GridView;
                int rowHandle = origView.FocusedRowHandle;
                // A negative focused handle is a group row or no row, and Shift moves apply only
                // to statuses.
                if (rowHandle < 0)
                {
                    return;
                }
                GroupingStatusItem focusedItem = (GroupingStatusItem)origView.GetFocusedRow();
                // Set before the read-only check, so Shift+arrows on a read-only status are
                // swallowed without moving it.
                e.SuppressKeyPress = true;

                if (readOnlyTypes.Contains(focusedItem.StatusType))
                {
                    return;
                }

                switch (e.KeyCode)
                {
                    case Keys.Up:
                        int prevHandle = origView.GetPrevVisibleRow(rowHandle);
                        GroupingStatusItem itemToPlaceItemAfter = (GroupingStatusItem)origView.GetRow(prevHandle);
                        // When the neighbour is a group row, GetRow yields null, so a status
                        // cannot move past the edge of its group.
                        if (itemToPlaceItemAfter == null)
                        {
                            return;
                        }
                        // Moves happen only between neighbours in the same group.
                        if (focusedItem.Group == itemToPlaceItemAfter.Group)
                        {
                            focusedItem.MoveAboveStatus(itemToPlaceItemAfter);
                        }
                        break;
                    case Keys.Down:
                        int nextHandle = origView.GetNextVisibleRow(rowHandle);
                        GroupingStatusItem itemToPlaceItemBefore = (GroupingStatusItem)origView.GetRow(nextHandle);
                        if (itemToPlaceItemBefore == null)
                        {
                            return;
                        }
                        if (focusedItem.Group == itemToPlaceItemBefore.Group)
                        {
                            focusedItem.MoveBelowStatus(itemToPlaceItemBefore);
                        }
                        break;
                }
                // Any other Shift key is also suppressed and still triggers a rebind.
                bindingSource.ResetBindings(false);
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (StatusSelected != null)
                {              
                    GridView origView = sender as GridView;
                    // Raises StatusSelected with the focused row's item.
                    GroupingStatusItem focusedItem = (GroupingStatusItem)origView.GetRow(origView.FocusedRowHandle);
                    StatusSelected(this, new StatusSelectedEventArgs(focusedItem));
                }
            }
		}

        public bool DeserializeFromMemoryStream(MemoryStream stream)
        {
            try
            {
                // When FromMemoryStream throws, the assignment never happens, the old mapping
                // stays and false is returned.
                statusGroupMapping = StatusGroupMapping.FromMemoryStream(stream);
                // The new mapping needs its own subscription, or later changes would no longer
                // raise LayoutChanged.
                statusGroupMapping.MappingChanged += new MappingChangedEventHandler(statusGroupMapping_MappingChanged);
                RefreshList();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SerializeToMemoryStream(System.IO.MemoryStream stream)
        {
            try
            {
                // Writes a fresh serialization of the whole mapping into the caller's stream at
                // that stream's current position; any exception gives false.
                statusGroupMapping.ToMemoryStream().WriteTo(stream);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SerializeToFile(string fileName)
        {
            // This method has no catch, so unlike the stream versions, exceptions raised while
            // writing the file propagate to the caller.
            bool success = statusGroupMapping.SerializeToFile(fileName);
            // The grid is refreshed whether or not the save succeeded.
            RefreshList();
            return success;
        }

        public bool DeSerializeFromFile(string fileName)
        {
            try
            {
                statusGroupMapping = StatusGroupMapping.DeSerializeFromFile(fileName);
                statusGroupMapping.MappingChanged += new MappingChangedEventHandler(statusGroupMapping_MappingChanged);
                RefreshList();
                return true;
            }
            catch
            {
                return false;
            }
        }
      
        /// <summary>
        /// This will fire the status selected if someone double clicks on a status.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewStatuses_DoubleClick(object sender, EventArgs e)
        {
            // Double-click events carry no position, so the hit test uses the cursor; only data
            // cells raise StatusSelected.
            GridHitInfo info = this.gridViewStatuses.CalcHitInfo(this.gridControlStatuses.PointToClient(Cursor.Position));

            if (info.HitTest == GridHitTest.RowCell && !this.gridViewStatuses.IsGroupRow(info.RowHandle))
            {
                if (StatusSelected != null)
                {
                    GridView origView = sender as GridView;
                    // Uses the focused row, which the clicked row has become by the time the
                    // double-click arrives.
                    GroupingStatusItem focusedItem = (GroupingStatusItem)origView.GetRow(origView.FocusedRowHandle);
                    StatusSelected(this, new StatusSelectedEventArgs(focusedItem));
                }
            }
        }
        
        private void textEditnewGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a name triggers Create, and Escape triggers Cancel, through the buttons'
            // own click handlers.
            if(e.KeyCode == Keys.Return && !String.IsNullOrEmpty(this.textEditnewGroupName.Text))
            {
                this.simpleButtonCreateCat.PerformClick();
                return;
            }
                
            if (e.KeyCode == Keys.Escape)
            {
                this.simpleButtonCancelNewCat.PerformClick();
            }            
        }
       
        private void contextRowMenu_Opening(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt on every opening so its items match the row under the cursor.
            this.contextRowMenu.Items.Clear();

            ToolStripItem resetViewMenuItem = null;
            resetViewMenuItem = this.contextRowMenu.Items.Add("Reset To Default View");
            resetViewMenuItem.Name = "resetToDefaultViewToolStripMenuItem";
            // The reset item is always present but is disabled unless customization is allowed.
            resetViewMenuItem.Enabled = AllowCustomization;
            resetViewMenuItem.Click += new EventHandler(this.resetToDefaultViewToolStripMenuItem_Click);
            
            GridHitInfo info = this.gridViewStatuses.CalcHitInfo(this.gridControlStatuses.PointToClient(Cursor.Position));
            
            // Row-specific items appear only for a data cell and only when a StatusSelected
            // handler is attached.
            if (info.HitTest == GridHitTest.RowCell && this.gridViewStatuses.IsDataRow(info.RowHandle) && StatusSelected != null)
            {
                GroupingStatusItem focusedItem = (GroupingStatusItem)this.gridViewStatuses.GetRow(info.RowHandle);
              
                if (!ReadOnlyTypes.Contains(focusedItem.StatusType) && this.gridViewStatuses.RowCount >= 1)
                {
                    ToolStripItem newCategory = null;
                    newCategory = this.contextRowMenu.Items.Add("Add to New Category");
                    newCategory.Name = "addNewCategoryToolStripMenuItem";
                    newCategory.Enabled = AllowCustomization;
                    newCategory.Click += new EventHandler(this.addNewCategoryToolStripMenuItem_Click);

                    ToolStripItem hideStatusMenuItem = null;
                    hideStatusMenuItem = this.contextRowMenu.Items.Add("Hide this Queue");
                    hideStatusMenuItem.Name = "hideStatusToolStripMenuItem";
                    hideStatusMenuItem.Enabled = AllowCustomization;
                    hideStatusMenuItem.Click += new EventHandler(this.menuItemHideStatus_Click);
                }

                if (this.StatusContextMenu != null)
                {
                    // Lets the host add its own items for the status that was hit.
                    StatusContextMenuEventArgs eventArgs = new StatusContextMenuEventArgs(this.contextRowMenu, focusedItem);
                    this.StatusContextMenu(this, eventArgs);
                }
            }

            // The reset item is always present, so the menu is always shown.
            e.Cancel = false;
        }

        private void menuItemHideStatus_Click( object sender, EventArgs e )
        {
            GroupingStatusItem focusedItem = (GroupingStatusItem)gridViewStatuses.GetFocusedRow();
            // Assigning the hidden group makes the constructor's filter remove the item on the
            // next rebind.
            focusedItem.Group = HiddenGroupText;
            bindingSource.ResetBindings(false);
        }
       
        private void gridViewStatuses_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == this.gridColumnGroup)
            {
                e.Handled = true;
                // Group order comes from the mapping rather than alphabetical order; within a
                // group, rows follow the Sort column as set in SortInfo.
                e.Result = this.statusGroupMapping.GetGroupSortResult((string)e.Value1, (string)e.Value2);
            }
        }

        private void gridViewStatuses_GroupRowCollapsed(object sender, RowEventArgs e)
        {
            // Collapsing "Loans" renames it in the mapping to "Loans|||True"; expanding it later
            // renames "Loans|||True" to "Loans|||False".
            UpdateGroupRowState(e.RowHandle, 
                (string)gridViewStatuses.GetGroupRowValue(e.RowHandle), 
                true);
        }

        private void gridViewStatuses_GroupRowExpanded(object sender, RowEventArgs e)
        {
            UpdateGroupRowState(e.RowHandle, 
                (string)gridViewStatuses.GetGroupRowValue(e.RowHandle), 
                false);
        }

        private void UpdateGroupRowState(int groupRowHandle, string oldGroup, bool collapsed)
        {
            string newGroup = (collapsed ? true : false).ToString();
            // The old suffix is stripped first, so repeated toggles never stack separators.
            newGroup = string.Format("{0}{1}{2}", GetGroupNameFromGroup(oldGroup), groupRowStateSeparator, newGroup);
            statusGroupMapping.RenameGroup(oldGroup, newGroup);
        }

        /// <summary>
        /// The group text actually has extra data to denote whether it's expanded / collapsed.  Here
        /// we use a custom column display text event to strip off the extra stuff so the user
        /// only sees what we want them to see.
        /// </summary>
        private void gridViewStatuses_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnGroup)
            {
                string oldText = (string)e.Value;
                if (oldText.Contains(groupRowStateSeparator))
                {
                    // Keeps the text before the first separator: "Loans|||True" displays as
                    // "Loans"; a value without a separator displays unchanged.
                    e.DisplayText = oldText.Substring(0, oldText.IndexOf(groupRowStateSeparator));
                }
            }
        }

        /// <summary>
        /// Called after grouping is completed.  We use this to go through the grouping and 
        /// collapse any we previously collapsed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewStatuses_EndGrouping(object sender, EventArgs e)
        {
            // Group rows have negative row handles, starting at -1.
            for (int rowHandle = -1; gridViewStatuses.IsValidRowHandle(rowHandle); rowHandle--)
            {
                if (gridViewStatuses.GetRowLevel(rowHandle) == 0 &&
                    GetGroupRowStateByGroup((string)gridViewStatuses.GetGroupRowValue(rowHandle)))
                {
                    gridViewStatuses.CollapseGroupRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Strips off the extra data to get the "true" group name
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        private string GetGroupNameFromGroup(string group)
        {
            string toReturn = group;
            // A value without the separator is returned unchanged.
            if (group.Contains(groupRowStateSeparator))
            {
                try
                {
                    toReturn = group.Substring(0, group.IndexOf(groupRowStateSeparator));
                }
                catch (Exception ex)
                {
                    // The log names the control and the offending value; the full exception is
                    // logged only when debug logging is on.
                    log.ErrorFormat("Status Control ({0}) was unable to parse the group row state from the status string '{1}' ({2}).", Name, group, ex.Message);

                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Parses off the actual group name and returns the previous row (group) state data.
        /// </summary>
        private bool GetGroupRowStateByGroup(string group)
        {
            bool toReturn = false;
            // No separator means no stored state, so the group counts as expanded (false).
            if (group.Contains(groupRowStateSeparator))
            {
                try
                {
                    string data = group.Substring(group.IndexOf(groupRowStateSeparator) + groupRowStateSeparator.Length);
                    // Boolean parsing of the text after the separator is case-insensitive:
                    // "Loans|||True" gives true, while "Loans|||x" throws, is logged, and yields
                    // false.
                    toReturn = Convert.ToBoolean(data);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Status Control ({0}) was unable to parse the group row state from the status string '{1}' ({2}).", Name, group, ex.Message);

                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }
            return toReturn;
        }
        #endregion

        #region Destructor
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the designer container, then the binding source and image collection,
                // nulling those fields so they are not disposed twice.
                if (components != null)
                {
                    components.Dispose();
                }

                if (this.bindingSource != null)
                {
                    this.bindingSource.Dispose();
                    this.bindingSource = null;
                }

                if (this.imageCollectionDefaultRow != null)
                {
                    this.imageCollectionDefaultRow.Dispose();
                    this.imageCollectionDefaultRow = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the grid, the context menu and the new-category panel, and wires every handler in
        /// this class. GroupCount 1, with Group first in SortInfo, makes Group the single grouping
        /// column ordered by CustomColumnSort, with Sort as the second key. The group row shows the
        /// group text and the Count sum through GroupFormat's {1} and {2}.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlStatuses = new DevExpress.XtraGrid.GridControl();
            this.contextRowMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridViewStatuses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEditRows = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlNewCategory = new DevExpress.XtraEditors.PanelControl();
            this.textEditnewGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancelNewCat = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCreateCat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEditRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNewCategory)).BeginInit();
            this.panelControlNewCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditnewGroupName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlStatuses
            // 
            this.gridControlStatuses.AllowDrop = true;
            this.gridControlStatuses.ContextMenuStrip = this.contextRowMenu;
            this.gridControlStatuses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlStatuses.Location = new System.Drawing.Point(0, 0);
            this.gridControlStatuses.MainView = this.gridViewStatuses;
            this.gridControlStatuses.Name = "gridControlStatuses";
            this.gridControlStatuses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEditRows,
            this.repositoryItemPictureEdit1});
            this.gridControlStatuses.Size = new System.Drawing.Size(636, 421);
            this.gridControlStatuses.TabIndex = 0;
            this.gridControlStatuses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStatuses,
            this.gridView2});
            this.gridControlStatuses.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControlStatuses_DragDrop);
            this.gridControlStatuses.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControlStatuses_DragOver);
            this.gridControlStatuses.DragLeave += new System.EventHandler(this.gridControlStatuses_DragLeave);
            this.gridControlStatuses.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControlStatuses_Paint);
            // 
            // contextRowMenu
            // 
            this.contextRowMenu.Name = "contextRowMenu";
            this.contextRowMenu.Size = new System.Drawing.Size(61, 4);
            this.contextRowMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextRowMenu_Opening);
            // 
            // gridViewStatuses
            // 
            this.gridViewStatuses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnGroup,
            this.gridColumnSort,
            this.gridColumnStatus,
            this.gridColumnCount,
            this.gridColumnImage});
            this.gridViewStatuses.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewStatuses.GridControl = this.gridControlStatuses;
            this.gridViewStatuses.GroupCount = 1;
            this.gridViewStatuses.GroupFormat = "[#image]{1}  ({2} items)";
            this.gridViewStatuses.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Count", null, "{0}")});
            this.gridViewStatuses.Name = "gridViewStatuses";
            this.gridViewStatuses.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewStatuses.OptionsBehavior.Editable = false;
            this.gridViewStatuses.OptionsMenu.EnableColumnMenu = false;
            this.gridViewStatuses.OptionsMenu.EnableFooterMenu = false;
            this.gridViewStatuses.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewStatuses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStatuses.OptionsView.ShowColumnHeaders = false;
            this.gridViewStatuses.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewStatuses.OptionsView.ShowFooter = true;
            this.gridViewStatuses.OptionsView.ShowGroupPanel = false;
            this.gridViewStatuses.OptionsView.ShowIndicator = false;
            this.gridViewStatuses.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewStatuses.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnSort, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewStatuses.GroupRowExpanded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gridViewStatuses_GroupRowExpanded);
            this.gridViewStatuses.GroupRowCollapsed += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gridViewStatuses_GroupRowCollapsed);
            this.gridViewStatuses.EndGrouping += new System.EventHandler(this.gridViewStatuses_EndGrouping);
            this.gridViewStatuses.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewStatuses_CustomColumnSort);
            this.gridViewStatuses.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewStatuses_CustomUnboundColumnData);
            this.gridViewStatuses.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewStatuses_CustomColumnDisplayText);
            this.gridViewStatuses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewStatuses_KeyDown);
            this.gridViewStatuses.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewStatuses_MouseDown);
            this.gridViewStatuses.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewStatuses_MouseMove);
            this.gridViewStatuses.DoubleClick += new System.EventHandler(this.gridViewStatuses_DoubleClick);
            // 
            // gridColumnGroup
            // 
            this.gridColumnGroup.Caption = "Group";
            this.gridColumnGroup.FieldName = "Group";
            this.gridColumnGroup.Name = "gridColumnGroup";
            this.gridColumnGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnSort
            // 
            this.gridColumnSort.Caption = "Sort";
            this.gridColumnSort.FieldName = "Sort";
            this.gridColumnSort.Name = "gridColumnSort";
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 1;
            this.gridColumnStatus.Width = 409;
            // 
            // gridColumnCount
            // 
            this.gridColumnCount.Caption = "Count";
            this.gridColumnCount.FieldName = "Count";
            this.gridColumnCount.Name = "gridColumnCount";
            this.gridColumnCount.OptionsColumn.FixedWidth = true;
            this.gridColumnCount.SummaryItem.DisplayFormat = "{0}";
            this.gridColumnCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumnCount.Visible = true;
            this.gridColumnCount.VisibleIndex = 2;
            this.gridColumnCount.Width = 61;
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.Caption = "Image";
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnImage.FieldName = "gridColumnImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.FixedWidth = true;
            this.gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnImage.Visible = true;
            this.gridColumnImage.VisibleIndex = 0;
            this.gridColumnImage.Width = 39;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageEditRows
            // 
            this.repositoryItemImageEditRows.AutoHeight = false;
            this.repositoryItemImageEditRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEditRows.Name = "repositoryItemImageEditRows";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlStatuses;
            this.gridView2.Name = "gridView2";
            // 
            // panelControlNewCategory
            // 
            this.panelControlNewCategory.Controls.Add(this.textEditnewGroupName);
            this.panelControlNewCategory.Controls.Add(this.labelControl1);
            this.panelControlNewCategory.Controls.Add(this.simpleButtonCancelNewCat);
            this.panelControlNewCategory.Controls.Add(this.simpleButtonCreateCat);
            this.panelControlNewCategory.Location = new System.Drawing.Point(255, 160);
            this.panelControlNewCategory.Name = "panelControlNewCategory";
            this.panelControlNewCategory.Size = new System.Drawing.Size(172, 100);
            this.panelControlNewCategory.TabIndex = 1;
            this.panelControlNewCategory.Visible = false;
            // 
            // textEditnewGroupName
            // 
            this.textEditnewGroupName.Location = new System.Drawing.Point(13, 36);
            this.textEditnewGroupName.Name = "textEditnewGroupName";
            this.textEditnewGroupName.Size = new System.Drawing.Size(147, 20);
            this.textEditnewGroupName.TabIndex = 3;
            this.textEditnewGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditnewGroupName_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(147, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Enter the new category name:";
            // 
            // simpleButtonCancelNewCat
            // 
            this.simpleButtonCancelNewCat.Location = new System.Drawing.Point(94, 68);
            this.simpleButtonCancelNewCat.Name = "simpleButtonCancelNewCat";
            this.simpleButtonCancelNewCat.Size = new System.Drawing.Size(66, 23);
            this.simpleButtonCancelNewCat.TabIndex = 1;
            this.simpleButtonCancelNewCat.Text = "Cancel";
            this.simpleButtonCancelNewCat.Click += new System.EventHandler(this.simpleButtonCancelNewCat_Click);
            // 
            // simpleButtonCreateCat
            // 
            this.simpleButtonCreateCat.Location = new System.Drawing.Point(13, 68);
            this.simpleButtonCreateCat.Name = "simpleButtonCreateCat";
            this.simpleButtonCreateCat.Size = new System.Drawing.Size(66, 23);
            this.simpleButtonCreateCat.TabIndex = 0;
            this.simpleButtonCreateCat.Text = "Create";
            this.simpleButtonCreateCat.Click += new System.EventHandler(this.simpleButtonCreateCat_Click);
            // 
            // GroupingStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControlNewCategory);
            this.Controls.Add(this.gridControlStatuses);
            this.Name = "GroupingStatusControl";
            this.Size = new System.Drawing.Size(636, 421);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEditRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNewCategory)).EndInit();
            this.panelControlNewCategory.ResumeLayout(false);
            this.panelControlNewCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditnewGroupName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
