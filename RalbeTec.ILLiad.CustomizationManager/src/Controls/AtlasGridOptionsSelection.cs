using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    /// <summary>
    /// Gives the grid full-row highlight that stays visible when the grid loses focus.
    /// </summary>
    internal class AtlasGridOptionsSelection : GridOptionsSelection
    {
        public AtlasGridOptionsSelection()
            : base()
        {
            // Set in the constructor to match the DefaultValue attributes below; if they differ,
            // the designer saves or drops the wrong values.
            EnableAppearanceFocusedCell = false;
            EnableAppearanceHideSelection = false;
        }

        // Preventing "blink" of a selected row when "EnableAppearanceFocusedCell = false"
        // Got help from
        // http://www.devexpress.com/Support/Center/p/Q348278.aspx
        // http://www.devexpress.com/Support/Center/p/Q342815.aspx

        // need to set as False so the whole row is ALWAYS highlighted
        // need to set these in the options selection because options view has these in
        // "Appearance" section.
        [XtraSerializableProperty]
        [DefaultValue(false)]
        public override bool EnableAppearanceFocusedCell
        {
            get { return base.EnableAppearanceFocusedCell; }
            set { base.EnableAppearanceFocusedCell = value; }
        }

        [XtraSerializableProperty]
        [DefaultValue(false)]
        public override bool EnableAppearanceHideSelection
        {
            get { return base.EnableAppearanceHideSelection; }
            set { base.EnableAppearanceHideSelection = value; }
        }
    }
}
