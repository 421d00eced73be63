/*
 * Check box editor that turns off the base TextVisible setting and shows the label as the check
 * box's own caption instead.
 */
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class CheckEdit : AddonEditorBase
    {
        public CheckEdit(string name, string label)
            : base(name, label, new DevExpress.XtraEditors.CheckEdit()) 
        {
            this.TextVisible = false;
            this.Editor.Text = label;
        }

        public new DevExpress.XtraEditors.CheckEdit Editor
        {
            get { return (DevExpress.XtraEditors.CheckEdit)Control; }
        }
    }
}
