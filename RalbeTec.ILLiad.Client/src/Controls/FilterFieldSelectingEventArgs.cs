/*
 * Event data that pairs a filter clause node and a table name and a field name with a Cancel flag
 * that handlers can set. The constructor stores the three values and starts Cancel as false. Every
 * property can then be read or replaced, and each setter skips the assignment when the value
 * equals the stored one.
 */
using System;
using DevExpress.XtraEditors.Filtering;

namespace RalbeTec.ILLiad.Client.Controls
{
    public class FilterFieldSelectingEventArgs : EventArgs
    {
        private ClauseNode _workingNode;
        private string _selectedField;
        private string _selectedTable;
        private bool _cancel;

        public ClauseNode WorkingNode
        {
            get { return _workingNode; }
            set
            {
                if (_workingNode == value)
                {
                    return;
                }
                _workingNode = value;
            }
        }

        public string SelectedField
        {
            get { return _selectedField; }
            set
            {
                if (_selectedField == value)
                {
                    return;
                }
                _selectedField = value;
            }
        }

        public string SelectedTable
        {
            get { return _selectedTable; }
            set
            {
                if (_selectedTable == value)
                {
                    return;
                }
                _selectedTable = value;
            }
        }

        public bool Cancel
        {
            get { return _cancel; }
            set
            {
                if (_cancel == value)
                {
                    return;
                }
                _cancel = value;
            }
        }

        /// <summary>
        /// The table name comes before the field name here, the reverse of the field declarations,
        /// so a positional caller passes the table second and the field third.
        /// </summary>
        public FilterFieldSelectingEventArgs(ClauseNode workingNode, string selectedTable, string selectedField)
        {
            _workingNode = workingNode;
            _selectedTable = selectedTable;
            _selectedField = selectedField;
            _cancel = false;
        }
    }
}
