/*
 * Keeps at most one status window open, held in a static field shared by three static calls.
 * ShowSplashScreen creates and paints it, SetStatus changes the status line and repaints it, and
 * CloseSplashScreen closes, disposes and clears it. Calls made before showing or after closing do
 * nothing, and Status then returns null.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The start window that shows what the client is loading. It lives on the UI thread and
    /// repaints at each status.
    /// </summary>
    public class FormSplash : XtraForm
    {
        private static FormSplash splash;
        private readonly Label labelStatus = new Label { Location = new Point(12, 70), Size = new Size(376, 20) };

        private FormSplash()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 100);
            Text = "ILLiad Client";
            Controls.Add(new Label { Text = "ILLiad Client", Font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold), Location = new Point(12, 12), AutoSize = true });
            Controls.Add(new Label { Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version), Location = new Point(12, 42), AutoSize = true });
            Controls.Add(labelStatus);
        }

        /// <summary>The status shown last; null when no splash is open.</summary>
        public static string Status
        {
            get { return splash == null ? null : splash.labelStatus.Text; }
        }

        public static void ShowSplashScreen()
        {
            // A disposed instance is replaced, so showing again works even if the window was
            // closed some other way.
            if (splash == null || splash.IsDisposed)
            {
                splash = new FormSplash();
                splash.Show();
                // Paints at once rather than waiting for the message loop.
                splash.Refresh();
            }
        }

        public static void SetStatus(string status)
        {
            if (splash != null && !splash.IsDisposed)
            {
                splash.labelStatus.Text = status;
                // Repaints only the label, so the new text appears at once.
                splash.labelStatus.Refresh();
            }
        }

        public static void CloseSplashScreen()
        {
            if (splash != null)
            {
                splash.Close();
                splash.Dispose();
                // Clearing the field lets a later ShowSplashScreen build a new window.
                splash = null;
            }
        }
    }
}
