/*
 * Gives scripts a single object for one browser window. The constructor asks the
 * ScriptInterfaceManager for a new FormInterface, places a Browser control on it and keeps the
 * ribbon page that holds the browser's buttons. Page-interaction methods forward unchanged to that
 * Browser, ribbon methods forward to the ScriptRibbonPage, and Show and Unload forward to the
 * form. Buttons must be created before Show, because FormInterface.Show turns off button creation
 * on every page of the form.
 */
using System.Reflection;
using DevExpress.XtraBars;
using System.Windows.Forms;
using RalbeTec.Scripting.UI.AddonControls;
using log4net;

namespace RalbeTec.Scripting.UI
{
    public class BrowserInterface
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private FormInterface form;
        private ScriptRibbonPage ribbonPage;
        private Browser browser;

        /// <summary>
        /// Exposes the underlying WinForms WebBrowser for direct use, bypassing the wrapper
        /// methods.
        /// </summary>
        public System.Windows.Forms.WebBrowser Browser { get { return browser.WebBrowser; } }
        public string Name { get { return browser.Name; } }

        public BrowserInterface(ScriptInterfaceManager parent, string browserName, string ribbonPageName, string categoryName)
        {
            form = parent.CreateForm(browserName, categoryName);
            // The browser name is used as both the control name and the label. CreateBrowser also
            // creates the ribbon page if it is missing and adds Back, Forward, Stop and Refresh
            // buttons to it.
            browser = form.CreateBrowser(browserName, browserName, ribbonPageName);
            // We don't want the label
            browser.TextVisible = false;

            // Picks up the page that CreateBrowser registered under ribbonPageName, so later
            // CreateButton calls put their buttons next to the browser buttons.
            ribbonPage = form.GetRibbonPage(ribbonPageName);
        }

        #region Methods
        /// <summary>
        /// Each method in this region passes its arguments straight to the Browser control and
        /// returns its result unchanged; no checks are added here.
        /// </summary>
        public void CheckHandlerQueue()
        {
            browser.CheckHandlerQueue();
        }

        public bool ClickObject(string objectId)
        {
            return browser.ClickObject(objectId);
        }

        public bool ClickObjectByReference(HtmlElement clickableObject)
        {
            return browser.ClickObjectByReference(clickableObject);
        }

        public bool ClickObjectInFrame(string objectId, string frameName)
        {
            return browser.ClickObjectInFrame(objectId, frameName);
        }

        public void Unload()
        {
            // The browser is unloaded before the form closes. FormInterface.Close then clears the
            // buttons on every ribbon page and marks the close as programmatic.
            browser.Unload();
            form.Close();
        }

        public HtmlElement GetElementByCollectionIndex(HtmlElementCollection collection, int index)
        {
            return browser.GetElementByCollectionIndex(collection, index);
        }

        public HtmlElement GetElementByWindowIndex(HtmlWindow window, int index)
        {
            return browser.GetElementByWindowIndex(window, index);
        }

        public HtmlElement GetElementInFrame(string frameName, string elementId)
        {
            return browser.GetElementInFrame(frameName, elementId);
        }

        public HtmlElement GetForm(HtmlWindow window, string formNameId)
        {
            return browser.GetForm(window, formNameId);
        }

        public HtmlElement GetFormElementFromForm(HtmlElement form, string fieldName)
        {
            return browser.GetFormElementFromForm(form, fieldName);
        }

        public HtmlElement GetFormElementFromFormName(string formName, string fieldName)
        {
            return browser.GetFormElementFromFormName(formName, fieldName);
        }

        public HtmlWindow GetFrameByName(HtmlWindow window, string frameName)
        {
            return browser.GetFrameByName(window, frameName);
        }

        public HtmlWindow GetFrameByWindowIndex(HtmlWindow window, int index)
        {
            return browser.GetFrameByWindowIndex(window, index);
        }

        public HtmlElement GetParentElement(HtmlElement source)
        {
            return browser.GetParentElement(source);
        }

        public void Navigate(string url)
        {
            browser.Navigate(url);
        }

        public void RegisterPageHandler(string idType, string id, string handlerName, bool critical)
        {
            browser.RegisterPageHandler(idType, id, handlerName, critical);
        }

        public bool SetFormValue(object form, string fieldName, string value)
        {
            return browser.SetFormValue(form, fieldName, value);
        }

        public void StartPageWatcher(double checkInterval, double maxWatchTime)
        {
            browser.StartPageWatcher(checkInterval, maxWatchTime);
        }

        public void StopPageWatcher()
        {
            browser.StopPageWatcher();
        }

        public void SubmitForm(string formName)
        {
            browser.SubmitForm(formName);
        }
        #endregion

        #region Ribbon methods
        /// <summary>
        /// Call this before Show, which sets AllowButtonCreation to false on this page.
        /// </summary>
        public ScriptRibbonButton CreateButton(string name, System.Drawing.Image icon, string clickHandler, string groupName)
        {
            return ribbonPage.CreateButton(name, icon, clickHandler, groupName);
        }

        public ScriptRibbonButton GetButton(string name)
        {
            return ribbonPage.GetRibbonButton(name);
        }
        #endregion

        public void Show()
        {
            form.Show();
        }
    }
}
