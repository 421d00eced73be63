/*
 * View options that turn off column auto width, automatic row height, the group panel and the row
 * indicator when created. Each override only forwards to the base.
 */
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    public class AtlasGridOptionsView : GridOptionsView
    {
        public AtlasGridOptionsView()
            : base()
        {
            ColumnAutoWidth = false;
            RowAutoHeight = false;
            ShowGroupPanel = false;
            ShowIndicator = false;
        }

        /// <summary>
        /// Each DefaultValue(false) mirrors the constructor, so designer code and saved layouts
        /// leave out these properties while they stay false.
        /// </summary>
        [XtraSerializableProperty]
        [DefaultValue(false)]
        public override bool ColumnAutoWidth
        {
            get { return base.ColumnAutoWidth; }
            set { base.ColumnAutoWidth = value; }
        }

        [XtraSerializableProperty]
        [DefaultValue(false)]
        public override bool RowAutoHeight
        {
            get { return base.RowAutoHeight; }
            set { base.RowAutoHeight = value; }
        }

        [XtraSerializableProperty]
        [DefaultValue(false)]
        public override bool ShowGroupPanel
        {
            get { return base.ShowGroupPanel; }
            set { base.ShowGroupPanel = value; }
        }

        [XtraSerializableProperty]
        [DefaultValue(false)]
        public override bool ShowIndicator
        {
            get { return base.ShowIndicator; }
            set { base.ShowIndicator = value; }
        }
    }
}
