/*
 * Holds the scanning form's static members: a logger for the form's class, a fixed list of
 * navigation and editing keys, and the possible outcomes of loading a transaction.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace RalbeTec.ILLiad.Client.Scanning
{
    public partial class FormScanning : RibbonForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The list is built once per type and shared by every form instance. It holds Enter,
        /// Escape, Delete, Backspace, Tab, the four arrows, Page Up/Down, Home and End.
        /// </summary>
        private static List<Keys> InvalidQuickScanKeys = new List<Keys>(){
            Keys.Return,
            Keys.Escape,
            Keys.Delete,
            Keys.Back,
            Keys.Down,
            Keys.Up,
            Keys.Left,
            Keys.Right,
            Keys.PageUp,
            Keys.PageDown,
            Keys.Home,
            Keys.End,
            Keys.Tab
        };

        /// <summary>
        /// Private to the form. It has one success value and three distinct failure reasons.
        /// </summary>
        private enum LoadTransactionResult
		{
			Success,
			TransactionNotFound,
			InvalidStatus,
			UserCancelled
		}
    }
}
