using System;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace RalbeTec.Scripting.UI
{
    /// <summary>
    /// A ribbon button created by a script.
    /// </summary>
    public class ScriptRibbonButton
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Private Fields

        private BarButtonItem barButton;
        private string clickHandler;
        private string groupName;
        private string name;

        private ScriptInterfaceManager manager;

        #endregion

        #region Accessors

        /// <summary>
        /// The <cref>BarButtonItem</cref> item that was created.
        /// </summary>
        public BarButtonItem BarButton { get { return barButton; } }

        /// <summary>
        /// The name of the ribbon button group, if one was specified.
        /// </summary>
        public string GroupName { get { return groupName; } }

        /// <summary>
        /// The name of the ribbon button.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// The manager for this button.
        /// </summary>
        public ScriptInterfaceManager Manager
        {
            get { return manager; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new ribbon button based on the provided information.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="name"></param>
        /// <param name="icon"></param>
        /// <param name="clickHandler"></param>
        /// <param name="groupName"></param>
        public ScriptRibbonButton(ScriptInterfaceManager manager, string name, System.Drawing.Image icon, string clickHandler, string groupName)
            : this(manager, name, icon, clickHandler, true, groupName)
        {
            log.DebugFormat("Creating a script ribbon button with a script based handler.");
            // The script function name is stored so the click event can look it up in the script
            // environment at click time.
            this.clickHandler = clickHandler;
            barButton.ItemClick += barButton_ItemClick;
        }

        /// <summary>
        /// Used by application code that supplies a .NET delegate directly instead of a script
        /// function name.
        /// </summary>
        internal ScriptRibbonButton(ScriptInterfaceManager manager, string name, System.Drawing.Image icon, ItemClickEventHandler clickHandler, string groupName)
            : this(manager, name, icon, clickHandler, false, groupName)
        {
            log.DebugFormat("Creating a script ribbon button with an internal handler.");
            barButton.ItemClick += clickHandler;
        }

        /// <summary>
        /// Shared setup for both public constructors; only the caller attaches the click handler,
        /// so each button has exactly one ItemClick path. The handler arguments here are not
        /// stored.
        /// </summary>
        private ScriptRibbonButton(ScriptInterfaceManager manager, string name, System.Drawing.Image icon, object clickHandler, bool handleInternally, string groupName)
        {
            this.manager = manager;
            this.name = name;
            this.groupName = groupName;

            barButton = new BarButtonItem();
            barButton.Name = name;
            // The caption is the button name, so the text the user sees is the same key that
            // GetRibbonButton searches for.
            barButton.Caption = name;
            barButton.LargeGlyph = icon;
        }
        #endregion

        #region Event Handlers

        private void barButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            log.DebugFormat("Addon button clicked.  Executing handler {0}", clickHandler);
            // Runs the named script function through the manager's environment; the name is not
            // checked before this call.
            manager.Environment.ExecuteFunction(clickHandler);
        }

        #endregion
    }
}
