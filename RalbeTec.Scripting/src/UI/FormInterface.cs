/*
 * Builds and manages one addon window for scripts: an AddonForm shown as an MDI child of the
 * environment's target form, with its own ribbon page category. Controls and ribbon pages are
 * created through this class and kept in dictionaries keyed by name, so names must be unique
 * within one form. Ribbon pages and their buttons have to exist before Show, which locks button
 * creation and queues a call to restore the MDI child and ribbon page that were active beforehand.
 * Close clears the buttons and pages and flags the form as closed by code. Browser callbacks reach
 * the scripting environment through ExecuteFunctionHandler.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Scripting.UI.AddonControls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using log4net;
using ListBox = RalbeTec.Scripting.UI.AddonControls.ListBox;

namespace RalbeTec.Scripting.UI
{
    public class FormInterface
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Matches manager.ActivateForm, so that call can be queued through BeginInvoke with the
        /// previously active child and ribbon page.
        /// </summary>
        private delegate void ActivationDelegate(Form activeChild, RibbonPage activePage);

        private AddonForm form;
        private ScriptInterfaceManager manager;
        private RibbonPageCategory ribbonCategory;
        private string name;
        /// <summary>
        /// Both dictionaries are filled with Add, so a second control or page with an existing name
        /// throws ArgumentException.
        /// </summary>
        private Dictionary<String, ScriptRibbonPage> ribbonPages = new Dictionary<string, ScriptRibbonPage>();
        private Dictionary<String, AddonControlBase> controls = new Dictionary<string, AddonControlBase>();

        public AddonForm Form { get { return form; } }
        public ScriptInterfaceManager Manager
        {
            get { return manager; }
            set
            {
                if (manager == value)
                    return;
                manager = value;
            }
        }
        public string Name
        {
            get { return name; }
            set
            {
                if (name == value)
                    return;
                name = value;
            }
        }

        public FormInterface(ScriptInterfaceManager manager, string name, string category)
        {
            this.manager = manager;
            this.name = name;
            form = new AddonForm();
            form.Text = name;
            // Parents the form to the environment's target form, so it opens as an MDI child
            // inside that window.
            form.MdiParent = manager.Environment.TargetForm;
            // Every ribbon page of this form goes into this category, which is named after the
            // category argument.
            ribbonCategory = new RibbonPageCategory(category, Color.Transparent);
            form.Ribbon.PageCategories.Add(ribbonCategory);
            // Removes the title-bar control box, so the window shows no minimize, maximize or
            // close buttons.
            form.ControlBox = false;
        }

        #region Create Controls
        public Browser CreateBrowser(string name, string label, string ribbonPageName)
        {
            // ExecuteFunctionHandler lets the browser call script functions in the environment
            // that owns this form.
            var control = new Browser(name, label, ExecuteFunctionHandler);
            form.AddControl(control);
            // Add the browser by name
            controls.Add(name, control);

            // Create app level ribbon buttons for browser actions
            var ribbonPage = GetRibbonPage(ribbonPageName);
            // Reuses a page of that name if one exists and otherwise creates it; in both cases the
            // four buttons below are added to it.
            if (ribbonPage == null)
            {
                ribbonPage = CreateRibbonPage(ribbonPageName);
            }
            // Each handler captures this browser control, so the buttons act on the browser
            // created here; they are grouped under Browser.
            ribbonPage.CreateButton("Back", ScriptResources.Back32, (sender, e) => control.WebBrowser.GoBack(), "Browser");
            ribbonPage.CreateButton("Forward", ScriptResources.Forward32, (sender, e) => control.WebBrowser.GoForward(), "Browser");
            ribbonPage.CreateButton("Stop", ScriptResources.Stop32, (sender, e) => control.WebBrowser.Stop(), "Browser");
            ribbonPage.CreateButton("Refresh", ScriptResources.Refresh32, (sender, e) => control.WebBrowser.Refresh(), "Browser");

            return control;
        }

        public CheckEdit CreateCheckEdit(string name, string label)
        {
            var control = new CheckEdit(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public ComboBoxEdit CreateComboBoxEdit(string name, string label)
        {
            var control = new ComboBoxEdit(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public Grid CreateGrid(string name, string label)
        {
            var control = new Grid(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public ListBox CreateListBox(string name, string label)
        {
            var control = new ListBox(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public MemoEdit CreateMemoEdit(string name, string label)
        {
            var control = new MemoEdit(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public RadioGroup CreateRadioGroup(string name, string label)
        {
            var control = new RadioGroup(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public TextEdit CreateTextEdit(string name, string label)
        {
            var control = new TextEdit(name, label);
            form.AddControl(control);
            controls.Add(name, control);
            return control;
        }

        public AddonControlBase GetControl(string name)
        {
            // Returns null rather than throwing when no control has that name.
            if (controls.ContainsKey(name))
            {
                return controls[name];
            }
            return null;
        }
        #endregion

        #region Ribbon Page Methods
        // Create a new ribbon page for the reference that was created to add buttons for interaction
        public ScriptRibbonPage CreateRibbonPage(string pageName)
        {
            // Pages cannot be added once the form is displayed. In that case the error is logged,
            // shown to the user through the manager, and null is returned.
            if (form.Visible)
            {
                log.ErrorFormat("An error occurred while attempting to add a ribbon page ({0}).  All ribbon pages must be added before Show is called.", pageName);
                manager.ShowError(String.Format("A ribbon page named {0} could not be created because the form is already displayed.\nRibbon pages must be added before showing the form.", pageName));
                return null;
            }

            var page = new ScriptRibbonPage(manager, pageName);
            ribbonCategory.Pages.Add(page.Page);
            ribbonPages.Add(pageName, page);
            return page;
        }

        // Returns a ScriptRibbonPage if the name is found in our list
        public ScriptRibbonPage GetRibbonPage(string pageName)
        {
            if (ribbonPages.ContainsKey(pageName))
            {
                return ribbonPages[pageName];
            }
            return null;
        }
        #endregion

        public void LoadLayout(string fileName)
        {
            try
            {
                // Relative names resolve against the folder of the environment's config file. For
                // example, C:\Addons\Demo\addon.config with layout.xml gives
                // C:\Addons\Demo\layout.xml.
                if (!Path.IsPathRooted(fileName))
                {
                    fileName = Path.Combine(Path.GetDirectoryName(manager.Environment.Info.ConfigFile),
                        fileName);
                }

                // A missing file is only logged, and any exception from path handling or loading
                // is logged and swallowed, so a bad layout never throws to the script.
                if (File.Exists(fileName))
                {
                    form.LoadLayout(fileName);
                }
                else
                {
                    log.ErrorFormat("An error occurred while attempting to load the form layout for an addon. The specified file ({0}) does not exist.", fileName);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while attempting to load the form layout for an addon {0}.", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        public void Show()
        {
            // Disallow further button creation on the ribbon pages.
            foreach (var page in ribbonPages.Values)
            {
                // Locks every page against new buttons before the form appears, which enforces the
                // same rule CreateRibbonPage checks.
                page.AllowButtonCreation = false;
            }

            // The active MDI child and selected ribbon page are captured before form.Show so they
            // can be passed to ActivateForm afterwards.
            var activeChild = manager.Environment.TargetForm.ActiveMdiChild;
            if (activeChild != null)
            {
                log.DebugFormat("Active MDI Child before Browser: {0}", activeChild.Name);
            }

            var activePage = manager.TargetRibbon.SelectedPage;
            if (activePage != null)
            {
                log.DebugFormat("Selected ribbon page before browser: {0}", activePage.Name);
            }

            form.Show();

            // Restore the active child
            if (!(activeChild is AddonForm))
            {
                // BeginInvoke posts ActivateForm to the UI message queue, so it runs after this
                // method returns and after both Show calls. When there was no active child,
                // activeChild is null; null is not an AddonForm, so ActivateForm is still queued,
                // with null.
                form.BeginInvoke(new ActivationDelegate(manager.ActivateForm),
                    new object[] { activeChild, activePage });
            }

            // Set focus on self
            form.Show();
        }

        public void Close()
        {
            // Remove any existing buttons
            foreach (var page in ribbonPages.Values)
            {
                // Buttons are cleared before the dictionary is emptied, because after Clear the
                // pages can no longer be reached from here.
                page.ClearButtons();
            }
            ribbonPages.Clear();
            // The flag is set before Close, so it is already true while the form is closing.
            form.IsClosingProgrammatically = true;
            form.Close();
        }

        /// <summary>
        /// This method serves as a middle-man to execute a function when we are in a different scripting environment
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private object[] ExecuteFunctionHandler(String functionName, object[] args)
        {
            // Forwards the call unchanged to the environment's ExecuteFunction and returns its
            // result array.
            return manager.Environment.ExecuteFunction(functionName, args);
        }
    }
}
