/*
 * Wraps a DataRow so script code can read and write its fields by column name. Each write is first
 * offered to validation handlers, then applied to the row, then reported to update handlers with
 * the old and new values. Save does no storage itself; it only hands the row to save handlers.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using log4net;
using System.Windows.Forms;
using RalbeTec.Scripting.LuaApi;
using System.Xml.Serialization;

namespace RalbeTec.Scripting.DataObjects
{
    public class ScriptDataRowWrapper : IScriptDataObject
    {
        private DataRow _row;
        /// <summary>
        /// When true, SetValue and Save silently do nothing; GetValue still reads normally.
        /// </summary>
        private Boolean _readOnly;

        public Boolean ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value; 
            }
        }

        public DataRow Row
        {
            get { return _row; }
            set
            {
                if (this._row == value)
                {
                    return;
                }
                _row = value;
                
            }
        }

        /// <summary>
        /// The public events forward to the private events declared at the end of the class, which
        /// Validate, Update and Save raise.
        /// </summary>
        public event EventHandler<ScriptDataValidationArgs> OnValidate
        {
            add
            {
                _onValidate += value;
            }
            remove
            {
                _onValidate -= value;
            }
        }
        
        public event EventHandler<ScriptDataUpdatedArgs> OnDataUpdated
        {
            add
            {
                _onUpdate += value;
            }
            remove
            {
                _onUpdate -= value;
            }
        }

        public event EventHandler<ScriptDataSavedArgs> OnSave
        {
            add
            {
                _onSave += value;
            }
            remove
            {
                _onSave -= value;
            }
        }

        public ScriptDataRowWrapper(DataRow value) 
        {
            _row = value;
        }

        public virtual Object GetValue(String fieldName)
        {
            // A null row and an unknown column name both give the same ScriptDataException.
            if (_row == null || !_row.Table.Columns.Contains(fieldName))
            {
                throw new ScriptDataException("The field name provided does not exist for the specific data object.");
            }

            // DBNull is turned into a plain null, so callers never see DBNull.Value from this
            // method.
            if(_row[fieldName] == System.DBNull.Value)
            {
                return null;
            }

            return _row[fieldName];
        }

        public virtual void SetValue(String fieldName, Object newFieldValue)
        {
            // The read-only check comes before the column check, so a bad field name does not
            // throw on a read-only wrapper.
            if(_readOnly)
            {
                return;
            }

            if (_row == null || !_row.Table.Columns.Contains(fieldName))
            {
                throw new ScriptDataException("The field name provided does not exist for the specific data object.");
            }
            // Handlers receive the column's DataType, so they can reject a mismatched value before
            // the row assignment would fail.
            if (!Validate(fieldName, _row.Table.Columns[fieldName].DataType, newFieldValue))
            {
                return;
            }
            try
            {
                // Read straight from the row, so this old value can be DBNull.Value, unlike what
                // GetValue returns.
                Object oldValue = _row[fieldName];
                _row[fieldName] = newFieldValue;
                // Runs only after a successful assignment. An ArgumentException from the row is
                // logged and swallowed, so the caller sees no error and no update event fires.
                Update(fieldName, oldValue, newFieldValue); 
            }
            catch(ArgumentException argException)
            {
                log.ErrorFormat("Failed to set a field value using a script data object.  Field Name: {0}, Object Type: {1}", fieldName, typeof(DataRow).Name);
                log.Error(argException);
            }
        }

        private bool Validate(String fieldName, Type fieldType, Object newValue)
        {
            if (_onValidate  != null)
            {
                ScriptDataValidationArgs valArgs = new ScriptDataValidationArgs(fieldName, fieldType, newValue);
                _onValidate.Invoke(this, valArgs);
                
                // Every handler gets the same args object, so the result is whatever IsValid holds
                // after the last handler has run.
                return valArgs.IsValid;
            }

            return true;//If we don't handle the validation, default it to true
        }

        private void Update(String fieldName, Object oldValue, Object newValue)
        {
            if (_onUpdate != null)
            {
                _onUpdate.Invoke(this, new ScriptDataUpdatedArgs(fieldName, oldValue, newValue));
            }
        }

        public void Save()
        {
            if (!_readOnly && _onSave != null)
            {
                _onSave.Invoke(this, new ScriptDataSavedArgs(_row));
            }
        }

        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #region Events Properties and Members

        event EventHandler<ScriptDataValidationArgs> _onValidate;
        event EventHandler<ScriptDataUpdatedArgs> _onUpdate;
        event EventHandler<ScriptDataSavedArgs> _onSave;

        #endregion
    }
}
