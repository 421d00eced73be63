/*
 * Gives the form one static log4net logger, shared by all its instances and by the other parts of
 * this partial class.
 */
using System.Dynamic;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormLenderSelection : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The declaring type here is the form's own class, so log entries are named after it
        /// without hard-coding a string.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
