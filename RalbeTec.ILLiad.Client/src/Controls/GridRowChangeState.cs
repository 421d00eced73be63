using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Represents the type of change to a <see cref="DevExpress.XtraGrid.Views.Grid.GridView"/> row, corresponding to the
    /// the state of the item in the <see cref="System.Data.DataTable"/> the grid is bound to.
    /// </summary>
    public enum GridRowChangeState
    {
        /// <summary>
        /// A row that matches the bound data as loaded.
        /// </summary>
        Unchanged,
        /// <summary>
        /// A row added since the data was loaded.
        /// </summary>
        New,
        /// <summary>
        /// An existing row whose values were edited.
        /// </summary>
        Modified,
        /// <summary>
        /// A row marked for removal; it stays recorded until the changes are saved.
        /// </summary>
        Deleted,
    }
}
