/*
 * Remembers and restores the size, location, window state and tabbed-or-floating mode of forms
 * hosted in a DevExpress tabbed MDI manager, keyed by form type plus an optional secondary
 * identifier. RegisterTabForm creates one handler per form and hooks shared static handlers onto
 * each MDI manager and ribbon, while the per-form handlers record geometry as the form moves or
 * resizes and reapply it when the form is first shown or becomes visible. All handlers share one
 * static dictionary, which LoadFromRegistry fills from a current-user registry key and
 * SaveToRegistry writes back. Docking and floating flip an entry's IsInTab flag, and
 * UpdateFormFromPositioningData moves the form into or out of its tab to match before placing it
 * on screen.
 */
namespace RalbeTec.ILLiad.Client.Components
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraTabbedMdi;
    using Microsoft.Win32;
    using Scripting.UI;

    #endregion

    /// <summary>
    /// One instance tracks one target form; the static members hold the state shared by every
    /// instance and the static event handlers that find the right instance through registeredForms.
    /// </summary>
    public class FormLocationHandler : Component
    {
        #region Constructors

        public FormLocationHandler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding to the container lets the designer-generated owner dispose this component along
        /// with its other components.
        /// </summary>
        public FormLocationHandler(IContainer container) : this()
        {
            container.Add(this);
        }

        #endregion

        #region Private Structs

        /// <summary>
        /// A value type, so callers that change an entry must read it, modify the copy and store it
        /// back into positioningData, as the docking and closing handlers do.
        /// </summary>
        private struct FormPositioningData
        {
            private Size size;
            private Point location;
            private FormWindowState windowState;
            private bool isInTab;

            /// <summary>
            /// Each setter returns early when the value is unchanged; assigning an equal value has
            /// the same end result either way.
            /// </summary>
            public Size Size
            {
                get { return size; }
                set
                {
                    if (size == value)
                    {
                        return;
                    }
                    size = value;
                }
            }

            public Point Location
            {
                get { return location; }
                set
                {
                    if (location == value)
                    {
                        return;
                    }
                    location = value;
                }
            }

            public FormWindowState WindowState
            {
                get { return windowState; }
                set
                {
                    if (windowState == value)
                    {
                        return;
                    }
                    windowState = value;
                }
            }

            public bool IsInTab
            {
                get
                {
                    return isInTab;
                }
                set
                {
                    if (isInTab == value)
                    {
                        return;
                    }
                    isInTab = value;
                }
            }

            /// <summary>
            /// True when either the size is 0x0 or the location is (0,0), so a form saved at the
            /// top-left corner of the primary screen also counts as empty.
            /// </summary>
            public bool IsEmpty
            {
                get { return size.IsEmpty || location.IsEmpty; }
            }

            public FormPositioningData(Size size, Point location, FormWindowState windowState, bool isInTab)
            {
                this.size = size;
                this.location = location;
                this.windowState = windowState;
                this.isInTab = isInTab;
            }
        }

        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Form _targetForm;

        /// <summary>
        /// Setting this property attaches the tracking events; the value must be a non-null form,
        /// since the setter reads its MdiParent right away.
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.Form TargetForm
        {
            // At design time the getter replaces the field with the designer's root component, so
            // the handler always points at the form being designed.
            get
            {
                // Allow form to be selected in designer:
                if (Site != null && Site.DesignMode)
                {
                    IDesignerHost host = (IDesignerHost) GetService(typeof (IDesignerHost));
                    if (host != null)
                    {
                        object rootComponent = host.RootComponent;
                        if (rootComponent != null)
                        {
                            _targetForm = (Form) rootComponent;
                        }
                    }
                }
                
                return _targetForm;
            }
            set
            {
                // Events are removed from the previous form before switching, so one handler never
                // listens to two forms.
                if (value != _targetForm)
                {
                    if (_targetForm != null)
                    {
                        RemoveEvents();
                    }

                    _targetForm = value;
                    // The MDI parent is captured once here; a form that gets its MdiParent later
                    // never receives the closing and parent-visibility hooks.
                    _mdiParent = _targetForm.MdiParent;

                    AttachEvents();
                    
                    // Removing before adding keeps a repeated assignment from subscribing Shown
                    // twice.
                    _targetForm.Shown -= target_Shown;
                    _targetForm.Shown += target_Shown;
                }
            }
        }

        public string SecondaryIdentifier
        {
            get { return _secondaryIdentifier; }
            set { _secondaryIdentifier = value; }
        }

        private string _secondaryIdentifier = string.Empty;

        /// <summary>
        /// Builds the dictionary and registry key from the form's full type name followed directly
        /// by the secondary identifier, e.g. type "A.B" with identifier "2" gives "A.B2", so forms
        /// of one type share an entry unless they pass different identifiers.
        /// </summary>
        private string _formattedIdentifier
        {
            get { return string.Format("{0}{1}", TargetForm.GetType().ToString(), _secondaryIdentifier); }
        }

        /// <summary>
        /// Applied as the ribbon application icon of every registered RibbonForm.
        /// </summary>
        private static System.Drawing.Bitmap _appIcon = Properties.Resources.Client32;
        /// <summary>
        /// Set once the saved geometry has been applied or first recorded; until then location
        /// changes are not recorded, so the form's initial layout cannot overwrite saved data.
        /// </summary>
        private bool _startingPositionSet;
        /// <summary>
        /// True between BeginDocking and the end of a dock or the start of a float drag; while set,
        /// UpdateFormFromPositioningData does nothing.
        /// </summary>
        private bool _dockInProgress;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private XtraTabbedMdiManager _tabManager;

        // we keep track of the positioning data between sessions using the registry

        private static Dictionary<string, FormPositioningData> positioningData = new Dictionary<string, FormPositioningData>();

        // Track registered forms to allow unregistring forms
        // which were re-inflated in the MDI manager
        private static Dictionary<Form, FormLocationHandler> registeredForms = new Dictionary<Form, FormLocationHandler>();

        // Keep track of registered managers in-order to hookup events after load;
        private static List<XtraTabbedMdiManager> registeredMdiManagers = new List<XtraTabbedMdiManager>();

        /// <summary>
        /// Ribbons whose Disposed and UnMerge events are already hooked, so each ribbon is
        /// subscribed only once.
        /// </summary>
        private static List<RibbonControl> registeredRibbons = new List<RibbonControl>();

        /// <summary>
        /// Runs once per handler: the first time an identifier is seen it records the form's
        /// current geometry, otherwise it applies the saved geometry.
        /// </summary>
        private void SetStartingPosition()
        {
            if (_startingPositionSet)
            {
                return;
            }

            // The flag is set before UpdateFormFromPositioningData runs, so that call goes past
            // its own starting-position check instead of coming back here.
            _startingPositionSet = true;

            // if we haven't had any position data on this window, save where it is
            if (!positioningData.ContainsKey(_formattedIdentifier))
            {
                // IsInTab starts as true when the form already has an MDI parent at this point.
                positioningData.Add(_formattedIdentifier,
                                    new FormPositioningData(_targetForm.Size, _targetForm.Location, _targetForm.WindowState, _targetForm.MdiParent != null));
            }
                // otherwise set the window to that location
            else
            {
                FormPositioningData fpdata = positioningData[_formattedIdentifier];
                // Both this path and the EndDocking and EndFloating handlers depend on an entry
                // existing for the identifier; this method is where it is first created.
                UpdateFormFromPositioningData(fpdata);
            }
        }

        /// <summary>
        /// MDI parent captured when TargetForm was assigned; used for the parent-visibility hook
        /// and as the fallback position for off-screen forms.
        /// </summary>
        private System.Windows.Forms.Form _mdiParent;

        /// <summary>
        /// Location, size and activation all funnel into target_LocationDataChanged, which records
        /// the geometry; VisibleChanged goes the other way and reapplies it.
        /// </summary>
        private void AttachEvents()
        {
            // whenever the window location changes we update the saved position
            _targetForm.LocationChanged -= target_LocationDataChanged;
            _targetForm.LocationChanged += target_LocationDataChanged;
            
            // we are doing this to update the z-position
            _targetForm.Activated -= target_LocationDataChanged;
            _targetForm.Activated += target_LocationDataChanged;
            
            _targetForm.SizeChanged -= target_LocationDataChanged;
            _targetForm.SizeChanged += target_LocationDataChanged;

            // whenever the (child) window visibility changes we set the position
            // according to the saved data
            _targetForm.VisibleChanged -= target_VisibleChanged;
            _targetForm.VisibleChanged += target_VisibleChanged;

            // Closing interception and parent-visibility mirroring only make sense for MDI
            // children, so plain top-level forms skip them.
            if (_mdiParent != null)
            {
                _targetForm.FormClosing -= target_FormClosing;
                _targetForm.FormClosing += target_FormClosing;
                
                _targetForm.MdiParent.VisibleChanged -= MdiParent_VisibleChanged;
                _targetForm.MdiParent.VisibleChanged += MdiParent_VisibleChanged;
            }
        }

        /// <summary>
        /// Replaces the whole shared dictionary with one entry per subkey under the given
        /// current-user path, each subkey name being a formatted identifier.
        /// </summary>
        public static void LoadFromRegistry(string pathToRegistry)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Loading persisted form position settings.");
            }

            // Cleared first, so any failure below leaves the dictionary empty or holding only the
            // entries read before it.
            positioningData.Clear();

            try
            {
                // use registry to store and restore form positions.
                RegistryKey registry = Registry.CurrentUser.OpenSubKey(pathToRegistry, true);

                // Any failure opening or enumerating the key is caught by the outer handler and
                // logged, with no entries loaded.
                string[] subkeys = registry.GetSubKeyNames();
                foreach (string subkey in subkeys)
                {
                    try
                    {
                        // read positiondata from registry and create a new entry
                        RegistryKey regKey = registry.CreateSubKey(subkey);
                        // A malformed or missing value in one subkey throws inside the inner try,
                        // so only that form's entry is skipped.
                        FormPositioningData fpdata = new FormPositioningData();
                        // Window state and IsInTab are read back as strings because SaveToRegistry
                        // writes an enum and a bool, which the registry API stores as their string
                        // forms; the four coordinates are stored as integers.
                        fpdata.WindowState = (FormWindowState)TypeDescriptor.GetConverter(typeof(FormWindowState)).ConvertFromString((string) regKey.GetValue("WindowState"));
                        fpdata.Location = new Point((int) regKey.GetValue("LocationX"), (int) regKey.GetValue("LocationY"));
                        fpdata.Size = new Size((int) regKey.GetValue("SizeWidth"), (int) regKey.GetValue("SizeHeight"));
                        fpdata.IsInTab = bool.Parse((string)regKey.GetValue("IsInTab"));
                        // Subkey names are unique and the dictionary was just cleared, so Add
                        // cannot meet a duplicate key here.
                        positioningData.Add(subkey, fpdata);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error loading values for {0}", subkey);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error loading form position settings from registry", ex);
            }

        }

        
        /// <summary>
        /// Writes every entry in the shared dictionary as a subkey with six values, creating the
        /// root key if needed; subkeys already there and not in the dictionary are left untouched.
        /// </summary>
        public static void SaveToRegistry(string pathToRegistry)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Persisting form position settings.");
            }

            try
            {
                // use registry to store and restore form positions.
                RegistryKey registry = Registry.CurrentUser.OpenSubKey(pathToRegistry, true);

                if (registry == null)
                {
                    registry = Registry.CurrentUser.CreateSubKey(pathToRegistry);
                }

                foreach (KeyValuePair<string, FormPositioningData> kvp in positioningData)
                {
                    try
                    {
                        // insert every entry into registry
                        RegistryKey regKey = registry.CreateSubKey(kvp.Key);
                        // CreateSubKey opens the subkey if it already exists, so saving again
                        // overwrites the six values in place.
                        regKey.SetValue("WindowState", kvp.Value.WindowState);
                        regKey.SetValue("LocationX", kvp.Value.Location.X);
                        regKey.SetValue("LocationY", kvp.Value.Location.Y);
                        regKey.SetValue("SizeWidth", kvp.Value.Size.Width);
                        regKey.SetValue("SizeHeight", kvp.Value.Size.Height);
                        regKey.SetValue("IsInTab", kvp.Value.IsInTab);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error writing values for {0}", kvp.Key);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error saving form position settings to registry", ex);
            }
        }

        /// <summary>
        /// Registers with an empty secondary identifier, so the entry is keyed by the form's type
        /// name alone.
        /// </summary>
        public static void RegisterTabForm(Form targetForm, XtraTabbedMdiManager manager, RibbonControl ribbon)
        {
            RegisterTabForm(targetForm, manager, ribbon, string.Empty);
        }

        public static void RegisterTabForm(Form targetForm, XtraTabbedMdiManager manager, RibbonControl ribbon, string secondaryIdentifier)
        {
            // A form that is already registered is ignored, keeping exactly one handler per form.
            if (!registeredForms.ContainsKey(targetForm))
            {
                // The object initializer sets TargetForm, and so attaches the form events, before
                // _tabManager is assigned; events fire only later, so the manager is in place by
                // then.
                FormLocationHandler handler = new FormLocationHandler {TargetForm = targetForm, SecondaryIdentifier = secondaryIdentifier, _tabManager = manager};

                if(targetForm is RibbonForm)
                {
                    ((RibbonForm)targetForm).Ribbon.ApplicationIcon = _appIcon;
                }

                registeredForms.Add(targetForm, handler);

                // Manager and ribbon events use static handlers, so each manager or ribbon is
                // hooked once no matter how many forms register with it.
                if (manager != null && !registeredMdiManagers.Contains(manager))
                {
                    registeredMdiManagers.Add(manager);
                    manager.Disposed -= manager_Disposed;
                    manager.Disposed += manager_Disposed;

                    manager.EndFloating -= manager_EndFloating;
                    manager.EndFloating += manager_EndFloating;

                    manager.BeginDocking -= manager_BeginDocking;
                    manager.BeginDocking += manager_BeginDocking;

                    manager.EndDocking -= manager_EndDocking;
                    manager.EndDocking += manager_EndDocking;

                    manager.FloatMDIChildDragging -= manager_FloatMDIChildDragging;
                    manager.FloatMDIChildDragging += manager_FloatMDIChildDragging;
                }

                if (ribbon != null && !registeredRibbons.Contains(ribbon))
                {
                    registeredRibbons.Add(ribbon);
                    ribbon.Disposed -= ribbon_Disposed;
                    ribbon.Disposed += ribbon_Disposed;

                    ribbon.UnMerge -= ribbon_UnMerge;
                    ribbon.UnMerge += ribbon_UnMerge;
                }

                // Disposing the form unregisters it, which removes the handler and its event
                // hooks.
                targetForm.Disposed -= targetForm_Disposed;
                targetForm.Disposed += targetForm_Disposed;
            }
        }

        /// <summary>
        /// A float drag that starts while a dock is in progress ends that dock attempt: the control
        /// box hidden by BeginDocking is shown again and the flag cleared.
        /// </summary>
        private static void manager_FloatMDIChildDragging(object sender, FloatMDIChildDraggingEventArgs e)
        {
            if (!registeredForms.ContainsKey(e.ChildForm))
            {
                return;
            }
            FormLocationHandler h = registeredForms[e.ChildForm];

            // Show control bar after starting float, we needed it
            // just prior in order to drag the form.
            if (h._dockInProgress)
            {
                e.ChildForm.ControlBox = true;
                h._dockInProgress = false;
            }
        }

        /// <summary>
        /// Finishes a dock: clears the in-progress flag, marks the entry as tabbed and reapplies
        /// it, which docks the form if it is still floating.
        /// </summary>
        private static void manager_EndDocking(object sender, FloatingEventArgs e)
        {
            if (e == null || e.ChildForm == null)
            {
                log.Debug("EndDocking: Child form is null");
                if (e.ParentForm != null && e.ParentForm.ActiveMdiChild != null)
                {
                    log.DebugFormat("Active MDI Child: {0}", e.ParentForm.ActiveMdiChild.Name);
                }
                return;
            }

            // Events for forms this class never registered are ignored.
            if (!registeredForms.ContainsKey(e.ChildForm))
            {
                return;
            }
            FormLocationHandler h = registeredForms[e.ChildForm];
            // Cleared before the update, since UpdateFormFromPositioningData returns at once while
            // the flag is set.
            h._dockInProgress = false;

            // we are docking the form, mark it for future use
            FormPositioningData fpdata = positioningData[h._formattedIdentifier];
            // The struct copy is changed and written back; changing it alone would leave the
            // dictionary entry as it was.
            fpdata.IsInTab = true;
            positioningData[h._formattedIdentifier] = fpdata;

            h.UpdateFormFromPositioningData(fpdata);
        }

        /// <summary>
        /// Starts a dock for a registered form: hides its control box and marks the handler so
        /// position updates wait until EndDocking or a float drag.
        /// </summary>
        private static void manager_BeginDocking(object sender, FloatingCancelEventArgs e)
        {
            if (!registeredForms.ContainsKey(e.ChildForm))
            {
                return;
            }
            // We will want to dock - hide the control bar
            // We set this back to true after finished docking
            // for smooth transition.
            e.ChildForm.ControlBox = false;
            FormLocationHandler h = registeredForms[e.ChildForm];
            h._dockInProgress = true;
        }

        /// <summary>
        /// Detaches the handler's form events and forgets the form, but keeps its positioning
        /// entry, so a later form with the same identifier gets the saved geometry.
        /// </summary>
        public static void UnregisterTabForm(Form targetForm)
        {
            if (registeredForms.ContainsKey(targetForm))
            {
                registeredForms[targetForm].RemoveEvents();
                registeredForms.Remove(targetForm);
            }
        }

        private static void ribbon_Disposed(object sender, EventArgs e)
        {
            registeredRibbons.Remove((RibbonControl) sender);
        }

        /// <summary>
        /// Makes a ribbon visible again once it is unmerged from the parent, since ribbons of
        /// tabbed forms are hidden while merged.
        /// </summary>
        private static void ribbon_UnMerge(object sender, RibbonMergeEventArgs e)
        {
            e.MergedChild.Visible = true;
        }

        /// <summary>
        /// Mirror of EndDocking for floating: restores the control box, marks the entry as not
        /// tabbed and reapplies the saved geometry.
        /// </summary>
        private static void manager_EndFloating(object sender, FloatingEventArgs e)
        {
            if (!registeredForms.ContainsKey(e.ChildForm))
            {
                return;
            }

            FormLocationHandler h = registeredForms[e.ChildForm];

            // We need to re-enable the control bar.
            h._targetForm.ControlBox = true;

            // we are floating the form, mark it for future use
            FormPositioningData fpdata = positioningData[h._formattedIdentifier];
            fpdata.IsInTab = false;
            positioningData[h._formattedIdentifier] = fpdata;

            h.UpdateFormFromPositioningData(fpdata);
        }

        /// <summary>
        /// Undoes AttachEvents and the Shown and Disposed hooks; the parent hooks are removed only
        /// when a parent was captured, matching how they were added.
        /// </summary>
        private void RemoveEvents()
        {
            _targetForm.Activated -= target_LocationDataChanged;
            _targetForm.LocationChanged -= target_LocationDataChanged;
            _targetForm.SizeChanged -= target_LocationDataChanged;
            _targetForm.VisibleChanged -= target_VisibleChanged;
            _targetForm.Shown -= target_Shown;

            if (_mdiParent != null)
            {
                _targetForm.FormClosing -= target_FormClosing;
                _mdiParent.VisibleChanged -= MdiParent_VisibleChanged;
            }

            _targetForm.Disposed -= targetForm_Disposed;
        }

        /// <summary>
        /// Hides the control box first so the form enters its tab without its title-bar buttons.
        /// </summary>
        private void DockForm()
        {
            _targetForm.ControlBox = false;
            _tabManager.Dock(_targetForm, _tabManager);
        }

        /// <summary>
        /// Floats the form only if a tab page of the manager holds it; otherwise nothing changes.
        /// </summary>
        private void FloatForm()
        {
            //find XtraMdiTabPage
            XtraMdiTabPage tabPage = null;
            foreach (XtraMdiTabPage page in _tabManager.Pages)
            {
                if (page.MdiChild == _targetForm)
                {
                    tabPage = page;
                    break;
                }
            }
            if (tabPage != null)
            {
                FormPositioningData fpdata = positioningData[_formattedIdentifier];

                _targetForm.ControlBox = true;

                // The form is floated at its saved location; the size is applied afterwards by
                // UpdateFormFromPositioningData.
                _tabManager.Float(tabPage, fpdata.Location);

                // A saved minimized state is never restored, so a form never reopens minimized.
                if (fpdata.WindowState != FormWindowState.Minimized)
                {
                    _targetForm.WindowState = fpdata.WindowState;
                }

                // Floated forms get their ribbon made visible again.
                ShowFormRibbon(_targetForm);
            }
        }

        /// <summary>
        /// Only the first RibbonControl among the form's direct child controls is made visible;
        /// nested ribbons are not searched.
        /// </summary>
        private void ShowFormRibbon(Form targetForm)
        {
            //I am looking for ribbon control on the form and show it after it is floated out of tab
            //this is a fix for RibbonForm - ribbon is hidden when a form is in tab manager and we need to show it after form is positioned back to it's original location
            foreach (Control control in targetForm.Controls)
            {
                if (control is RibbonControl)
                {
                    control.Visible = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Applies saved data in a fixed order: wait out a dock, make sure the starting position
        /// exists, switch between tab and float to match IsInTab, then place the form on screen and
        /// set its state.
        /// </summary>
        private void UpdateFormFromPositioningData(FormPositioningData data)
        {
            // We are still trying to dock the window - postpone update
            if (_dockInProgress)
            {
                return;
            }
            
            // We haven't initialized the starting position - don't update
            if (!_startingPositionSet)
            {
                SetStartingPosition();
                return;
            }
            // Reaching this point means no dock is pending and the starting position was already
            // set by an earlier call.
            log.Debug("UpdateFormFromPositioningData called");
            
            // Forms registered without a manager skip tab switching and are only positioned.
            if (_tabManager != null)
            {
                // we have been docked and are open
                if (data.IsInTab && _tabManager.FloatForms.Contains(_targetForm))
                {
                    // A tabbed form has no free geometry to set, so the method stops after
                    // docking.
                    DockForm();
                    return;
                }
                    // we have floated and are open
                else if (!data.IsInTab && !_tabManager.FloatForms.Contains(_targetForm))
                {
                    // After floating, execution falls through so the saved location and size are
                    // applied to the new floating window.
                    FloatForm();
                }
            }

            // and make sure the form position makes sense, i.e. it's not off screen
            bool isInScreen = false;
            // The saved rectangle must overlap at least one monitor; e.g. location (5000,100) with
            // size 800x600 on a single 1920x1080 screen spans x 5000 to 5800, overlaps nothing,
            // and is rejected.
            foreach (Screen screen in Screen.AllScreens)
            {
                Rectangle r = new Rectangle(data.Location, data.Size);
                if (screen.Bounds.IntersectsWith(r))
                {
                    isInScreen = true;
                    break;
                }
            }

            if (isInScreen)
            {
                _targetForm.Location = data.Location;
                _targetForm.Size = data.Size;
            }
            else if (_mdiParent != null)
            {
                // A rejected position puts the form at its MDI parent's location and keeps its
                // size; a form with no parent stays where it is.
                _targetForm.Location = _mdiParent.Location;
            }
            
            // Window state is applied only to floating forms and, as in FloatForm, a minimized
            // state is skipped.
            if(!data.IsInTab && data.WindowState != FormWindowState.Minimized)
            {
                _targetForm.WindowState = data.WindowState;
            }

            _targetForm.Refresh();
        }

        /// <summary>
        /// The first Shown event establishes or restores the starting position.
        /// </summary>
        private void target_Shown(object sender, EventArgs e)
        {
            SetStartingPosition();
        }

        /// <summary>
        /// Forgetting a disposed manager lets a new manager with a later registration be hooked
        /// again.
        /// </summary>
        private static void manager_Disposed(object sender, EventArgs e)
        {
            registeredMdiManagers.Remove((XtraTabbedMdiManager) sender);
        }

        /// <summary>
        /// Routed through UnregisterTabForm so the handler's events are removed and the form leaves
        /// the static map.
        /// </summary>
        private static void targetForm_Disposed(object sender, EventArgs e)
        {
            UnregisterTabForm((Form) sender);
        }

        /// <summary>
        /// Floating children are hidden and shown along with their MDI parent; tabbed children are
        /// left alone, and forms never positioned have no entry and are skipped.
        /// </summary>
        private void MdiParent_VisibleChanged(object sender, EventArgs e)
        {
            log.Debug("MdiParent_VisibleChanged called");
            if (!positioningData.ContainsKey(_formattedIdentifier) || positioningData[_formattedIdentifier].IsInTab)
            {
                return;
            }

            if (_mdiParent.Visible)
            {
                _targetForm.Show();
            }
            else
            {
                _targetForm.Hide();
            }
        }

        /// <summary>
        /// Turns a user close of a floating form into docking it back into its tab; tabbed forms
        /// and other close reasons close normally.
        /// </summary>
        private void target_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = (Form)sender;
            // Only user-initiated closes are intercepted; closes from code or on shutdown pass
            // through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // We want to prevent addon windows from auto-docking. As a result, for addon we will
                // ignore all closing events apart from scripting-generated
                bool addonNotClosingProgrammatically = !(form is AddonForm && ((AddonForm)form).IsClosingProgrammatically);

                // Only a floating window docks back; a window in its tab closes.
                if (addonNotClosingProgrammatically && form.MdiParent == null)
                {
                    // The close is cancelled only for a floating form (no MdiParent) and not for
                    // an AddonForm whose IsClosingProgrammatically is true, which is allowed to
                    // close.
                    e.Cancel = true;

                    FormPositioningData fpdata = positioningData[_formattedIdentifier];
                    fpdata.IsInTab = true;
                    positioningData[_formattedIdentifier] = fpdata;
                    DockForm();
                }
            }
        }

        /// <summary>
        /// When a floating form becomes visible its saved geometry is reapplied; hiding or tabbed
        /// forms are ignored.
        /// </summary>
        private void target_VisibleChanged(object sender, EventArgs e)
        {
            log.Debug("target_VisibleChanged called");
            if (!positioningData.ContainsKey(_formattedIdentifier))
            {
                return;
            }

            Form window = (Form)sender;
            FormPositioningData fpdata = positioningData[_formattedIdentifier];
            if (!window.Visible || fpdata.IsInTab)
            {
                return;
            }

            UpdateFormFromPositioningData(fpdata);
        }

        /// <summary>
        /// Records the form's current geometry into its entry; it is the writer side of the data
        /// that UpdateFormFromPositioningData reads.
        /// </summary>
        private void target_LocationDataChanged(object sender, EventArgs e)
        {
            Form window = (Form) sender;
            // Hidden forms, forms without an entry and forms whose starting position has not been
            // applied yet are not recorded.
            if (!window.Visible || !positioningData.ContainsKey(_formattedIdentifier) || !_startingPositionSet)
            {
                return;
            }

            FormPositioningData fpdata = positioningData[_formattedIdentifier];

            // A tabbed form's bounds come from the tab, so recording them would overwrite the
            // floating geometry.
            if (fpdata.IsInTab)
            {
                return;
            }

            // Check if window location / size is within the current screen, as 
            // change recording size can be triggered by windows changing id
            bool isInScreen = false;
            // Bounds that overlap no monitor are not saved, so a form moved fully off-screen keeps
            // its last good position.
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.Bounds.IntersectsWith(window.Bounds))
                {
                    isInScreen = true;
                    break;
                }
            }

            if (isInScreen)
            {
                // if we are in the normal state, we record the current
                // location. if we are maximised or minimised, we don't save
                // the location because we wouldn't get the restored position out again
                if (window.WindowState == FormWindowState.Normal)
                {
                    // Only the normal state records bounds; e.g. maximizing a form at (100,100)
                    // sized 800x600 saves state Maximized but keeps (100,100) and 800x600 for
                    // restoring later.
                    fpdata.Location = window.Location;
                    fpdata.Size = window.Size;
                }
                // A minimized state is never stored, so the entry keeps the last normal or
                // maximized state.
                if (window.WindowState != FormWindowState.Minimized)
                {
                    fpdata.WindowState = window.WindowState;
                }

                positioningData[_formattedIdentifier] = fpdata;
            }
        }

        #region Component Designer generated code
       
        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the designer-created container; the form event hooks are removed only by
        /// UnregisterTabForm or a change of TargetForm.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
