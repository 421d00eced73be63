/*
 * Ribbon form that hosts addon controls in a borderless layout control. AddControl puts each
 * control's inner Control into the layout control and adds a layout item for it, and LoadLayout
 * restores an arrangement saved as XML.
 */
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Scripting.UI.AddonControls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using log4net;

namespace RalbeTec.Scripting.UI
{
    public partial class AddonForm : RibbonForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set by FormInterface.Close just before the form is closed.
        /// </summary>
        private bool _isClosingProgrammatically = false;

        public bool IsClosingProgrammatically { get { return _isClosingProgrammatically; } set { _isClosingProgrammatically = value; } }

        public AddonForm()
        {
            InitializeComponent();
        }

        public void AddControl(AddonControlBase control)
        {
            this.layoutControl.Controls.Add(control.Control);
            layoutControl.AddItem(control);
        }

        public void LoadLayout(string xmlLayoutFile)
        {
             this.layoutControl.RestoreLayoutFromXml(xmlLayoutFile);
        }
    }
}
