/*
 * Wraps a DevExpress list box for scripts. Items are added as strings, and the selection mode
 * switches between single and extended multi-select. GetSelection returns either the one selected
 * item or an array of all selected items. Selection changes are re-raised with this wrapper as
 * sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class ListBox : AddonControlBase
    {
        public ListBox(string name, string label)
            : base(name, label, new ListBoxControl()) 
        {
            // The private event field is read when the list box fires, so handlers added after
            // construction still run.
            Editor.SelectedValueChanged += (sender, args) =>
            {
                if (this._selectedValueChanged != null)
                {
                    this._selectedValueChanged(this, args);
                }
            };
        }

        public DevExpress.XtraEditors.ListBoxControl Editor
        {
            get { return (DevExpress.XtraEditors.ListBoxControl)Control; }
        }

        public bool AllowMultiSelect
        {
            // Any mode other than One counts as multi-select, including None if it is set directly
            // on Editor.
            get { return Editor.SelectionMode != System.Windows.Forms.SelectionMode.One; }
            set 
            {
                if (value) Editor.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
                else Editor.SelectionMode = System.Windows.Forms.SelectionMode.One;
            }
        }

        public bool Enabled
        {
            get { return Editor.Enabled; }
            set { Editor.Enabled = value; }
        }

        public bool Focused
        {
            get { return Editor.Focused; }
            // Setting false does nothing; focus is only ever requested.
            set { if (value) Editor.Focus(); }
        }

        public void Focus()
        {
            Editor.Focus();
        }

        public void AddItem(string value)
        {
            this.Editor.Items.Add(value);
        }

        /// <summary>
        /// Callers get an object array in multi-select mode, empty when nothing is selected, and a
        /// single object otherwise, so they must check which shape came back.
        /// </summary>
        public object GetSelection()
        {
            if (AllowMultiSelect)
            {
                List<object> result = new List<object>();
                for (int i = 0; i < Editor.SelectedItems.Count; i++)
                {
                    result.Add(Editor.SelectedItems[i]);
                }
                return result.ToArray();
            }
            else
            {
                return Editor.SelectedItem;
            }
        }

        private event EventHandler _selectedValueChanged;

        public void AddSelectedValueChangedEventHandler(EventHandler handler)
        {
            this._selectedValueChanged += handler;
        }
    }
}
