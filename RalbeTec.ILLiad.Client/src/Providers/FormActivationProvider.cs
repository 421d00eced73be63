using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client.Providers
{
    /// <summary>   
    /// Restores a form's window state when opening from the toolbar or when the 
    /// taskbar icon is clicked.   
    /// </summary> 
    [ProvideProperty("RestoreOnActivation", typeof(Form))]
    public class FormActivationProvider : Component, IExtenderProvider
    {
        /// <summary>
        /// One entry per form, created lazily on first get, set or event; entries are never
        /// removed, even after close.
        /// </summary>
        private readonly Dictionary<Form, ExtenderProperty> _forms;

        private IContainer components;

        /// <summary>       
        /// Initializes a new instance of the FormActivationProvider class.     
        /// </summary>     
        public FormActivationProvider()
        {
            InitializeComponent();
            _forms = new Dictionary<Form, ExtenderProperty>();
        }

        public FormActivationProvider(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region IExtenderProvider Members

        /// <summary>       
        /// Determines whether this instance can extend the specified extendee.       
        /// </summary>       
        /// <param name="extendee">Object to extend with this provider.</param>       
        /// <returns>true if this instance can extend the specified extendee; otherwise, false.</returns>    
        public bool CanExtend(object extendee)
        {
            // The IsSubclassOf test adds nothing, because the "is" check already covers derived
            // forms.
            return (extendee is Form ||
                    extendee.GetType().IsSubclassOf(typeof(Form)));
        }

        #endregion

        /// <summary>       
        /// Determines whether the specified form restores on activate.       
        /// </summary>       
        /// <param name="form">Form to change</param>       
        /// <param name="restoreOnActivate"> 
        /// true to restore the form when activated; otherwise, false.     
        /// </param>    
        public void SetRestoreOnActivation(Form form, bool restoreOnActivate)
        {
            if (form == null) throw new ArgumentNullException("form");

            ExtenderProperty extenderProperty = EnsurePropertyExists(form);
            extenderProperty.Enabled = restoreOnActivate;
        }

        /// <summary>       
        /// Gets whether the form should restore's its state after being minimized   
        /// </summary>       
        /// <param name="form">Form being tracked.</param>       
        public bool GetRestoreOnActivation(Form form)
        {
            if (form == null) throw new ArgumentNullException("form");

            // Reading the property registers the form and hooks its events, in the same way
            // setting it does.
            return (EnsurePropertyExists(form).Enabled);
        }

        #region Form Events

        private void hostForm_Activated(object sender, EventArgs e)
        {
            Form form = sender as Form;
            if (form.IsDisposed || form.Disposing) return;

            ExtenderProperty property = EnsurePropertyExists(form);
            // Restoring when minimised returns the form to its last non-minimised state, for
            // example Maximized.
            if (property.Enabled && (form.WindowState == FormWindowState.Minimized))
            {
                form.WindowState = EnsurePropertyExists(form).RestoredState;
            }
        }

        private void hostForm_SizeChanged(object sender, EventArgs e)
        {
            Form form = sender as Form;
            if (form.IsDisposed || form.Disposing) return;

            // Minimised sizes are skipped, so RestoredState always keeps the last Normal or
            // Maximized state.
            if (form.WindowState != FormWindowState.Minimized)
            {
                ExtenderProperty extenderProperty = EnsurePropertyExists(form);
                extenderProperty.RestoredState = form.WindowState;
            }
        }

        #endregion

        private ExtenderProperty EnsurePropertyExists(Form form)
        {
            if (form == null) throw new ArgumentNullException("form");

            if (_forms.ContainsKey(form))
            {
                return _forms[form];
            }
            // A form first seen minimised falls back to Normal, since Minimized would never
            // restore.
            ExtenderProperty extenderProperty = new ExtenderProperty { RestoredState = (form.WindowState != FormWindowState.Minimized) ? (form.WindowState) : FormWindowState.Normal };
            _forms.Add(form, extenderProperty);

            //Setup Event Listeners     
            form.Activated += new EventHandler(hostForm_Activated);
            form.SizeChanged += new EventHandler(hostForm_SizeChanged);

            // FormClosed is never unhooked, and the dictionary keeps a reference to the form.
            form.FormClosed += new FormClosedEventHandler(form_FormClosed);
            return extenderProperty;
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender != null && sender is Form)
            {
                ((Form)sender).Activated -= new EventHandler(hostForm_Activated);
                ((Form)sender).SizeChanged -= new EventHandler(hostForm_SizeChanged);
            }
        }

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

        #region Nested type: ExtenderProperty

        private class ExtenderProperty
        {
            public FormWindowState RestoredState;
            public bool Enabled = true;
        }
        #endregion
    }
}
