/*
 * A resizable tool window that shows a settable caption and an HTML string in an embedded web
 * browser; closing it only hides it, so the same instance can be shown again with new content.
 */
using System;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestInfo : DevExpress.XtraEditors.XtraForm
    {
        public FormRequestInfo()
        {
            this.InitializeComponent();
        }

        private void FormRequestInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled; closes for other reasons, such as
            // application shutdown, still go through.
            e.Cancel = (e.CloseReason == CloseReason.UserClosing);
            this.Hide();
        }

        public String Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        public string Html
        {
            get
            {
                return this.webBrowser1.DocumentText;
            }
            set
            {
                this.webBrowser1.DocumentText = value;
            }
        }
    }
}
