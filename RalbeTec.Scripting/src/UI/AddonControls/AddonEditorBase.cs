/*
 * Wraps a DevExpress editor passed to the base class so scripts can read and write its value,
 * read-only state, enabled state and focus without touching the editor directly. It also re-raises
 * the editor's value-changed and value-changing events with this wrapper as the sender.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public abstract class AddonEditorBase : AddonControlBase
    {
        public object Value
        {
            get { return this.Editor.EditValue; }
            set { this.Editor.EditValue = value; }
        }

        public bool ReadOnly
        {
            get { return this.Editor.Properties.ReadOnly; }
            set { this.Editor.Properties.ReadOnly = value; }
        }

        public bool Enabled
        {
            get { return Editor.Enabled; }
            set { Editor.Enabled = value; }
        }

        public bool Focused
        {
            get { return Editor.Focused; }
            // Setting false does nothing; focus can only be requested, never removed.
            set { if (value) Editor.Focus(); }
        }

        public AddonEditorBase(string name, string label, System.Windows.Forms.Control control)
            : base(name, label, control)
        {
            // The private event field is read when the editor fires, so handlers added after
            // construction still run, and they see the wrapper rather than the DevExpress editor
            // as sender.
            this.Editor.EditValueChanged += (sender, args) =>
                {
                    if (this._editValueChanged != null)
                    {
                        this._editValueChanged(this, args);
                    }
                };

            this.Editor.EditValueChanging += (sender, args) =>
            {
                if (this._editValueChanging != null)
                {
                    this._editValueChanging(this, args);
                }
            };
        }

        /// <summary>
        /// Casts the base control on every access; the constructor already calls this, so a control
        /// that is not a BaseEdit makes construction throw.
        /// </summary>
        private BaseEdit Editor
        {
            get
            {
                return (BaseEdit)Control;
            }
        }

        public void Focus()
        {
            this.Editor.Focus();
        }

        private event EventHandler _editValueChanged;

        public void AddEditValueChangedEventHandler(EventHandler handler)
        {
            this._editValueChanged += handler;
        }

        private event ChangingEventHandler _editValueChanging;

        public void AddEditValueChangingEventHandler(ChangingEventHandler handler)
        {
            this._editValueChanging += handler;
        }
    }
}
