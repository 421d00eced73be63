using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using Microsoft.Win32;

namespace RalbeTec.ILLiad.Client.Components
{
    /// <summary>
    /// Remembers where each kind of window (its type plus a qualifier such as the process type) sat
    /// among the tabs of its MDI parent. Positions are kept per Windows user in the registry.
    /// </summary>
    public class MdiTabOrderManager : Component
    {
        private static readonly Dictionary<string, int> tabPositions = new Dictionary<string, int>();

        private Form form;
        private string key;

        public MdiTabOrderManager()
        {
        }

        public MdiTabOrderManager(IContainer container)
        {
            container.Add(this);
        }

        public XtraTabbedMdiManager TabManager { get; set; }

        /// <summary>The position remembered for a kind of window, or -1.</summary>
        public static int GetPosition(string key)
        {
            int position;
            return tabPositions.TryGetValue(key, out position) ? position : -1;
        }

        /// <summary>
        /// Starts watching the form's tab: its position is remembered when it closes.
        /// </summary>
        public void Initialize(Form form, string qualifier)
        {
            ResetMananger(false);
            this.form = form;
            key = form.GetType().Name + qualifier;
            form.FormClosing += Form_FormClosing;
        }

        public void ResetMananger(bool forget)
        {
            if (form != null)
            {
                form.FormClosing -= Form_FormClosing;
            }
            if (forget && key != null)
            {
                tabPositions.Remove(key);
            }
            form = null;
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form reset by an earlier closing handler (FormRequest clears its request while
            // closing) is no longer watched.
            if (form == null)
            {
                return;
            }
            Form parent = form.MdiParent;
            if (parent == null)
            {
                return;
            }
            int position = Array.IndexOf(parent.MdiChildren, form);
            if (position >= 0)
            {
                tabPositions[key] = position;
            }
        }

        public static void LoadFromRegistry(string registryKey)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKey))
            {
                if (key == null)
                {
                    return;
                }
                foreach (string name in key.GetValueNames())
                {
                    object value = key.GetValue(name);
                    if (value is int)
                    {
                        tabPositions[name] = (int)value;
                    }
                }
            }
        }

        public static void SaveToRegistry(string registryKey)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKey))
            {
                foreach (KeyValuePair<string, int> position in tabPositions)
                {
                    key.SetValue(position.Key, position.Value, RegistryValueKind.DWord);
                }
            }
        }
    }
}
