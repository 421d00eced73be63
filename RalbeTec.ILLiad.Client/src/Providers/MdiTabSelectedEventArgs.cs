/*
 * Carries the data raised with MdiTabSelected: the selected MDI page's text, the manager that owns
 * it, and whether that page is one of the forms built from converted tab pages.
 */
using System;

using DevExpress.XtraTabbedMdi;

namespace RalbeTec.ILLiad.Client.Providers
{
    public class MdiTabSelectedEventArgs : EventArgs
    {
        private string tabName;
        private XtraTabbedMdiManager mdiManager;
        private bool isTabPage;

        /// <summary>
        /// The name of the tab with focus
        /// </summary>
        public string TabName { get { return tabName; } set { if (tabName == value) return; tabName = value; } }

        /// <summary>
        /// The MDI manager
        /// </summary>
        public XtraTabbedMdiManager MdiManager { get { return mdiManager; } set { if (mdiManager == value) return; mdiManager = value; } }

        public MdiTabSelectedEventArgs(string tabName, XtraTabbedMdiManager manager, bool isTabPage)
        {
            this.tabName = tabName;
            this.mdiManager = manager;
            this.isTabPage = isTabPage;
        }

        /// <summary>
        /// MdiHelper sets this to true only for converted tab forms; any other MDI child page gets
        /// false.
        /// </summary>
        public bool IsTabPage { get { return isTabPage; } set { if (isTabPage == value) return; isTabPage = value; } }
    }
}
