/*
 * Named-field read and write access to a record, with a Save step that raises OnSave.
 */
using System;

namespace RalbeTec.Scripting.DataObjects
{
    public interface IScriptDataObject
    {
        bool ReadOnly { get; }
        object GetValue(string fieldName);
        void SetValue(string fieldName, object value);
        void Save();

        event EventHandler<ScriptDataSavedArgs> OnSave;
    }
}
