/*
 * Behavior options for the grid view whose ReadOnly starts as true rather than the base default.
 * The override only forwards to the base.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.EditForm.Helpers;
using DevExpress.Accessibility;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraGrid.Struct;
using DevExpress.Utils.Properties;
using DevExpress.XtraGrid.Report.ViewInfo;
using DevExpress.XtraGrid.Printing;
using DevExpress.Printing.Core.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Registrator;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    public class AtlasGridOptionsBehavior : GridOptionsBehavior
    {
        public AtlasGridOptionsBehavior()
            : base()
        {
            ReadOnly = true;
        }

        /// <summary>
        /// These attributes make true the recorded default, so the designer and layout
        /// serialization skip it when it is unchanged. It must agree with the constructor.
        /// </summary>
        [XtraSerializableProperty]
        [DefaultValue(true)]
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

    }
}
