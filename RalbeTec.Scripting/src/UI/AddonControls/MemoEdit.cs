/*
 * Multi-line text editor built on the shared editor base; Editor exposes it as its DevExpress memo
 * type.
 */
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class MemoEdit : AddonEditorBase
    {
        public MemoEdit(string name, string label) : base(name, label, new DevExpress.XtraEditors.MemoEdit()) { }

        public new DevExpress.XtraEditors.MemoEdit Editor
        {
            get { return (DevExpress.XtraEditors.MemoEdit)Control; }
        }
    }
}
