using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI
{
    /// <summary>
    /// Tracks and manages the various interface controls created by an addon through lua scripting.
    /// </summary>
    public class ScriptInterfaceManager
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private List<ScriptRibbonPage> ribbonPages = new List<ScriptRibbonPage>();
        private List<BrowserInterface> browserInterfaces = new List<BrowserInterface>();
        private List<FormInterface> interfaceForms = new List<FormInterface>();

        private LuaApi.FormScriptEnvironment environment;
        private RibbonControl mainRibbon;

        /// <summary>
        /// The script environment.
        /// </summary>
        public LuaApi.FormScriptEnvironment Environment
        {
            get { return environment; }
        }

        /// <summary>
        /// The RibbonControl that the addon should place its ribbon buttons.
        /// </summary>
        public RibbonControl TargetRibbon
        {
            get { return mainRibbon; }
            set 
            {
                if (mainRibbon == value) return;

                mainRibbon = value;
            }
        }

        /// <summary>
        /// Creates a new ScriptInterfaceManager based on the environment and ribbon provided.
        /// </summary>
        /// <param name="environment">The environment to operate within.</param>
        /// <param name="ribbon">The <cref>RibbonControl</cref> used by the application.</param>
        public ScriptInterfaceManager(LuaApi.FormScriptEnvironment environment, RibbonControl ribbon)
        {
            this.environment = environment;
            this.mainRibbon = ribbon;
        }

        #region Form Controls

        /// <summary>
        /// Creates a new container in which to place lua-generated interface controls.
        /// </summary>
        /// <param name="formName">The name of the container.</param>
        /// <param name="category">Optional - Custom categories can be specified to allow other lua-generated interface controls to share a common tab.  Useful for modal dialog windows.</param>
        /// <returns>A reference to the created container, or null if the container could not be created.</returns>
        public FormInterface CreateForm(string formName, string category)
        {
            // Addon forms are MDI children, so they can only be made when the target form is an
            // MDI container; otherwise the caller gets null.
            if (environment.TargetForm.IsMdiContainer)
            {
                log.Debug("Creating addon form.");

                FormInterface frm = new FormInterface(this, formName, category);
                interfaceForms.Add(frm);
                return frm;
            }
            else
            {
                log.Debug("An attempt to create an addon form failed.  The parent form does not support MDI children.");
                return null;
            }
        }

        /// <summary>
        /// Gets the reference to a custom form by the form name.
        /// </summary>
        /// <param name="formName">The name of the form to return.</param>
        /// <returns>The reference to the form with the specified name.</returns>
        public FormInterface GetForm(string formName)
        {
            foreach (FormInterface frm in interfaceForms)
            {
                // The match is exact and the first form with that name is returned.
                if (frm.Name == formName) return frm;
            }

            return null;
        }
        #endregion

        #region Browser Functions

        /// <summary>
        /// Creates an embedded web browser on a page of the main form.
        /// </summary>
        /// <param name="browserName">The name of the browser, also used for the name of the tab where the browser is placed.</param>
        /// <param name="ribbonPageName">The name of the form to place the web browser.</param>
        /// <param name="categoryName">The name of the category where the tab should be placed.</param>
        /// <returns></returns>
        public BrowserInterface CreateBrowser(string browserName, string ribbonPageName, string categoryName)
        {
            log.DebugFormat("Creating web browser {0} and wiring it to ribbon {1}", browserName, ribbonPageName);

            BrowserInterface browser = new BrowserInterface(this, browserName, ribbonPageName, categoryName);
            browserInterfaces.Add(browser);
            return browser;
        }

        /// <summary>
        /// Creates a new page to hold addon ribbon buttons.
        /// </summary>
        /// <param name="name">The name of the new page.</param>
        /// <returns>The name of the page.</returns>
        public ScriptRibbonPage CreateRibbonPage(string name)
        {
            log.DebugFormat("Creating Ribbon Page {0} for script {1}", name, environment.Info.Name);

            ScriptRibbonPage page = new ScriptRibbonPage(this, name);
            // The page is added to the ribbon at once, so it is visible as soon as it is created.
            mainRibbon.Pages.Add(page.Page);
            ribbonPages.Add(page);
            return page;
        }

        /// <summary>
        /// Retrieves a reference to the specified browser item by name.
        /// </summary>
        /// <param name="browserName"></param>
        /// <returns></returns>
        public BrowserInterface GetBrowser(string browserName)
        {
            log.DebugFormat("Retrieving browser {0}", browserName);

            foreach (BrowserInterface browser in browserInterfaces)
            {
                if (browser.Name == browserName)
                {
                    log.Debug("Browser found.");
                    return browser;
                }
            }

            log.Debug("Browser not found.");
            return null;
        }

        /// <summary>
        /// Retrieves a reference to the specified ribbon page by name.
        /// </summary>
        /// <param name="pageName"></param>
        /// <returns></returns>
        public ScriptRibbonPage GetRibbonPage(string pageName)
        {
            log.DebugFormat("Retrieving ribbon page {0}", pageName);

            foreach (ScriptRibbonPage page in ribbonPages)
            {
                if (page.Name == pageName)
                {
                    log.Debug("Page found.  Returning.");
                    return page;
                }
            }

            log.Debug("Page not found.");
            return null;
        }

        /// <summary>
        /// Removes a web browser from a form.
        /// </summary>
        /// <param name="browser">The browser to remove.</param>
        public void RemoveBrowser(BrowserInterface browser)
        {
            browser.Unload();
            browserInterfaces.Remove(browser);
        }

        /// <summary>
        /// Removes a page and its hosted components from the ribbon.
        /// </summary>
        /// <param name="page">The page to remove.</param>
        public void RemovePage(ScriptRibbonPage page)
        {
            log.DebugFormat("Removing ribbon page {0}", page.Name);

            // Hidden first so the user does not see the buttons vanish one by one.
            page.Page.Visible = false;
            page.ClearButtons();
            // Dropped from the list before disposal so GetRibbonPage can no longer return a
            // disposed page.
            ribbonPages.Remove(page);

            // Ribbon may be null if the page was already taken off its ribbon; Dispose still runs.
            if (page.Page.Ribbon != null)
            {
                page.Page.Ribbon.Pages.Remove(page.Page);
            }
            page.Page.Dispose();
        }
        #endregion

        #region Misc Functions

        /// <summary>
        /// Displays a message to the user.  Useful for informing the user but also
        /// for debugging.
        /// </summary>
        public void ShowMessage(string message, string title)
        {
            XtraMessageBox.Show(environment.TargetForm, message, title);
        }
        #endregion

        #region Shutdown
        /// <summary>
        /// Called when the addon has been unloaded.  This function will remove all 
        /// resources added by the addon to the main form and any addon managed windows.
        /// </summary>
        public void UnloadInterface()
        {
            log.Debug("Unloading interface.");

            log.Debug("Removing ribbon pages.");

            // Backwards because RemovePage removes each entry from ribbonPages.
            for (int i = ribbonPages.Count - 1; i >= 0; i--)
            {
                RemovePage(ribbonPages[i]);
            }
            log.Debug("Removing browsers.");

            for (int i = browserInterfaces.Count - 1; i >= 0; i--)
            {
                RemoveBrowser(browserInterfaces[i]);
            }

            // Close does not remove the form from interfaceForms, so a forward foreach is allowed
            // here; the list is cleared afterwards.
            foreach (FormInterface form in this.interfaceForms)
            {
                form.Close();
            }

            this.interfaceForms.Clear();
        }

        #endregion

        #region Internal Callbacks

        /// <summary>
        /// With no child given, the first MDI child is activated if one exists. The page is
        /// selected only when one is given.
        /// </summary>
        internal void ActivateForm(Form activeChild, RibbonPage activePage)
        {
            if (activeChild != null)
            {
                activeChild.Activate();
            }
            else if (environment.TargetForm.MdiChildren.Length > 0)
            {
                environment.TargetForm.MdiChildren[0].Activate();
            }

            if (activePage != null)
            {
                mainRibbon.SelectedPage = activePage;
            }
        }
        #endregion

        /// <summary>
        /// Display an error message to the user.
        /// </summary>
        /// <param name="errorMsg"></param>
        internal void ShowError(string errorMsg)
        {
            XtraMessageBox.Show(environment.TargetForm, errorMsg, "Lua Script Error", MessageBoxButtons.OK);
        }
    }
}
