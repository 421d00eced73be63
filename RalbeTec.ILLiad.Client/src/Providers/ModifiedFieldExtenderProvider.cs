/*
 * Tracks which DevExpress editors differ from a stored baseline value and tints each changed
 * editor with a highlight colour. An editor enters tracking the first time its ProviderEnabled
 * extender property is read or set, getting an entry with its baseline value and colour.
 * Initialize hooks EditValueChanged on every entry and captures fresh baselines. The change
 * handler compares each value with its baseline, keeps the list of modified editors behind
 * IsFormChanged, and restores the colour when an editor returns to its baseline. ResetControls
 * makes current values the new baselines, and SuspendMonitoring makes the handler ignore changes
 * until ResumeMonitoring.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client.Providers
{
    [ProvideProperty("ProviderEnabled", typeof(object))]
    public class ModifiedFieldExtenderProvider : Component, IExtenderProvider
    {
        private bool monitoringActive = true;
        /// <summary>
        /// When false, read-only editors are skipped by the change handler and never highlighted or
        /// added to the modified list.
        /// </summary>
        private bool ignoreReadOnly = true;
        private Color highlightColor = Color.FromArgb(255, 255, 140);
        private Dictionary<BaseEdit, OriginalControlSettings> originalValues;
        private List<BaseEdit> modifiedEditors;
        private EventHandler changedEventHandler;

        public bool MonitoringActive { get { return monitoringActive; } }

        #region property definitions
        [DefaultValue(false)]
        public bool IgnoreReadOnly
        {
            get { return ignoreReadOnly;  }
            set { ignoreReadOnly = value; }
        }

        [DefaultValue(typeof(Color), "0xFFFF8C")]
        public Color HighlightColor
        {
          get { return highlightColor;  }
          set { highlightColor = value; }
        }
        #endregion

        public ModifiedFieldExtenderProvider()
        {
            originalValues = new Dictionary<BaseEdit, OriginalControlSettings>();
            modifiedEditors = new List<BaseEdit>();
            changedEventHandler = new EventHandler(editor_EditValueChanged);
        }


        #region interface methods
        public bool GetProviderEnabled(object extendee)
        {
            // The cast throws for anything other than a BaseEdit; CanExtend offers the property
            // only to those.
            BaseEdit editor = (BaseEdit)extendee;

            // First access registers the editor as enabled, with its current value as baseline and
            // an empty colour.
            if (!originalValues.ContainsKey(editor))
            {
                originalValues.Add(editor, new OriginalControlSettings(true, editor.EditValue, Color.Empty));
            }

            return originalValues[editor].ProviderEnabled;
        }

        public void SetProviderEnabled(object extendee, bool value)
        {
            BaseEdit editor = (BaseEdit)extendee;

            if (!originalValues.ContainsKey(editor))
            {
                originalValues.Add(editor, new OriginalControlSettings(true, editor.EditValue, Color.Empty));
            }
            originalValues[editor].ProviderEnabled = value;
        }
        #endregion

        #region instance methods
        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            BaseEdit editor = (BaseEdit)sender;

            // While monitoring is suspended, changes neither highlight the editor nor change the
            // modified list.
            if (!monitoringActive) { return; }
            if (editor.Properties.ReadOnly && !ignoreReadOnly) { return; }

            if (IsEditorModified(editor))
            {
                editor.BackColor = highlightColor;
                
                if (!modifiedEditors.Contains(editor))
                {
                    modifiedEditors.Add(editor);
                }
            }
            else
            {
                // OriginalColor is Color.Empty unless set otherwise, which returns the editor to
                // its default background.
                editor.BackColor = originalValues[editor].OriginalColor;
                if (modifiedEditors.Contains(editor))
                    modifiedEditors.Remove(editor);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Must run after every editor has been registered through the extender property; editors
        /// registered later are not hooked.
        /// </summary>
        public void Initialize()
        {
            foreach (BaseEdit editor in originalValues.Keys)
            {
                editor.EditValueChanged += editor_EditValueChanged;
                if (originalValues[editor].ProviderEnabled)
                {
                    // Only enabled editors get a new baseline; disabled ones keep their entry and
                    // are never reported as modified.
                    originalValues[editor].OriginalEditValue = editor.EditValue;
                    originalValues[editor].OriginalColor = Color.Empty;
                }
            }
        }

        public void ResetControls()
        {
            foreach (BaseEdit editor in originalValues.Keys)
            {
                ResetControl(editor);
            }
        }

        /// <summary>
        /// Makes the current value the baseline and clears the highlight; an editor that was never
        /// registered makes the dictionary lookup throw KeyNotFoundException.
        /// </summary>
        public void ResetControl(BaseEdit editor)
        {
            if (originalValues[editor].ProviderEnabled)
            {
                OriginalControlSettings ocs = originalValues[editor];
                ocs.OriginalEditValue = editor.EditValue;
                editor.BackColor = ocs.OriginalColor;
                if (modifiedEditors.Contains(editor))
                {
                    modifiedEditors.Remove(editor);
                }
            }
        }

        public bool IsEditorModified(BaseEdit editor)
        {
            if (originalValues[editor].ProviderEnabled)
            {
                // Null baseline with DBNull current value counts as unchanged without comparing.
                // For example, baseline null and current "x" compares and returns true, while
                // baseline "a" and current DBNull returns true.
                if (originalValues[editor].OriginalEditValue != null || editor.EditValue != DBNull.Value)
                {
                    return !object.Equals(originalValues[editor].OriginalEditValue, editor.EditValue);
                }
            }
            return false;
        }

        /// <summary>
        /// True while any editor is in the modified list, as last updated by the change handler or
        /// a reset.
        /// </summary>
        public bool IsFormChanged()
        {
            return (modifiedEditors.Count > 0);
        }

        public void SuspendMonitoring()
        {
            monitoringActive = false;
        }

        public void ResumeMonitoring()
        {
            monitoringActive = true;
        }
        #endregion

        #region IExtenderProvider Members

        public bool CanExtend(object obj)
        {
            if (obj is BaseEdit)
            {
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Per-editor entry: whether tracking is enabled, the baseline value to compare against,
        /// and the colour to restore.
        /// </summary>
        private class OriginalControlSettings
        {
            public bool ProviderEnabled;
            public object OriginalEditValue;
            public Color OriginalColor;

            public OriginalControlSettings(bool providerEnabled, object editValue, Color color)
            {
                ProviderEnabled = providerEnabled;
                OriginalEditValue = editValue;
                OriginalColor = color;
            }
        }
    }
}
