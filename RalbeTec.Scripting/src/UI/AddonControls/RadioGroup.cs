/*
 * Radio button editor. Each AddItem pairs a value with the text shown for it, and choosing a
 * button makes that value the editor's Value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class RadioGroup : AddonEditorBase
    {
        public RadioGroup(string name, string label)
            : base(name, label, new DevExpress.XtraEditors.RadioGroup()) 
        {
        }

        public void AddItem(object value, string description)
        {
            Editor.Properties.Items.Add(new RadioGroupItem(value, description));
        }

        public new DevExpress.XtraEditors.RadioGroup Editor
        {
            get { return (DevExpress.XtraEditors.RadioGroup)Control; }
        }
    }
}
