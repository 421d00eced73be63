/*
 * Holds the caption and optional ribbon page category kept for one tab page after it becomes an
 * MDI child form; the one-argument constructor leaves the category null.
 */
using DevExpress.XtraBars.Ribbon;

namespace RalbeTec.ILLiad.Client.Providers
{
    public class ConvertedTabInfo
    {
        private RibbonPageCategory ribbonCategory;
        private string tabName;

        public RibbonPageCategory RibbonCategory { get { return ribbonCategory; } set { if (ribbonCategory == value) return; ribbonCategory = value; } }
        public string TabName { get { return tabName; } set { if (tabName == value) return; tabName = value; } }

        public ConvertedTabInfo(string name) : this(name, null) { }

        public ConvertedTabInfo(string name, RibbonPageCategory category)
        {
            tabName = name;
            ribbonCategory = category;
        }
    }
}
