using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using RalbeTec.ILLiad.Client.Providers;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The staff member's layouts of grids, layout controls and toolbars, each under a key such as
    /// "FormStatuses/gridViewSystem". Registering a control applies the saved layout for its key;
    /// SaveLayouts writes the current layouts of all registered controls to the staff member's
    /// layout file (in the user's application data folder), when the staff member may edit layouts.
    /// A grid's layout is its columns' order, visibility and width; other controls are asked for
    /// their layout through SaveLayoutToStream/RestoreLayoutFromStream where they have them.
    /// </summary>
    public static class Layouts
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Dictionary<object, string> registrations = new Dictionary<object, string>();
        private static readonly Dictionary<object, string> defaults = new Dictionary<object, string>();
        private static readonly Dictionary<object, string> committed = new Dictionary<object, string>();
        private static Dictionary<string, string> saved = new Dictionary<string, string>();
        private static string username;
        private static bool canEdit;

        /// <summary>
        /// The folder of the layout files; by default RalbeTec/ILLiad/Layouts in the application data folder.
        /// </summary>
        public static string LayoutFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RalbeTec", "ILLiad", "Layouts");

        /// <summary>
        /// True when a registered control's layout differs from the last committed or saved one.
        /// </summary>
        public static bool HasChanges
        {
            get { return registrations.Keys.Any(control => Capture(control) != Get(committed, control)); }
        }

        /// <summary>
        /// Forgets the layouts read so far and reads the staff member's layout file; the layouts of
        /// already registered controls are applied again.
        /// </summary>
        public static void LoadLayouts(string staffUsername, bool canEditLayouts)
        {
            username = staffUsername;
            canEdit = canEditLayouts;
            saved = new Dictionary<string, string>();
            string file = LayoutFile(staffUsername);
            if (File.Exists(file))
            {
                try
                {
                    foreach (XElement layout in XDocument.Load(file).Root.Elements("Layout"))
                    {
                        saved[(string)layout.Attribute("Key")] = layout.Value;
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Could not read the layouts in {0} ({1}).", file, ex.Message);
                }
            }
            foreach (KeyValuePair<object, string> registration in registrations.ToList())
            {
                Restore(registration.Key, saved.ContainsKey(registration.Value) ? saved[registration.Value] : Get(defaults, registration.Key));
            }
        }

        public static void RegisterLayout(object control, string key)
        {
            if (control == null)
            {
                return;
            }
            if (!registrations.ContainsKey(control))
            {
                defaults[control] = Capture(control);
                Component component = control as Component;
                if (component != null)
                {
                    component.Disposed += (s, e) => Unregister(control);
                }
                Control winControl = control as Control;
                if (winControl != null)
                {
                    winControl.Disposed += (s, e) => Unregister(control);
                }
            }
            registrations[control] = key;
            string layout;
            if (saved.TryGetValue(key, out layout))
            {
                Restore(control, layout);
            }
            committed[control] = Capture(control);
        }

        /// <summary>Registers the control under a new key (e.g. after its content changed).</summary>
        public static void UpdateLayoutRegistration(object control, string key)
        {
            RegisterLayout(control, key);
        }

        public static bool Contains(object control)
        {
            return control != null && registrations.ContainsKey(control);
        }

        /// <summary>Puts the layout the control had when it was registered back.</summary>
        public static void RestoreDefault(object control)
        {
            string layout;
            if (control != null && defaults.TryGetValue(control, out layout))
            {
                Restore(control, layout);
            }
        }

        /// <summary>
        /// Takes the current layouts as the unchanged state, so HasChanges reports only later edits.
        /// </summary>
        public static void CommitLayouts()
        {
            foreach (object control in registrations.Keys.ToList())
            {
                committed[control] = Capture(control);
            }
        }

        /// <summary>
        /// Writes the layouts of the registered controls, with the saved ones of controls not open
        /// now, to the staff member's layout file. Nothing is written for a staff member who may not
        /// edit layouts.
        /// </summary>
        public static void SaveLayouts()
        {
            if (!canEdit || string.IsNullOrEmpty(username))
            {
                return;
            }
            foreach (KeyValuePair<object, string> registration in registrations)
            {
                string layout = Capture(registration.Key);
                if (layout != null)
                {
                    saved[registration.Value] = layout;
                }
            }
            Directory.CreateDirectory(LayoutFolder);
            new XDocument(new XElement("Layouts", saved.Select(s => new XElement("Layout", new XAttribute("Key", s.Key), s.Value)))).Save(LayoutFile(username));
            CommitLayouts();
        }

        /// <summary>
        /// Lets the provider mark the editors of the layout control whose values the user changed;
        /// an editor the designer already excluded (SetProviderEnabled false) stays excluded.
        /// </summary>
        public static void AddModifiedFieldHandling(Control layoutControl, ModifiedFieldExtenderProvider provider)
        {
            foreach (Control control in layoutControl.Controls)
            {
                if (control is BaseEdit)
                {
                    // Registers the editor, enabled, unless it is registered already.
                    provider.GetProviderEnabled(control);
                }
                else if (control.HasChildren)
                {
                    AddModifiedFieldHandling(control, provider);
                }
            }
        }

        private static void Unregister(object control)
        {
            registrations.Remove(control);
            defaults.Remove(control);
            committed.Remove(control);
        }

        private static string Get(Dictionary<object, string> layouts, object control)
        {
            string layout;
            return layouts.TryGetValue(control, out layout) ? layout : null;
        }

        private static string LayoutFile(string staffUsername)
        {
            string name = new string((staffUsername ?? string.Empty).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            return Path.Combine(LayoutFolder, name + ".xml");
        }

        private static string Capture(object control)
        {
            GridView view = control as GridView;
            if (view != null)
            {
                return string.Join(";", view.Columns.Cast<GridColumn>().Select(c => string.Format("{0},{1},{2}", c.FieldName, c.VisibleIndex, c.Width)));
            }
            MethodInfo save = control.GetType().GetMethod("SaveLayoutToStream", new[] { typeof(Stream) });
            if (save == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                save.Invoke(control, new object[] { stream });
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        private static void Restore(object control, string layout)
        {
            if (layout == null)
            {
                return;
            }
            try
            {
                GridView view = control as GridView;
                if (view != null)
                {
                    foreach (string[] column in layout.Split(';').Select(c => c.Split(',')).Where(c => c.Length == 3))
                    {
                        GridColumn gridColumn = view.Columns.ColumnByFieldName(column[0]);
                        if (gridColumn != null)
                        {
                            gridColumn.Width = int.Parse(column[2]);
                            gridColumn.VisibleIndex = int.Parse(column[1]);
                        }
                    }
                    return;
                }
                MethodInfo restore = control.GetType().GetMethod("RestoreLayoutFromStream", new[] { typeof(Stream) });
                if (restore != null)
                {
                    using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(layout)))
                    {
                        restore.Invoke(control, new object[] { stream });
                    }
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Could not apply a saved layout ({0}).", ex.Message);
            }
        }
    }
}
