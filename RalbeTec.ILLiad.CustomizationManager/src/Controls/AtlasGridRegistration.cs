/*
 * Adds a view type named "AtlasGridView" to the grid's registry, so asking a grid for that name
 * creates an AtlasGridView bound to it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Translation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Printing;
using DevExpress.Printing.Core.Native;
using DevExpress.Printing.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    public class AtlasGridRegistration : GridInfoRegistrator
    {
        public AtlasGridRegistration() : base() { }
        /// <summary>
        /// AtlasGridControl.CreateDefaultView asks for this exact name to get its default view.
        /// </summary>
        public override string ViewName { get { return "AtlasGridView"; } }
        public override BaseView CreateView(GridControl grid)
        {
            return new AtlasGridView(grid as GridControl);
        }
    }

}
