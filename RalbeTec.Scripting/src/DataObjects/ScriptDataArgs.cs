using System;

namespace RalbeTec.Scripting.DataObjects
{
    /// <summary>
    /// Raised by a data object's Save; SourceValue is the wrapped record (a DataRow or a domain
    /// object) that the host writes back.
    /// </summary>
    public class ScriptDataSavedArgs : EventArgs
    {
        public object SourceValue { get; private set; }

        public ScriptDataSavedArgs(object sourceValue)
        {
            SourceValue = sourceValue;
        }
    }

    /// <summary>
    /// Raised after a field was set through a data object.
    /// </summary>
    public class ScriptDataUpdatedArgs : EventArgs
    {
        public string FieldName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }

        public ScriptDataUpdatedArgs(string fieldName, object oldValue, object newValue)
        {
            FieldName = fieldName;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }

    /// <summary>
    /// Raised before a field is set; a handler clears IsValid to refuse the new value.
    /// </summary>
    public class ScriptDataValidationArgs : EventArgs
    {
        public string FieldName { get; private set; }
        public Type FieldType { get; private set; }
        public object NewValue { get; private set; }
        public bool IsValid { get; set; }

        public ScriptDataValidationArgs(string fieldName, Type fieldType, object newValue)
        {
            FieldName = fieldName;
            FieldType = fieldType;
            NewValue = newValue;
            IsValid = true;
        }
    }

    /// <summary>
    /// Raised when an addon asks a data object for a field it does not have.
    /// </summary>
    public class ScriptDataException : Exception
    {
        public ScriptDataException(string message) : base(message)
        {
        }
    }
}
