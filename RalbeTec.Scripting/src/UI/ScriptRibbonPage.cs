using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace RalbeTec.Scripting.UI
{
    /// <summary>
    /// A page for ribbon buttons owned by addon scripts.
    /// </summary>
    public class ScriptRibbonPage
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Private Fields

        private string name;
        private RibbonPage page;
        private List<ScriptRibbonButton> ribbonButtons = new List<ScriptRibbonButton>();
        private bool allowButtonCreation = true;

        private ScriptInterfaceManager manager;

        #endregion

        #region Accessors

        /// <summary>
        /// A boolean indicating whether the form will allow for button creation. This must be true in order for buttons to
        /// be added to the form. By default, this is true until a form is shown to the user. In case of the ribbon form,
        /// button creation is always disallowed.
        /// </summary>
        public bool AllowButtonCreation
        {
            get { return allowButtonCreation; }
            set 
            {
                if (this.allowButtonCreation == value) return;
                this.allowButtonCreation = value;
            }
        }

        /// <summary>
        /// The name of the page.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// The ribbon page.
        /// </summary>
        public RibbonPage Page
        {
            get { return page; }
        }

        /// <summary>
        /// The manager for this ribbon page.
        /// </summary>
        public ScriptInterfaceManager Manager
        {
            get { return manager; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new ribbon page based on the provided information.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="pageName"></param>
        public ScriptRibbonPage(ScriptInterfaceManager manager, string pageName)
        {
            this.manager = manager;
            this.name = pageName;
            this.page = new RibbonPage(name);
        }

        #endregion

        #region Button Functions

        /// <summary>
        /// Removes all buttons from this page.
        /// </summary>
        public void ClearButtons()
        {
            log.Debug("Clearing ribbon page buttons.");

            // Walks backwards because RemoveButton removes each entry from ribbonButtons; a
            // forward loop would skip every other button.
            for (int i = ribbonButtons.Count - 1; i >= 0; i--)
            {
                RemoveButton(ribbonButtons[i]);
            }
        }

        /// <summary>
        /// Creates a new ribbon button.
        /// </summary>
        /// <param name="name">The name of the new button.</param>
        /// <param name="icon">The icon to display on the ribbon button.</param>
        /// <param name="clickHandler">The subroutine to run when the button is clicked.</param>
        /// <param name="groupName">Optional. If provided, puts the button in a group. Otherwise, the button will be added to the "Addon Actions" group.</param>
        public ScriptRibbonButton CreateButton(string name, System.Drawing.Image icon, string clickHandler, string groupName)
        {
            // Only the script-facing overload checks this flag; the internal overload always
            // creates the button.
            if (allowButtonCreation)
            {
                log.DebugFormat("Creating button {0}", name);

                RibbonPageGroup group = GetGroup(groupName);

                // The group's Name is stored rather than the requested name, so a null groupName
                // still records the real group for RemoveButton.
                ScriptRibbonButton button = new ScriptRibbonButton(manager, name, icon, clickHandler, group.Name);
                ribbonButtons.Add(button);
                group.ItemLinks.Add(button.BarButton);

                return button;
            }
            else
            {
                log.Error("An error occurred while attempting to create a ribbon button.  The button cannot be added at this time.");
                throw new Exception("A button can not be added at this time.  The most likely cause for this error is an attempt to add buttons to a custom form that is already showing");
            }
        }

        /// <summary>
        /// Creates a new ribbon button of an internal application type.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="icon"></param>
        /// <param name="clickHandler"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        internal ScriptRibbonButton CreateButton(string name, System.Drawing.Image icon, ItemClickEventHandler clickHandler, string groupName)
        {
            log.DebugFormat("Creating button {0}", name);

            RibbonPageGroup group = GetGroup(groupName);

            ScriptRibbonButton button = new ScriptRibbonButton(manager, name, icon, clickHandler, group.Name);
            ribbonButtons.Add(button);
            group.ItemLinks.Add(button.BarButton);

            return button;
        }

        /// <summary>
        /// With no name, the first group not named "Browser Navigation" is reused, which need not
        /// be "Addon Actions". With a name, that group is found or created.
        /// </summary>
        private RibbonPageGroup GetGroup(string groupName)
        {
            RibbonPageGroup group = null;
            if (groupName == null)
            {
                // first search to see if the group has already been created
                foreach (RibbonPageGroup g in page.Groups)
                {
                    // The browser navigation group is skipped so addon buttons never land among
                    // the navigation controls.
                    if (g.Name != "Browser Navigation")
                    {
                        group = g;
                        break;
                    }
                }

                // if not found, create a group for the button
                if (group == null)
                {
                    group = new RibbonPageGroup("Addon Actions");
                    group.ShowCaptionButton = false;
                    group.AllowTextClipping = false;
                    // Name must match the lookup key, because RemoveButton finds groups by name.
                    group.Name = "Addon Actions";
                    group.Text = "Addon Actions";
                    page.Groups.Add(group);
                }
            }
            else
            {
                group = page.Groups.GetGroupByName(groupName);
                if (group == null)
                {
                    group = new RibbonPageGroup(groupName);
                    group.ShowCaptionButton = false;
                    group.AllowTextClipping = false;
                    group.Text = groupName;
                    group.Name = groupName;
                    page.Groups.Add(group);
                }
            }
            return group;
        }

        /// <summary>
        /// Gets the button with the specified name.
        /// </summary>
        /// <param name="buttonName"></param>
        /// <returns></returns>
        public ScriptRibbonButton GetRibbonButton(string buttonName)
        {
            log.DebugFormat("Retrieving button {0}", buttonName);

            foreach (ScriptRibbonButton button in ribbonButtons)
            {
                // The match is exact and the first match wins; duplicate names leave the later
                // buttons reachable only through ClearButtons.
                if (button.Name == buttonName)
                {
                    log.Debug("Button found.");
                    return button;
                }
            }

            log.Debug("Button not found.");
            return null;
        }

        /// <summary>
        /// Removes a Ribbon button from the page.
        /// </summary>
        /// <param name="button">The button to remove.</param>
        public void RemoveButton(ScriptRibbonButton button)
        {
            log.DebugFormat("Removing button {0}", button.Name);

            // If the group was already removed, the button is still taken out of the list and
            // disposed.
            RibbonPageGroup group = this.page.Groups.GetGroupByName(button.GroupName);
            if (group != null)
            {
                // remove the button from the group.
                group.ItemLinks.Remove(button.BarButton);

                // if this was the last button in the group, remove the group.
                if (group.ItemLinks.Count == 0)
                {
                    // An empty group is removed so no blank caption stays on the page. A later
                    // button with the same name makes a new group.
                    group.Page.Groups.Remove(group);
                }
            }

            // remove the item from list of ribbon buttons
            ribbonButtons.Remove(button);

            // dispose the button.
            button.BarButton.Dispose();
        }

        #endregion
    }
}
