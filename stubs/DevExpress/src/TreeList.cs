// Stand-in for DevExpress (DevExpress.XtraTreeList): a tree of nodes with column values, shown in a plain
// WinForms TreeView (a node's text is the values of the visible columns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Each TreeListNode is paired with a WinForms TreeNode whose Tag points back to it, so
    /// TreeListNode.Of maps the view's nodes back to this model. The syncing flag is set while
    /// SetFocusedNode moves the TreeView's selection, so that a focus change made in code raises
    /// BeforeFocusNode once and FocusedNodeChanged once, not again from the view's own selection
    /// events. Adding a column, changing a column's Visible or VisibleIndex, setting a value or
    /// ending initialization all rewrite node texts through RefreshTexts and UpdateText.
    /// </summary>
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum TreeListState { Regular, Editing, ColumnDragging, NodePressed }
    public enum HitInfoType { None, Empty, Cell, Button, StateImage, SelectImage, Column, RowIndicator }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
    }
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode node, TreeListNode oldNode) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node, TreeListNode oldNode) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int index) : base(node) { NodeImageIndex = index; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetSelectImageEventArgs : GetStateImageEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int index, bool focused) : base(node, index) { FocusedNode = focused; }
        public bool FocusedNode { get; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, HitInfoType type) { Node = node; HitInfoType = type; }
        public TreeListNode Node { get; }
        public HitInfoType HitInfoType { get; }
    }

    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn>
    {
        private readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = tree; tree.RefreshTexts(); }
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, ShowLines = true };
        private TreeListNode focusedNode;
        private bool syncing;
        private object stateImageList, selectImageList;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null, View.Nodes);
            Columns = new TreeListColumnCollection(this);
            View.BeforeSelect += (s, e) =>
            {
                if (syncing) return;
                var args = new BeforeFocusNodeEventArgs(TreeListNode.Of(e.Node), focusedNode);
                BeforeFocusNode?.Invoke(this, args);
                e.Cancel = !args.CanFocus;
            };
            View.AfterSelect += (s, e) => { if (!syncing) ChangeFocus(TreeListNode.Of(e.Node)); };
            View.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right && !syncing) FocusedNode = TreeListNode.Of(e.Node); };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.MouseClick += (s, e) => OnMouseClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.Click += (s, e) => OnClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(View);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        /// <summary>
        /// In this stub the appearances, options, ShowButtonMode and BorderStyle are only stored
        /// and the TreeView ignores them, while the real TreeList applies them: here no column
        /// headers are drawn whatever ShowColumns says, and cells are never edited in place
        /// whatever Editable says.
        /// </summary>
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Always Regular in this stub, while the real TreeList reports its current state, such as
        /// Editing or ColumnDragging.
        /// </summary>
        public TreeListState State { get { return TreeListState.Regular; } }
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public event GetSelectImageEventHandler GetSelectImage;

        /// <summary>An ImageCollection or ImageList whose images GetStateImage picks.</summary>
        public object StateImageList { get { return stateImageList; } set { stateImageList = value; UseImages(); } }
        public object SelectImageList { get { return selectImageList; } set { selectImageList = value; UseImages(); } }

        private void UseImages()
        {
            object images = stateImageList ?? selectImageList;
            View.ImageList = images as ImageList ?? (images as ImageCollection)?.ImageList;
            foreach (var node in AllNodes()) UpdateImage(node);
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                foreach (var c in n.Nodes.Reverse()) stack.Push(c);
            }
        }

        internal void UpdateImage(TreeListNode node)
        {
            if (View.ImageList == null) return;
            int index = -1;
            if (stateImageList != null)
            {
                var e = new GetStateImageEventArgs(node, -1);
                GetStateImage?.Invoke(this, e);
                index = e.NodeImageIndex;
            }
            else
            {
                var e = new GetSelectImageEventArgs(node, -1, node == focusedNode);
                GetSelectImage?.Invoke(this, e);
                index = e.NodeImageIndex;
            }
            node.TreeNode.ImageIndex = node.TreeNode.SelectedImageIndex = index;
        }

        internal void RefreshTexts() { foreach (var n in AllNodes()) n.UpdateText(); }

        /// <summary>Adds a node with the column values under a parent (null: at the top).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData }) { Tag = tag };
            (parentNode?.Nodes ?? Nodes).Add(node);
            UpdateImage(node);
            return node;
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNode(value); }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focusedNode) return;
            if (node != null)
            {
                var args = new BeforeFocusNodeEventArgs(node, focusedNode);
                BeforeFocusNode?.Invoke(this, args);
                if (!args.CanFocus) return;
            }
            syncing = true;
            try { View.SelectedNode = node?.TreeNode; }
            finally { syncing = false; }
            ChangeFocus(node);
        }

        private void ChangeFocus(TreeListNode node)
        {
            if (node == focusedNode) return;
            TreeListNode old = focusedNode;
            focusedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node, old));
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            if (focusedNode != null && focusedNode.TreeNode.TreeView == null) ChangeFocus(TreeListNode.Of(View.SelectedNode));
        }

        public void CollapseAll() { View.CollapseAll(); }

        public int TopVisibleNodeIndex
        {
            get { return VisibleNodes().IndexOf(View.TopNode); }
            set
            {
                var visible = VisibleNodes();
                if (value >= 0 && value < visible.Count) View.TopNode = visible[value];
            }
        }

        private List<TreeNode> VisibleNodes()
        {
            var result = new List<TreeNode>();
            for (TreeNode n = View.Nodes.Count > 0 ? View.Nodes[0] : null; n != null; n = n.NextVisibleNode) result.Add(n);
            return result;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeViewHitTestInfo info = View.HitTest(point);
            TreeListNode node = TreeListNode.Of(info.Node);
            // In this stub CalcHitInfo never gives Column, RowIndicator or SelectImage, and it
            // reports any image hit as StateImage; the real TreeList can return all of these
            // kinds.
            HitInfoType type = node == null ? HitInfoType.Empty
                : info.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button
                : info.Location == TreeViewHitTestLocations.Image ? HitInfoType.StateImage
                : HitInfoType.Cell;
            return new TreeListHitInfo(node, type);
        }

        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); }
        public void ClearNodes() { Nodes.Clear(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); View.Font = Font; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { RefreshTexts(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private bool visible = true;
        private int visibleIndex = -1;
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// SortOrder, Width and MinWidth are only stored in this stub, so nodes keep the order they
        /// were added in and no column width applies; the real TreeList sorts nodes by a column's
        /// SortOrder.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public bool Visible { get { return visible; } set { visible = value; TreeList?.RefreshTexts(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; TreeList?.RefreshTexts(); } }
        public int AbsoluteIndex { get { return TreeList?.Columns.IndexOf(this) ?? -1; } }
        public TreeList TreeList { get; internal set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public void SetValue(object column, object value) { int index = column is TreeListColumn c ? c.AbsoluteIndex : column is int i ? i : TreeList.Columns[(string)column]?.AbsoluteIndex ?? -1; SetValue(index, value); }
        public int ImageIndex { get { return TreeNode.ImageIndex; } set { TreeNode.ImageIndex = value; TreeNode.SelectedImageIndex = value; } }
        private object[] values;
        internal readonly TreeNode TreeNode;

        internal TreeListNode(TreeList tree, object[] values)
        {
            TreeList = tree;
            this.values = values;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(tree, this, TreeNode.Nodes);
            UpdateText();
        }

        internal static TreeListNode Of(TreeNode node) { return node?.Tag as TreeListNode; }

        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        public int Level { get { return TreeNode.Level; } }
        /// <summary>
        /// Setting HasChildren does nothing in this stub, while in the real TreeList it shows or
        /// hides a node's expand button, as for nodes whose children are loaded on demand.
        /// </summary>
        public bool HasChildren { get { return Nodes.Count > 0; } set { } }
        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        public object GetValue(int columnIndex) { return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null; }
        public void SetValue(int columnIndex, object value) { if (columnIndex < 0) return; if (columnIndex >= values.Length) Array.Resize(ref values, columnIndex + 1); values[columnIndex] = value; UpdateText(); }
        /// <summary>
        /// Converts the raw value with Convert.ToString and ignores any format or editor of the
        /// column, which the real TreeList applies to display text.
        /// </summary>
        public string GetDisplayText(int columnIndex) { return Convert.ToString(GetValue(columnIndex)) ?? ""; }


        internal void UpdateText()
        {
            var cols = TreeList.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            TreeNode.Text = cols.Count == 0 ? GetDisplayText(0) : string.Join("  ", cols.Select(c => GetDisplayText(c.AbsoluteIndex)).Where(t => t.Length > 0));
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList tree;
        private readonly TreeNodeCollection items;
        internal TreeListNodes(TreeList tree, TreeListNode parent, TreeNodeCollection items) { this.tree = tree; ParentNode = parent; this.items = items; }
        public TreeListNode ParentNode { get; }
        public int Count { get { return items.Count; } }
        public TreeListNode this[int index] { get { return TreeListNode.Of(items[index]); } }
        internal void Add(TreeListNode node) { items.Add(node.TreeNode); }
        public void Clear() { items.Clear(); tree.OnNodeRemoved(null); }
        public IEnumerator<TreeListNode> GetEnumerator() { return items.Cast<TreeNode>().Select(TreeListNode.Of).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
