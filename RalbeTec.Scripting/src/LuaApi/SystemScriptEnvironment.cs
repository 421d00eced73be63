/*
 * Runs addon scripts that have no form, so errors go to the log instead of the screen. Script code
 * reaches data through the shared _dataContext field, which each entry point swaps. TriggerHandler
 * sets it for one handler call and then clears it. ProcessDataContexts fetches a batch of contexts
 * through the optional delegate and runs one script function once per context, then puts the
 * earlier context back.
 */
using RalbeTec.Scripting.DataObjects;
using RalbeTec.Scripting.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace RalbeTec.Scripting.LuaApi
{
    public class SystemScriptEnvironment : ScriptEnvironmentBase
	{
        #region Members

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null when the three-argument constructor is used, and then ProcessDataContexts does
        /// nothing.
        /// </summary>
        private readonly GetDataContextsDelegate _getDataContextsDelegate;

        #endregion Members
        public SystemScriptEnvironment(ScriptInfo info, ScriptCommandEventHandler commandHandler, List<ClientScriptMethod> clientScriptMethods)
			: base(null, info, commandHandler, clientScriptMethods)
		{}

        public SystemScriptEnvironment(ScriptInfo info, ScriptCommandEventHandler commandHandler, List<ClientScriptMethod> clientScriptMethods, GetDataContextsDelegate getDataContextsDelegate)
            : this(info, commandHandler, clientScriptMethods)
        {
            this._getDataContextsDelegate = getDataContextsDelegate;
        }

        /// <summary>
        /// Fetches one data context per ID and runs methodName against each in turn by pointing
        /// _dataContext at it, forcing a garbage collection after each run and logging the total
        /// elapsed time. For example, three IDs give three calls of methodName, and each call sees
        /// only its own data.
        /// </summary>
        [RegisterMethod]
        public void ProcessDataContexts(string contextIDType, object contextIDs, string methodName)
        {
            if (this._getDataContextsDelegate != null)
            {
                object[] idArray = ParseArgs(contextIDs);

                List<Dictionary<string, IScriptDataObject>> dataContexts = this._getDataContextsDelegate(contextIDType, idArray);
                List<ScriptingDataContext> wrappedDataObjects = dataContexts.ConvertAll((Dictionary<string, IScriptDataObject> dataObjects) =>
                {
                    return new ScriptingDataContext(dataObjects);
                });

                // Kept so that a caller already running inside a context gets it back once the
                // batch ends.
                ScriptingDataContext previousDataContext = this._dataContext;

                
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                foreach (ScriptingDataContext temp in wrappedDataObjects)
                {
                    this._dataContext = temp;
                    ExecuteFunction(methodName);
                    GC.Collect();
                }
                stopwatch.Stop();
                log.Debug(stopwatch.Elapsed);

                this._dataContext = previousDataContext;
            }
        }

		[RegisterMethod]
		protected void SaveDataSource(string dataSource)
		{
			// Outside a handler or batch the context is null, so the request is only logged.
			if (this._dataContext != null)
			{
				this._dataContext.SaveDataSource(dataSource);
			}
			else
			{
				log.DebugFormat("Data source {0} could not be found.", dataSource);
			}
		}

		protected override void TriggerHandler(string handlerName, Dictionary<string, IScriptDataObject> dataObjects, object args)
		{
			log.DebugFormat("Executing handler - {0}.", handlerName);
			ScriptingDataContext dataContext = new ScriptingDataContext(dataObjects);
			// The context lives only for this handler and is cleared right after the call.
			this._dataContext = dataContext;
			ExecuteFunction(handlerName, args);
			this._dataContext = null;
		}

		protected override void ShowError(string errorMessage)
		{
			// This environment has no form, so the error is only logged.
			log.Error(string.Format("An addon script error has occurred in a system script.  The following error message was returned: {0}", errorMessage));
		}
	}
}
