/*
 * Event data that carries a filter clause node together with a table name and a field name. The
 * constructor sets all three, and each property can be changed later. A setter leaves its field
 * untouched when the new value equals the stored one.
 */
using System;
using DevExpress.XtraEditors.Filtering;

namespace RalbeTec.ILLiad.Client.Controls
{
    public class FilterFieldSelectedEventArgs : EventArgs
    {
        private ClauseNode _workingNode;
        private string _selectedTable;
        private string _selectedField;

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

        /// <summary>
        /// Arguments come in the order node, table, field. None is checked for null, so the event
        /// can carry a null node or null names.
        /// </summary>
        public FilterFieldSelectedEventArgs(ClauseNode workingNode, string selectedTable, string selectedField)
        {
            _workingNode = workingNode;
            _selectedTable = selectedTable;
            _selectedField = selectedField;
        }
    }
}
