using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using RalbeTec.Configuration;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Helper functions for when we are using a lookup edit as a drop down list.
    /// </summary>
    public static class LookUpEditHelper
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Used to cache if we should show both columns (label name and label value).
        /// </summary>
        private static Dictionary<string, bool> _cachedShowBothColumns = new Dictionary<string, bool>();

        /// <summary>
        /// Binds a lookupedit to a generic collection.
        /// </summary>
        /// <param name="editor">The lookup edit we are binding to.</param>
        /// <param name="dataSource">The data we are binding.</param>
        /// <param name="displayMember">The property or column to use as the display text.</param>
        /// <param name="valueMember">The property or column to use as the hidden value.</param>
        /// <param name="showValueColumn">Whether or not to show the value column.</param>
        public static void BindAsDropDown(LookUpEdit editor, object dataSource, string displayMember, string valueMember, bool showValueColumn = false)
        {
            editor.Properties.DataSource = dataSource;
            editor.Properties.DisplayMember = displayMember;
            editor.Properties.ValueMember = valueMember;

            //Create the display name column
            editor.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo(displayMember, "Display");
            editor.Properties.Columns.Add(column);

            //If the display member and and the value member are not the same, add the column.
            if (displayMember != valueMember)
            {
                column = new LookUpColumnInfo(valueMember, "Value");
                column.Visible = showValueColumn;
                editor.Properties.Columns.Add(column);
            }

            //Don't need a heading - the key and value names are the same. It gets confusing when we show both.
            editor.Properties.ShowHeader = false;
            editor.Properties.ShowLines = false;
            editor.Properties.ShowFooter = false;
        }

        /// <summary>
        /// Binds a lookupedit to a custom dropdown.
        /// </summary>
        /// <param name="editor">The lookup editor we are binding to.</param>
        /// <param name="groupName">The name of the custom dropdown group.</param>
        /// <param name="allowEditOverride">If you pass false it will make it so that you can pick from the dropdown, but you cannot override the default value.</param>
        public static void BindAsCustomDropDown(LookUpEdit editor, string groupName, bool allowEditOverride = true)
        {
            // without a shared server the site is ILL
            string site = "ILL";
            List<CustomDropDownOption> options = new List<CustomDropDownOption>();
            if (Settings.IsSharedServer)
            {
                site = Settings.Site;
            }
            // The options list made above is replaced here; only this list is bound and later
            // extended with typed values.
            options = CustomDropDown.GetCustomDropDown(groupName, site);

            //Bind the control
            BindAsDropDown(editor, options, "LabelName", "LabelValue", ShowBothColumns(options, groupName, site));

            // Overrides the display member set by BindAsDropDown, so the box shows LabelValue
            // while the dropdown lists LabelName first.
            editor.Properties.DisplayMember = "LabelValue";

            if (allowEditOverride)
            {
                editor.Properties.TextEditStyle = TextEditStyles.Standard;
                // The handler is added on every call, so binding the same editor twice adds it
                // twice. One typed value would then be appended once per subscription.
                editor.ProcessNewValue += new ProcessNewValueEventHandler(editor_ProcessNewValue);
            }
            else
            {
                editor.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
        }

        /// <summary>
        /// Adds the current value of the control to the lookup sources.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="editValue">The edit value.</param>
        public static void AddEditValueToLookupSource(LookUpEdit control, string editValue)
        {
            // Null or empty values are ignored. The data source must be the List bound by
            // BindAsCustomDropDown, or the cast throws. A value already present by LabelValue,
            // compared case-sensitively, is not added again.
            if(!string.IsNullOrEmpty(editValue))
            {
                List<CustomDropDownOption> options = (List<CustomDropDownOption>)control.Properties.DataSource;
                if (!options.Exists(dropDown => dropDown.LabelValue == editValue))
                    options.Add(new CustomDropDownOption(string.Empty, string.Empty, editValue, editValue));
            }
        }

        #region Private Helpers
        /// <summary>
        /// Appends the typed text to the bound list with empty extra fields, so it becomes a
        /// selectable option. Setting Handled lets the editor keep the new value instead of
        /// rejecting it.
        /// </summary>
        private static void editor_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            LookUpEdit control = (LookUpEdit)sender;
            List<CustomDropDownOption> options = (List<CustomDropDownOption>)control.Properties.DataSource;
            options.Add(new CustomDropDownOption(string.Empty, string.Empty, e.DisplayValue.ToString(), e.DisplayValue.ToString()));
            e.Handled = true;
        }

        /// <summary>
        /// Only the first call for a group and site computes the result. Later calls reuse it even
        /// if the options have changed since, such as values typed in by staff.
        /// </summary>
        private static bool ShowBothColumns(List<CustomDropDownOption> customDropDowns, string groupName, string site)
        {
            // Example: group "Reason" at site "ILL" gives key "Reason/ILL".
            string key = string.Format("{0}/{1}", groupName, site);
            bool showBothColumns = true;

            if (!_cachedShowBothColumns.ContainsKey(key))
            {
                // We will show the label name if any of the label names and value are not the same
                showBothColumns = (customDropDowns != null && customDropDowns.Exists(dropDown => string.Compare(dropDown.LabelName, dropDown.LabelValue, true) != 0));
                _cachedShowBothColumns.Add(key, showBothColumns);
            }
            else
            {
                showBothColumns = _cachedShowBothColumns[key];
            }

            return showBothColumns;
        }
        #endregion Private Helpers
    }
    
}
