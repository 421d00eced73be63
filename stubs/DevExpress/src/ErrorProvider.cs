// Stand-in for DevExpress (DevExpress.XtraEditors.DXErrorProvider) on the WinForms ErrorProvider.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows an error icon beside a control; ErrorType.None or an empty text clears it.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, ErrorType> errors = new Dictionary<Control, ErrorType>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }

        public void SetError(Control control, string text) { SetError(control, text, ErrorType.Default); }
        public void SetError(Control control, string text, ErrorType type)
        {
            bool clear = string.IsNullOrEmpty(text) || type == ErrorType.None;
            if (clear) errors.Remove(control); else errors[control] = type;
            // Every ErrorType except None shows the same WinForms error icon in this stub, unlike
            // DevExpress, which draws a different icon for Information, Warning and Critical.
            provider.SetError(control, clear ? "" : text);
        }

        public string GetError(Control control) { return provider.GetError(control); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
