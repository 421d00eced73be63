namespace RalbeTec.ILLiad.CustomizationManager.Providers
{
    using RalbeTec.ILLiad.EventArguments;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Provides advanced modified fields tracking
    /// </summary>
    [ProvideProperty("ProviderEnabled", typeof(Object))]
    public class ModifiedFieldExtenderProvider : Component , IExtenderProvider
    {
        /// <summary>
        /// Holds one entry per extended editor, with its baseline value, its enabled flag and the
        /// color it reverts to. Entries are added lazily by the Get, Set and Override calls and are
        /// never removed.
        /// </summary>
        private Dictionary<BaseEdit, OriginalControlSettings> _originalValues;
        /// <summary>
        /// Holds the editors that currently differ from their baseline. HasChanges depends on this
        /// list being non-empty.
        /// </summary>
        private List<BaseEdit> _modifiedEditors;
        private EventHandler _changedEventHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.ComponentModel.Component"/> class.
        /// </summary>
        public ModifiedFieldExtenderProvider()
        {
            _originalValues = new Dictionary<BaseEdit, OriginalControlSettings>();
            _modifiedEditors = new List<BaseEdit>();
            // This delegate is created but never attached. Initialize subscribes a fresh delegate
            // instead.
            _changedEventHandler = new EventHandler(editor_EditValueChanged);
        }

        /// <summary>
        /// Called when the edit state changes
        /// </summary>
        public event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        /// <summary>
        /// Reflects the status of whether or not the component is actively monitoring the forms controls
        /// </summary>
        /// <value>
        /// <c>true</c> if [monitoring active]; otherwise, <c>false</c>.
        /// </value>
        public bool MonitoringActive
        {
            get
            {
                return _monitoringActive;
            }
        }
        private bool _monitoringActive = true;

        /// <summary>
        /// Reflects the whether or not to alert for read-only controls changes
        /// </summary>
        /// <value>
        /// <c>true</c> if [ignore read only]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool IgnoreReadOnly
        {
            get 
            { 
                return _ignoreReadOnly;
            }

            set
            {
                _ignoreReadOnly = value;
            }
        }
        private bool _ignoreReadOnly = true;

        /// <summary>
        /// Gets or sets the highlight color.
        /// </summary>
        /// <value>
        /// The highlight color.
        /// </value>
        [DefaultValue(typeof(Color), "0xFFFF8C")]
        public Color HighlightColor
        {
            get
            {
                return _highlightColor;
            }

            set
            {
                _highlightColor = value;
            }
        }
        private Color _highlightColor = Color.FromArgb(255, 255, 140);
        #region Public Methods

        /// <summary>
        /// Gets a value indicating whether this instance has changes.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has changes; otherwise, <c>false</c>.
        /// </value>
        public bool HasChanges
        {
            get
            {
                return _modifiedEditors.Count > 0;
            }
        }

        /// <summary>
        /// Gets the provider binding.
        /// </summary>
        /// <param name="extendee">The extendee.</param>
        /// <returns></returns>
        public bool GetProviderEnabled(Object extendee)
        {
            BaseEdit tempEditor = (BaseEdit)extendee;
            if (!_originalValues.ContainsKey(tempEditor))
            {
                // Reading the property for an editor that has no entry yet registers it as
                // enabled, using its current value as the baseline.
                _originalValues.Add(tempEditor, new OriginalControlSettings(true, tempEditor.EditValue, Color.Empty));
            }

            return _originalValues[tempEditor].ProviderEnabled;
        }


        /// <summary>
        /// Sets the provider binding.
        /// </summary>
        /// <param name="extendee">The extendee.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public void SetProviderEnabled(Object extendee, bool value)
        {
            BaseEdit tempEditor = (BaseEdit)extendee;
            if (!_originalValues.ContainsKey(tempEditor))
            {
                _originalValues.Add(tempEditor, new OriginalControlSettings(true, tempEditor.EditValue, Color.Empty));
            }

            _originalValues[tempEditor].ProviderEnabled = value;
        }

        /// <summary>
        /// Overrides an editors base value.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="overriddenValue">The rebound value.</param>
        public void OverrideOriginalEditValue(BaseEdit editor, object overriddenValue)
        {
            if (!_originalValues.ContainsKey(editor))
            {
                _originalValues.Add(editor, new OriginalControlSettings(true, editor.EditValue, Color.Empty));
            }

            // Replaces the baseline only. The highlight state is not recomputed until the editor's
            // value next changes.
            _originalValues[editor].OriginalEditValue = overriddenValue;
        }

        #region Event Handlers

        /// <summary>
        /// The event handler for an editors value being changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            BaseEdit editor = (BaseEdit)sender;
            if (!_monitoringActive)
            {
                return;
            }

            // Despite its name, read-only editors are skipped only when IgnoreReadOnly is false.
            // With the default of true, they are tracked.
            if (editor.Properties.ReadOnly && !_ignoreReadOnly)
            {
                return;
            }

            if (IsEditorModified(editor))
            {
                editor.BackColor = _highlightColor;
                // The event fires only when the editor moves into or out of the modified list.
                // Repeated edits on an editor that is already modified do not raise it.
                if (!_modifiedEditors.Contains(editor))
                {
                    _modifiedEditors.Add(editor);
                    FireChangeStateUpdated();
                }
            }
            else
            {
                // Editors reach this handler only through Initialize, which subscribes only
                // editors already in _originalValues, so this lookup has a key.
                editor.BackColor = _originalValues[editor].OriginalColor;
                if (_modifiedEditors.Contains(editor))
                {
                    _modifiedEditors.Remove(editor);
                    FireChangeStateUpdated();
                }
            }
        }

        /// <summary>
        /// Fires the state has changed event
        /// </summary>
        private void FireChangeStateUpdated()
        {
            if (this.ChangeStateUpdated != null)
            {
                this.ChangeStateUpdated(this, new ChangeStateUpdatedEventArgs(this.HasChanges));
            }
        }
        #endregion //Event Handlers

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            foreach (BaseEdit editor in _originalValues.Keys)
            {
                // Each call adds another subscription, so calling Initialize twice makes the
                // handler run twice for every edit. Editors registered after this call are not
                // monitored.
                editor.EditValueChanged += new EventHandler(editor_EditValueChanged);
                if (_originalValues[editor].ProviderEnabled)
                {
                    // Re-baselines enabled editors to their current values, so values loaded
                    // before Initialize do not count as changes.
                    _originalValues[editor].OriginalEditValue = editor.EditValue;
                    // Color.Empty here means that clearing a highlight sets BackColor back to the
                    // default, not to any color the editor had earlier.
                    _originalValues[editor].OriginalColor = Color.Empty;
                }
            }
        }

        /// <summary>
        /// Sets all of the assigned controls to a unmodified state.
        /// </summary>
        public void ResetControls()
        {
            foreach (BaseEdit editor in _originalValues.Keys)
            {
                ResetControl(editor);
            }
        }

        /// <summary>
        /// Sets an editor to an unmodified state.
        /// </summary>
        /// <param name="editor">The control/editor to change.</param>
        public void ResetControl(BaseEdit editor)
        {
            // Disabled editors are left as they are, both their value and their highlight.
            if (_originalValues[editor].ProviderEnabled)
            {
                // Set the orginal edit value to whatever the current is so it ends up being seen as unmodified.
                _originalValues[editor].OriginalEditValue = editor.EditValue;

                // Set the original background color back and then remove it from the modifed collection since we're no longer modified
                editor.BackColor = _originalValues[editor].OriginalColor;
                if (_modifiedEditors.Contains(editor))
                {
                    // ChangeStateUpdated is not raised here, so listeners are not told when
                    // HasChanges becomes false through a reset.
                    _modifiedEditors.Remove(editor);
                }
            }
        }

        /// <summary>
        /// Resets all editor controls to their 'original' values.
        /// </summary>
        /// <remarks>This does not undo highlighted backgrounds</remarks>
        public void UndoAllChanges()
        {
            foreach (BaseEdit editor in _originalValues.Keys)
            {
                UndoChanges(editor);
            }
        }

        /// <summary>
        /// Resets an editor to it's 'original' values.
        /// </summary>
        /// <param name="editor">The control/editor to unmodify.</param>
        /// <remarks>This does not reset the background highlighting</remarks>
        public void UndoChanges(BaseEdit editor)
        {
            // Setting EditValue raises EditValueChanged. While monitoring is active, that handler
            // clears the highlight and updates the list. While monitoring is suspended, the
            // highlight stays.
            editor.EditValue = _originalValues[editor].OriginalEditValue;
        }
        #endregion //Public Methods

        #region Internal Methods
        /// <summary>
        /// Determines whether a control has changed.
        /// </summary>
        /// <param name="editor">The control/editor to check.</param>
        /// <returns><c>true</c> if the editor is modified; otherwise, <c>false</c>.</returns>
        public bool IsEditorModified(BaseEdit editor)
        {
            if (_originalValues[editor].ProviderEnabled)
            {
                // Example: a null baseline against DBNull is unmodified. A null baseline against
                // any other non-null value counts as modified.
                if (_originalValues[editor].OriginalEditValue != null || editor.EditValue != DBNull.Value)
                {
                    // Uses Equals rather than ==, so two boxed values that are equal, such as 5
                    // and 5, compare as unchanged.
                    return (_originalValues[editor].OriginalEditValue != null ? !_originalValues[editor].OriginalEditValue.Equals(editor.EditValue) : editor.EditValue != null);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether a form has changes based on the extended included controls that it has.
        /// </summary>
        /// <returns><c>true</c> if the form has changes; otherwise, <c>false</c>.</returns>
        public bool IsFormChanged()
        {
            return HasChanges;
        }

        /// <summary>
        /// Pauses the component from monitoring the assigned controls.
        /// </summary>
        public void SuspendMonitoring()
        {
            // Edits made while monitoring is suspended are not re-checked when it resumes. They
            // stay unhighlighted until the next change on that editor.
            _monitoringActive = false;
        }

        /// <summary>
        /// Resumes the component's monitoring of the assigned controls.
        /// </summary>
        public void ResumeMonitoring()
        {
            _monitoringActive = true;
        }

        #endregion //Internal Methods

        #region IExtenderProvider Members

        /// <summary>
        /// Specifies whether this object can provide its extender properties to the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to receive the extender properties.</param>
        /// <returns>
        /// true if this object can provide extender properties to the specified object; otherwise, false.
        /// </returns>
        public bool CanExtend(object obj)
        {
            // Only DevExpress BaseEdit editors get the ProviderEnabled property. The Get and Set
            // methods cast to BaseEdit without checking.
            return (obj is BaseEdit);
        }

        #endregion //IExtenderProvider Members

        /// <summary>
        /// The class for holding original settings.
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
