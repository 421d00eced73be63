/*
 * Drop-down editor whose choices are added one at a time through AddItem; the chosen item becomes
 * the Value exposed by the base class.
 */
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class ComboBoxEdit : AddonEditorBase
    {
        public ComboBoxEdit(string name, string label)
            : base(name, label, new DevExpress.XtraEditors.ComboBoxEdit()) 
        {
        }

        public void AddItem(object item)
        {
            this.Editor.Properties.Items.Add(item);
        }

        public new DevExpress.XtraEditors.ComboBoxEdit Editor
        {
            get { return (DevExpress.XtraEditors.ComboBoxEdit)this.Control; }
        }
    }
}
