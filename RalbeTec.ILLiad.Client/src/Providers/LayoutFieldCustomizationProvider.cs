/*
 * Lets a designer name the customizable field behind each layout item, then hides or relabels
 * those items for the current staff user once InitializeLayouts is called for the form. Names are
 * stored per item in a dictionary; a blank name is replaced by the field that the item's control
 * binds to EditValue. The owning form must call InitializeLayouts after its layout items have been
 * registered. That call sets a flag, and the Disposed handler logs an error if the provider is
 * disposed without it. Items without a name are logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using log4net;
using System.Reflection;
using DevExpress.XtraEditors.Container;

namespace RalbeTec.ILLiad.Client.Providers
{
    [ProvideProperty("FieldCustomizationName", typeof(LayoutControlItem))]
    public class LayoutFieldCustomizationProvider : Component, IExtenderProvider
    {
        /// <summary>
        /// Set only by InitializeLayouts and read on disposal to detect forms that never applied
        /// their customizations.
        /// </summary>
        private bool _isInitialized;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private IContainer components;
        private Dictionary<LayoutControlItem, string> _controls = new Dictionary<LayoutControlItem, string>();

        public LayoutFieldCustomizationProvider()
        {
            InitializeComponent();
            Disposed += LayoutFieldCustomizationProvider_Disposed;
        }

        public LayoutFieldCustomizationProvider(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Disposed += LayoutFieldCustomizationProvider_Disposed;
        }

        void LayoutFieldCustomizationProvider_Disposed(object sender, EventArgs e)
        {
            if (!_isInitialized)
            {
                log.Error("Layout field customization provider was not initialized.");
            }
        }

        /// <summary>
        /// Reading the property of an unseen item registers it with no name, so InitializeLayouts
        /// still visits it and then skips it.
        /// </summary>
        public string GetFieldCustomizationName(LayoutControlItem control)
        {
            if (!_controls.ContainsKey(control))
                _controls.Add(control, null);

            return _controls[control];
        }

        public void SetFieldCustomizationName(LayoutControlItem layoutControlItem, string value)
        {
            // With no name given, the item falls back to its data binding: the BindingField of a
            // binding on EditValue becomes the name, and if several such bindings exist the last
            // one wins. For example, a blank name on an editor whose EditValue is bound to the
            // field "Title" stores "Title".
            if (string.IsNullOrWhiteSpace(value))
            {
                var control = layoutControlItem.Control;

                if (control != null && control.DataBindings != null && control.DataBindings.Count > 0)
                {
                    foreach (Binding binding in control.DataBindings)
                    {
                        var propertyName = binding.PropertyName;

                        if (propertyName == "EditValue")
                        {
                            value = binding.BindingMemberInfo.BindingField;
                        }
                    }
                }
            }

            if (_controls.ContainsKey(layoutControlItem))
            {
                _controls[layoutControlItem] = value;
            }
            else
            {
                _controls.Add(layoutControlItem, value);
            }
        }

        public void InitializeLayouts(Form form)
        {
            log.DebugFormat("Initializing layout field customizations for {0}.", form.Text);

            _isInitialized = true;

            // Layout is suspended while the items below are removed and relabelled, and the
            // finally block resumes it even if a lookup throws.
            form.SuspendLayout();
            try
            {
                // This check only logs; the loop still runs and looks up the settings for each
                // field.
                if (!FieldCustomizations.HasFieldCustomizations(GlobalSettings.StaffUser.Username))
                {
                    log.DebugFormat("{0} does not have any field customizations to apply.", GlobalSettings.StaffUser.Username);
                }

                foreach (var layoutControlItem in _controls.Keys)
                {
                    var fieldName = _controls[layoutControlItem];

                    if (string.IsNullOrWhiteSpace(fieldName))
                    {
                        log.DebugFormat("{0} on {1} does not have a Unique Field Name.", layoutControlItem.Name, layoutControlItem.ParentName);
                        continue;
                    }

                    var fieldIsConfiguredAsHidden = FieldCustomizations.ShouldFieldBeHidden(GlobalSettings.StaffUser.Username, fieldName, false);

                    if (fieldIsConfiguredAsHidden)
                    {
                        // The hidden control is made invisible, taken out of its current parent
                        // and added to the form's own Controls. The item is then removed from its
                        // group and hidden from the customization form.
                        layoutControlItem.Control.Visible = false;
                        layoutControlItem.Control.Parent.Controls.Remove(layoutControlItem.Control);
                        form.Controls.Add(layoutControlItem.Control);

                        layoutControlItem.ShowInCustomizationForm = false;
                        if (layoutControlItem.Parent != null)
                        {
                            layoutControlItem.Parent.Remove(layoutControlItem);
                        }
                    }

                    // Hidden items get their text updated as well. The customization form shows
                    // both names: with CustomizationFormText "Title" and a display string "Loan
                    // Title", it becomes "Title (Loan Title)", while the item's label becomes
                    // "Loan Title".
                    var newFieldDisplayText = FieldCustomizations.GetFieldDisplayString(GlobalSettings.StaffUser.Username, fieldName, layoutControlItem.Text);
                    layoutControlItem.CustomizationFormText = string.Format("{0} ({1})", layoutControlItem.CustomizationFormText, newFieldDisplayText);
                    layoutControlItem.Text = newFieldDisplayText;
                }
            }
            finally
            {
                form.ResumeLayout();
            }
        }

        #region IExtenderProvider Members

        public bool CanExtend(object extendee)
        {
            // Empty space items are refused even though they also pass the LayoutControlItem
            // check.
            return (extendee is LayoutControlItem && !(extendee is EmptySpaceItem));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
