/*
 * Reads OCLC symbols from a text box, splits them on spaces, commas or semicolons, and fetches
 * each one's supplier profile from the Policies Directory service. Both overloads that take text
 * copy it into the box and then run the parameterless Search, which the Enter key also runs. Each
 * profile becomes an anonymous row in a read-only grid, and its fee ranges are formatted through
 * FormOclc.GetFeeRange. Any failure shows a message box and leaves the grid as it was.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.Oclc.PoliciesDirectory;
using RalbeTec.Oclc.PoliciesDirectory.Models;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Looks up the lending policies of OCLC libraries in the OCLC Policies Directory: the symbols
    /// typed (separated by spaces or commas) are searched with the site's OCLC key.
    /// </summary>
    public class FormOclcPoliciesDirectory : XtraForm
    {
        /// <summary>
        /// Used to build the security header for the service on every search.
        /// </summary>
        private readonly string clientId;
        private readonly TextBox textSymbols = new TextBox { Dock = DockStyle.Top, Name = "textSymbols" };
        private readonly DataGridView gridProfiles = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "gridProfiles" };

        public FormOclcPoliciesDirectory(string clientId, string secret)
        {
            this.clientId = clientId;
            Text = "OCLC Policies Directory";
            ClientSize = new Size(960, 240);
            // The grid is added before the box so that the top-docked box takes its strip first
            // and the Fill grid gets the rest.
            Controls.Add(gridProfiles);
            Controls.Add(textSymbols);
            textSymbols.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
        }

        /// <summary>What a search text names: OCLC symbols.</summary>
        public enum PolicyDirectorySearchType
        {
            Symbol
        }

        public void Search(string symbols)
        {
            Search(symbols, PolicyDirectorySearchType.Symbol);
        }

        public void Search(string text, PolicyDirectorySearchType searchType)
        {
            // Putting the text in the box keeps what is shown in step with what was searched.
            textSymbols.Text = text;
            Search();
        }

        public void Search()
        {
            // For example, "ABC, DEF;;GHI" gives ABC, DEF and GHI; text that is blank or only
            // separators returns before any service call.
            string[] symbols = textSymbols.Text.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (symbols.Length == 0)
                return;
            try
            {
                // The OclcPoliciesDirectoryUrl app setting overrides ProductionUrl, and the
                // service is disposed after each search.
                using (PoliciesDirectoryService service = new PoliciesDirectoryService(new RalbeTec.Oclc.Auth.WsKeyLiteSecurityHeaderProvider(clientId), "ILLiad Client",
                    new Uri(System.Configuration.ConfigurationManager.AppSettings["OclcPoliciesDirectoryUrl"] ?? PoliciesDirectoryService.ProductionUrl)))
                {
                    // ToList runs the request while the service is still open and gives the grid a
                    // list it can bind to.
                    gridProfiles.DataSource = service.GetSupplierProfiles(symbols)
                        .Select(p => new { p.PrimarySymbol, p.Name, p.InstitutionId, p.Supplier, CopyDaysToRespond = p.CopyDaysToRespondString,
                            CopyFees = FeeRanges(p.CopyFeeRange), LoanDaysToRespond = p.LoanDaysToRespondString, LoanFees = FeeRanges(p.LoanFeeRange) }).ToList();
                    foreach (DataGridViewColumn column in gridProfiles.Columns)
                        column.HeaderText = Regex.Replace(column.Name, "(?<=[a-z])(?=[A-Z])", " ");
                    gridProfiles.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "The OCLC Policies Directory could not be searched. " + ex.Message, "OCLC Policies Directory", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // A profile's fee ranges as the holdings tooltip gives them (its web platform FeeRange has the same fields), one each.
        private static string FeeRanges(FeeRange[] ranges)
        {
            // A null or empty array gives the text "not provided".
            if (ranges == null || ranges.Length == 0)
                return "not provided";
            // Each range's three fields are copied into the web platform FeeRange, and the
            // formatted ranges are joined with ", ".
            return string.Join(", ", ranges.Select(r => FormOclc.GetFeeRange(new WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory.FeeRange { FeeMin = r.FeeMin, FeeMax = r.FeeMax, FeeCurrency = r.FeeCurrency })));
        }
    }
}
