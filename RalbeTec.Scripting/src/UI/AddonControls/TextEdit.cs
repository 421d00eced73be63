/*
 * Single-line text editor that adds a settable maximum input length to the shared editor base.
 */
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class TextEdit : AddonEditorBase
    {
        public TextEdit(string name, string label)
            : base(name, label, new DevExpress.XtraEditors.TextEdit()) 
        {
        }

        public new DevExpress.XtraEditors.TextEdit Editor
        {
            get { return (DevExpress.XtraEditors.TextEdit)Control; }
        }

        public int MaxLength
        {
            get { return this.Editor.Properties.MaxLength; }
            set 
            {
                // Negative lengths are clamped, so -5 is stored as 0.
                if (value < 0) value = 0;
                this.Editor.Properties.MaxLength = value;
            }
        }
    }
}
