/*
 * Shows the client's user settings in a property grid and either keeps or drops the edits when the
 * dialog closes. The nested Options object forwards every get and set straight to
 * Properties.Settings.Default, so the grid edits the live settings instance rather than a copy.
 * Closing with OK persists the values through Save. Any other result calls Reload, which restores
 * the last saved values. While the dialog is open, other code reading the settings sees the
 * unsaved edits.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The staff member's client options (the user settings); OK saves them, Cancel drops the edits.
    /// </summary>
    public class FormOptions : XtraForm
    {
        /// <summary>The options shown, over the user settings.</summary>
        internal class Options
        {
            /// <summary>
            /// The settings instance every property reads and writes. Nothing is cached here, so
            /// each change made in the grid lands in it immediately.
            /// </summary>
            private readonly Properties.Settings settings;

            public Options(Properties.Settings settings)
            {
                this.settings = settings;
            }

            /// <summary>
            /// Category groups the properties in the PropertyGrid, and Description supplies the
            /// help text shown under it.
            /// </summary>
            [Category("Logon"), Description("Keep the last username for the next logon.")]
            public bool RememberUsername { get { return settings.RememberUsername; } set { settings.RememberUsername = value; } }

            [Category("Windows"), Description("Show each request window in the taskbar.")]
            public bool ShowRequestsInTaskbar { get { return settings.ShowRequestsInTaskbar; } set { settings.ShowRequestsInTaskbar = value; } }

            [Category("Windows"), Description("Offer the feedback button.")]
            public bool CollectFeedback { get { return settings.CollectFeedback; } set { settings.CollectFeedback = value; } }

            /// <summary>
            /// Whatever int the grid accepts is stored as is.
            /// </summary>
            [Category("Database"), Description("Seconds a query may take.")]
            public int QueryTimeout { get { return settings.QueryTimeout; } set { settings.QueryTimeout = value; } }

            /// <summary>
            /// Color properties get the grid's built-in color picker.
            /// </summary>
            [Category("Colors")]
            public Color ColorBorrowing { get { return settings.ColorBorrowing; } set { settings.ColorBorrowing = value; } }

            [Category("Colors")]
            public Color ColorDocumentDelivery { get { return settings.ColorDocumentDelivery; } set { settings.ColorDocumentDelivery = value; } }

            [Category("Colors")]
            public Color ColorLending { get { return settings.ColorLending; } set { settings.ColorLending = value; } }

            [Category("Colors")]
            public Color ColorUserBlocked { get { return settings.ColorUserBlocked; } set { settings.ColorUserBlocked = value; } }

            [Category("Colors")]
            public Color ColorUserDisavowed { get { return settings.ColorUserDisavowed; } set { settings.ColorUserDisavowed = value; } }

            /// <summary>
            /// The value is free text, so whatever is typed is stored.
            /// </summary>
            [Category("OCLC"), Description("PRODUCTION, DEMO or CUSTOM.")]
            public string OclcEnvironment { get { return settings.OclcEnvironment; } set { settings.OclcEnvironment = value; } }

            [Category("OCLC"), Description("The resource sharing address used with CUSTOM.")]
            public string OclcEnvironmentCustomUrl { get { return settings.OclcEnvironmentCustomUrl; } set { settings.OclcEnvironmentCustomUrl = value; } }

            [Category("OCLC"), Description("Symbol or Description.")]
            public string OclcHoldingsSortPreference { get { return settings.OclcHoldingsSortPreference; } set { settings.OclcHoldingsSortPreference = value; } }

            [Category("Copyright Clearance Center"), Description("PRODUCTION or DEMO.")]
            public string CccEnvironment { get { return settings.CccEnvironment; } set { settings.CccEnvironment = value; } }

            [Category("NLM"), Description("The Entrez address; empty for the default.")]
            public string NLMEntrezCustomUrl { get { return settings.NLMEntrezCustomUrl; } set { settings.NLMEntrezCustomUrl = value; } }
        }

        private readonly PropertyGrid propertyGridOptions = new PropertyGrid { Dock = DockStyle.Fill, Name = "propertyGridOptions" };

        public FormOptions()
        {
            Text = "Options";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 420);
            MinimizeBox = false;
            // The grid reflects over the public properties of Options, so only the ones declared
            // there can be edited.
            propertyGridOptions.SelectedObject = new Options(Properties.Settings.Default);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            // A DialogResult on a button closes the dialog with that result, and OnFormClosed
            // reads the result to choose between Save and Reload.
            Button ok = new Button { Text = "OK", Name = "buttonOK", DialogResult = DialogResult.OK, Location = new Point(272, 8) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(353, 8) };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            // The grid is added before the bottom panel. Docking is laid out from the last-added
            // control back, so the panel takes the bottom strip first and the grid fills the rest.
            Controls.Add(propertyGridOptions);
            Controls.Add(buttons);
            AcceptButton = ok;
            // Esc maps to Cancel, so it discards the edits.
            CancelButton = cancel;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Only an explicit OK saves. Closing any other way, such as with the window's close
            // box, leaves the result at something other than OK and reverts the edits.
            if (DialogResult == DialogResult.OK)
            {
                Properties.Settings.Default.Save();
            }
            else
            {
                // Reload re-reads the stored values, discarding every property changed through the
                // grid since the last save.
                Properties.Settings.Default.Reload();
            }
            // The base call comes after Save or Reload, so FormClosed subscribers already see the
            // kept or reverted settings.
            base.OnFormClosed(e);
        }
    }
}
