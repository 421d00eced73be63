/*
 * Adapts a domain record for scripts. Reads and writes go by field name through the record's
 * indexer once HasProperty confirms the field. Writes are silently dropped while ReadOnly is set.
 * Save only raises OnSave with the record, leaving the storing to a subscriber.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.Scripting.DataObjects
{
    /// <summary>
    /// Hands a domain record (Transaction, User, Lender ...) to addons, field by name through the
    /// record's own indexer.
    /// </summary>
    public class ScriptIndexedObjectWrapper : IScriptDataObject
    {
        private readonly IndexedDomainObject _value;

        public bool ReadOnly { get; set; }

        public event EventHandler<ScriptDataSavedArgs> OnSave;

        public ScriptIndexedObjectWrapper(IndexedDomainObject value)
        {
            _value = value;
        }

        public object GetValue(string fieldName)
        {
            if (_value == null || !_value.HasProperty(fieldName))
            {
                throw new ScriptDataException("The field name provided does not exist for the specific data object.");
            }

            return _value[fieldName];
        }

        public void SetValue(string fieldName, object value)
        {
            // ReadOnly is checked first, so a read-only wrapper ignores even an unknown field name
            // instead of rejecting it.
            if (ReadOnly)
            {
                return;
            }

            if (_value == null || !_value.HasProperty(fieldName))
            {
                throw new ScriptDataException("The field name provided does not exist for the specific data object.");
            }

            _value[fieldName] = value;
        }

        public void Save()
        {
            // With ReadOnly set or no subscriber, Save does nothing.
            if (!ReadOnly && OnSave != null)
            {
                OnSave(this, new ScriptDataSavedArgs(_value));
            }
        }
    }
}
