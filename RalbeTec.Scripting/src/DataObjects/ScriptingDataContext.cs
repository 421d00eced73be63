using System.Collections.Generic;
using log4net;

namespace RalbeTec.Scripting.DataObjects
{
    /// <summary>
    /// The data objects one script environment works on, keyed by data source name
    /// ("Transaction", "User", ...). Lua reaches the fields through GetFieldValue/SetFieldValue,
    /// or through this object where a handler is given it.
    /// </summary>
    public class ScriptingDataContext
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly Dictionary<string, IScriptDataObject> _dataObjects;

        public ScriptingDataContext(Dictionary<string, IScriptDataObject> dataObjects)
        {
            _dataObjects = dataObjects ?? new Dictionary<string, IScriptDataObject>();
        }

        private IScriptDataObject Find(string dataSource)
        {
            IScriptDataObject dataObject;
            if (dataSource != null && _dataObjects.TryGetValue(dataSource, out dataObject))
            {
                return dataObject;
            }

            log.DebugFormat("Data source {0} could not be found.", dataSource);
            return null;
        }

        public object GetValue(string dataSource, string fieldName)
        {
            var dataObject = Find(dataSource);
            return dataObject == null ? null : dataObject.GetValue(fieldName);
        }

        public void SetValue(string dataSource, string fieldName, object value)
        {
            var dataObject = Find(dataSource);
            if (dataObject != null)
            {
                dataObject.SetValue(fieldName, value);
            }
        }

        public void SaveDataSource(string dataSource)
        {
            var dataObject = Find(dataSource);
            if (dataObject != null)
            {
                dataObject.Save();
            }
        }

        /// <summary>
        /// Sets the object for a data source; null removes it.
        /// </summary>
        public void UpdateObject(string dataSource, IScriptDataObject dataObject)
        {
            lock (_dataObjects)
            {
                if (dataObject == null)
                {
                    _dataObjects.Remove(dataSource);
                }
                else
                {
                    _dataObjects[dataSource] = dataObject;
                }
            }
        }
    }
}
