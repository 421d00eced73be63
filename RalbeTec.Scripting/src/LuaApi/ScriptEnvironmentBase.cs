/*
 * Hosts one addon script in its own Lua engine. Start creates the engine, binds every method
 * marked with RegisterMethodAttribute plus the given client methods, sets package.path and an
 * AddonInfo table, runs the script text and calls its Init function. Host code then calls script
 * functions through ExecuteFunction, and scripts call back into the registered helpers. Two static
 * stores span all environments: static values keyed by addon unique id, and the system event
 * registrations that TriggerSystemEventHandler dispatches and Stop prunes. Subclasses fill in
 * globals, error display, unload work and event handling through virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Reflection;
using System.IO;
using RalbeTec.Scripting.DataAccess;
using LuaInterface;
using log4net;
using System.Data.SqlClient;
using System.Data.OleDb;
using RalbeTec.Scripting.DataObjects;

namespace RalbeTec.Scripting.LuaApi
{
    public class ScriptEnvironmentBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Static values per addon, keyed by ScriptInfo.UniqueID and then by value name. Entries
        /// outlive Stop, and every environment of the same addon sees the same values until
        /// ClearStaticValuesByScriptInfo removes them.
        /// </summary>
        private static readonly Dictionary<String, Dictionary<String, Object>> _staticAddonVariables = new Dictionary<String, Dictionary<String, Object>>();
        /// <summary>
        /// System event registrations from all environments. Every access here locks on the list
        /// itself, and an environment's entries are removed when it stops.
        /// </summary>
        private static readonly List<SystemEventHandlerData> SystemEventHandlers = new List<SystemEventHandlerData>();

        protected Lua _luaEngine;
        protected ScriptInfo _info;
        protected ScriptCommandEventHandler _commandHandler;
        protected ScriptingDataContext _dataContext;
        /// <summary>
        /// Every connection created by a script, which Stop disposes before emptying the list.
        /// </summary>
        protected List<DatabaseConnection> _databaseConnections = new List<DatabaseConnection>();
        protected List<ClientScriptMethod> _clientScriptMethods;


        /// <summary>
        /// True only while ExecuteFunction is running a script function; Stop checks it to defer
        /// teardown.
        /// </summary>
        protected Boolean _engineBusy;
        /// <summary>
        /// Set when Stop is called during a script function call; ExecuteFunction's finally block
        /// then repeats Stop once the call ends.
        /// </summary>
        protected Boolean _unloadPending;
        /// <summary>
        /// Set by Start before loading and cleared by a completed Stop, so a second Stop returns at
        /// once.
        /// </summary>
        protected Boolean _running;


        #region Public Properties

        public Lua LuaEngine
        {
            get { return _luaEngine; }
        }

        public ScriptInfo Info
        {
            get { return _info; }
        }

        public String UniqueId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the event context data for a system event script in the process of handling a system event.
        /// </summary>
        protected Guid EventContextReferenceId
        {
            // Set by TriggerSystemEventHandler for the duration of one handler call and forwarded
            // by ExecuteCommand into each command's event args; it is Guid.Empty outside an event.
            get;
            set;
        }

        #endregion

        #region Constructor
        /// <summary>
        /// info must not be null. The given data objects are wrapped in a data context for this
        /// environment alone, and the engine is not created until Start.
        /// </summary>
        public ScriptEnvironmentBase(Dictionary<string, IScriptDataObject> dataObjects, ScriptInfo info, ScriptCommandEventHandler commandHandler, List<ClientScriptMethod> clientScriptMethods)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            _dataContext = new ScriptingDataContext(dataObjects);
            _info = info;
            _commandHandler = commandHandler;
            _clientScriptMethods = clientScriptMethods;
        }
        #endregion

        #region Core Script Methods
        [RegisterMethod()]
        protected DatabaseConnection CreateDatabaseConnection(String connectionFileName)
        {
            // Relative names are resolved against the addon's config file directory: "db.conn"
            // with config file C:\addons\foo\foo.cfg becomes C:\addons\foo\db.conn.
            if (!Path.IsPathRooted(connectionFileName))
            {
                connectionFileName = Path.Combine(Path.GetDirectoryName(_info.ConfigFile), connectionFileName);
            }

            ConnectionData data = ConnectionData.DecryptFromFile(connectionFileName);

            IDbConnection connection;
            // Only the Sql and Ole connection types are handled. Any other type throws before a
            // connection object exists, so nothing is tracked.
            if (data.ConnectionType == ConnectionTypes.Sql)
            {
                connection = new SqlConnection(data.ConnectionString);
            }
            else if (data.ConnectionType == ConnectionTypes.Ole)
            {
                connection = new OleDbConnection(data.ConnectionString);
            }
            else
            {
                throw new InvalidOperationException("The connection type specified by the provided connection data file is invalid.");
            }
            
            // Tracked so that Stop disposes it along with the engine.
            var result = new DatabaseConnection(connection); 
            _databaseConnections.Add(result);
            return result; 
        }

        [RegisterMethod()]
        protected ManagedDatabaseConnection CreateManagedDatabaseConnection()
        {
            // Receives the configuration's internal table names and is tracked for disposal at
            // Stop, like the other connections.
            var result = new ManagedDatabaseConnection(LuaApi.Configuration.InternalDbTableNames);
            _databaseConnections.Add(result);
            return result;
        }

        [RegisterMethod()]
        protected Object ExecuteCommand(String commandName, Object args)
        {
            log.Debug("ExecuteCommand called.");
            // With no handler the script gets nil back. Otherwise the handler receives the parsed
            // arguments and the current event context id, and whatever it puts in Result is
            // returned to the script.
            if (_commandHandler != null)
            {
                var commandArgs = new ScriptCommandEventArgs(commandName, ParseArgs(args), EventContextReferenceId);
                _commandHandler(this, commandArgs);
                return commandArgs.Result;
            }

            log.Debug("Command handler is null.");
            return null;
        }


        public Object[] ExecuteFunction(String functionName, params Object[] args)
        {
            log.DebugFormat("Executing function {0}.", functionName);
            // Serializes script calls with Start and Stop on the same monitor. The lock is
            // reentrant, so the Stop in the finally block can take it again.
            lock (this)
            {
                try
                {
                    _engineBusy = true;
                    LuaFunction function = _luaEngine.GetFunction(functionName);

                    if (args == null)
                    {
                        args = new object[0];
                    }

                    // A missing function is only logged and the method returns null; a found one
                    // returns every value the Lua function returned.
                    if (function != null)
                    {
                        return function.Call(args);
                    }
                    else
                    {
                        log.ErrorFormat("An error occurred while attempting to execute a Lua script method.  The method '{0}' could not be found.", functionName);
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An unknown error occurred while attempting to execute a Lua script method ({0}).", functionName);
                    log.Error(ex);

                    // Give the script a chance to recover the error and display something other than the default message.
                    log.Debug("Attempting to report error to addon script.");
                    // Errors are handed to the script's own OnError function, wrapped in a
                    // ScriptErrorException. If the script defines no OnError, the error is only
                    // logged; ShowError is used only when OnError itself throws.
                    try
                    {
                        LuaFunction scriptErrorFunction = _luaEngine.GetFunction("OnError");
                        if (scriptErrorFunction != null)
                        {
                            var scriptErrorException = new ScriptErrorException(_info.Name, functionName, ex);
                            scriptErrorFunction.Call(new object[] { scriptErrorException });
                        }
                    }
                    catch (Exception)
                    {
                        log.Error("Failed to report error to addon script.  Using default error handling.");
                        ShowError(String.Format("A Lua script error has occurred.\nAddon: {0}\nMethod: {1}\nDetails: {2}", _info.Name, functionName, ex.Message));
                    }
                }
                finally
                {
                    // Runs after success, a missing function or an error alike, so a Stop
                    // requested during the call is carried out once the engine is idle.
                    _engineBusy = false;
                    if (_unloadPending)
                    {
                        Stop();
                    }
                }
                return null;
            }
        }

        protected Object[] ParseArgs(Object args)
        {
            log.Debug("Parsing arguments.");
            Object[] argsArray;
            // Turns a script argument into the command parameter array: nil gives an empty array,
            // a table gives its values in enumeration order, and any other value becomes a
            // one-element array.
            if (args == null)
            {
                argsArray = new Object[0];
            }
            else if (args.GetType() == typeof(LuaTable))
            {
                // The exact-type check means only a LuaTable itself is unpacked; for example, the
                // table {1, "a"} becomes [1.0, "a"].
                LuaTable argsTable = (LuaTable)args;
                var argsValueEnumerator = argsTable.Values.GetEnumerator();
                argsValueEnumerator.Reset();
                var arguments = new List<object>();
                while (argsValueEnumerator.MoveNext())
                {
                    // Lua 5.4 hands whole numbers over as long; the commands take numbers as double.
                    arguments.Add(argsValueEnumerator.Current is long l ? (object)(double)l : argsValueEnumerator.Current);
                }

                argsArray = arguments.ToArray();
            }
            else
            {
                // A single whole number is widened the same way, so 7 arrives as 7.0.
                argsArray = new[] { args is long n ? (object)(double)n : args };
            }
            return argsArray;
        }

        [RegisterMethod()]
        protected Object GetFieldValue(String dataSource, String fieldName)
        {
            if (_dataContext != null)
            {
                return _dataContext.GetValue(dataSource, fieldName);
            }

            return null;
        }

        [RegisterMethod()]
        protected Object GetSetting(String name)
        {
            // Names match case-insensitively and the first matching setting wins; no match returns
            // an empty string.
            foreach (Setting setting in _info.Settings)
            {
                if (setting.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    // The type is compared lower-cased, so "Number" and "number" behave alike.
                    String type = setting.Type.ToLower();

                    switch (type)
                    {
                        case ("string"):
                            return setting.Value;
                        case ("number"):
                            double number;
                            // Parsed with the current culture: "3.5" returns 3.5, while unparsable
                            // text returns 0 instead of failing.
                            if (double.TryParse(setting.Value, out number))
                            {
                                return number;
                            }
                            return 0;
                        case ("boolean"):
                            bool boolean;
                            // bool.TryParse accepts "true" or "false" in any letter case; anything
                            // else returns false.
                            if (bool.TryParse(setting.Value, out boolean))
                            {
                                return boolean;
                            }
                            return false;
                        default:
                            // Unknown types fall back to the raw text, as "string" does.
                            return setting.Value;
                    }
                }
            }

            return string.Empty;
        }

        [RegisterMethod()]
        protected ScriptEnvironmentBase GetScriptEnvironment()
        {
            return this;
        }

        [RegisterMethod()]
        public void Print(System.Data.DataTable table, string dataSource, string templateDocuments)
        {
            LuaApi.Print(table, dataSource, templateDocuments);
        }

        private void RegisterFunctions()
        {
            log.Debug("Registering script accessible functions");
            Type engineType = GetType();
            // Non-public methods are included so that protected helpers such as
            // CreateDatabaseConnection can be marked and exposed. The runtime type is scanned, so
            // methods of subclasses are found too.
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            MethodInfo[] methods = engineType.GetMethods(flags);

            foreach (MethodInfo method in methods)
            {
                // Inherited attributes count. When the attribute's Name is set, it replaces the
                // method name as the Lua global name.
                object[] attributes = method.GetCustomAttributes(typeof(RegisterMethodAttribute), true);
                foreach (object attribute in attributes)
                {
                    RegisterMethodAttribute registerMethodAttribute = (RegisterMethodAttribute)attribute;
                    String functionName = method.Name;
                    if (!String.IsNullOrEmpty(registerMethodAttribute.Name))
                    {
                        functionName = registerMethodAttribute.Name;
                    }
                    _luaEngine.RegisterFunction(functionName, this, method);
                }
            }

            if (_clientScriptMethods != null)
            {
                // Client methods are bound to their own targets rather than to this environment,
                // under the override name when one was given.
                _clientScriptMethods.ForEach(scriptMethod => _luaEngine.RegisterFunction(scriptMethod.Name, scriptMethod.Target, scriptMethod.MethodInfo));
            }
        }

        [RegisterMethod()]
        protected void SetFieldValue(String dataSource, String fieldName, Object value)
        {
            if (_dataContext != null)
            {
                _dataContext.SetValue(dataSource, fieldName, value);
            }
            else
            {
                log.DebugFormat("Data source {0} could not be found.", dataSource);
            }
        }
        #endregion

        #region Engine Control

        public void Start()
        {
            lock (this)
            {
                // Marked as running before loading, so Stop can tear down even a partly loaded
                // environment.
                _running = true;
                // Each Start builds a new engine and binds all functions into it before any script
                // text runs, so top-level script code can already call the host helpers.
                _luaEngine = new Lua();
                RegisterFunctions();

                log.Debug("Loading addon script text into engine.");

                try
                {
                    StringBuilder preloadScript = new StringBuilder("AddonInfo = {{}};");
                    Dictionary<String, String> preloadVariables = InitializeGlobalVariables() ?? new Dictionary<String, string>();

                    String concatenatedChunk;

                    var paths = new List<string>();

                    if (!string.IsNullOrEmpty(_info.ConfigFile))
                    {
                        // Backslashes are doubled because the path goes inside single-quoted Lua
                        // string literals. C:\addons\foo yields the package.path entry
                        // C:\\addons\\foo\\?.lua, which Lua reads as C:\addons\foo\?.lua.
                        var directory = Path.GetDirectoryName(_info.ConfigFile).Replace("\\", "\\\\");
                        paths.Add(string.Format("{0}\\\\?.lua", directory));
                        // Added with Add, so if the dictionary from InitializeGlobalVariables
                        // already holds Directory, this throws and is reported as a load failure.
                        preloadVariables.Add("Directory", directory);
                    }

                    if (!string.IsNullOrEmpty(LuaApi.Configuration.LocalRootPath))
                    {
                        var rootDir = LuaApi.Configuration.LocalRootPath.Replace("\\", "\\\\");
                        paths.Add(string.Format("{0}\\\\?.lua", rootDir));
                    }

                    // package.path is replaced rather than extended, so require searches only the
                    // addon directory and then the local root; with neither set, the path is
                    // empty.
                    concatenatedChunk = string.Format("package.path = '{0}'", string.Join(";", paths.ToArray()));
                    log.DebugFormat("Executing package initialization chunk: {0}", concatenatedChunk);

                    _luaEngine.DoString(concatenatedChunk);

                    foreach (String variableName in preloadVariables.Keys)
                    {
                        // Each variable becomes a string field of the AddonInfo table, for example
                        // AddonInfo.Directory = 'C:\\addons\\foo';.
                        preloadScript.AppendFormat("AddonInfo.{0} = '{1}';", variableName, preloadVariables[variableName]);
                    }

                    concatenatedChunk = preloadScript.ToString();
                    log.DebugFormat("Executing global variables chunk: {0}", concatenatedChunk);

                    _luaEngine.DoString(concatenatedChunk);

                    _luaEngine.DoString(_info.ScriptText);
                }
                catch (Exception compileException)
                {
                    // Any failure in these chunks or in the script text is reported, and Start
                    // returns with the engine still assigned and _running still set, so a later
                    // Stop still disposes it.
                    log.ErrorFormat("Script compilation failed for addon {0}.", _info.Name ?? "(Unknown addon name)");
                    log.ErrorFormat("Compilation Error: {0}", compileException.Message);
                    ShowError(String.Format("An addon script ({0}) could not be loaded due to an error in the script file(s).\nDetails:{1}", _info.Name, compileException.Message));
                    return;
                }

                log.Debug("Retrieving Init function.");
                LuaFunction initFunction = _luaEngine.GetFunction("Init");

                // A script without Init is stopped at once, which also drops any system event
                // registrations made by its top-level code.
                if (initFunction == null)
                {
                    log.ErrorFormat("An error occurred while attempting to execute a Lua script.  No 'Init' method was found. Addon Name: {0}", _info.Name);
                    ShowError(String.Format("Could not execute Lua script.  No 'Init' method was found.  Addon Name: {0}", _info.Name));
                    Stop();
                    return;
                }

                log.Debug("Calling Init function.");
                try
                {
                    initFunction.Call();
                }
                catch (Exception ex)
                {
                    // An Init failure is reported, but the environment stays running with its
                    // engine and registrations intact.
                    log.ErrorFormat("An error occurred while attempting to execute the init method for addon {0}: {1}", _info.Name, ex.Message);
                    log.Debug(ex);
                    if (ex.InnerException != null)
                    {
                        log.Debug(ex.InnerException);
                    }
                    ShowError(String.Format("Could not execute Lua script.  An error occurred in the 'Init' method.\nAddon Name: {0}\nError: {1}", _info.Name, ex.Message));
                    return;
                }
            }

            
        }

        /// <summary>
        /// Lets subclasses supply extra AddonInfo fields; null is treated as an empty set.
        /// </summary>
        protected virtual Dictionary<String, String> InitializeGlobalVariables()
        {
            return null;
        }

        public virtual void Stop()
        {
            lock (this)
            {
                if (!_running)
                {
                    return;
                }

                log.DebugFormat("Stopping script environment for addon {0}.", _info.Name);
                // During a script call the teardown is only flagged; ExecuteFunction's finally
                // block calls Stop again when the call returns.
                if (_engineBusy)
                {
                    _unloadPending = true;
                }
                else
                {
                    // Cleared first, so a Stop reached again from within Unload returns
                    // immediately.
                    _running = false;
                    _unloadPending = false;
                    // Runs before the engine is disposed, so an override can still use it.
                    Unload();

                    lock (SystemEventHandlers)
                    {
                        // Iterates backwards so that RemoveAt does not shift entries not yet
                        // visited.
                        for (int i = SystemEventHandlers.Count - 1; i >= 0; i--)
                        {
                            if (SystemEventHandlers[i].Environment == this)
                            {
                                SystemEventHandlers.RemoveAt(i);
                            }
                        }
                    }

                    _luaEngine.Dispose();

                    // Connections are disposed newest first and the list is emptied, so a later
                    // Start begins with none.
                    for (int i = _databaseConnections.Count - 1; i >= 0; i--)
                    {
                        _databaseConnections[i].Dispose();
                        _databaseConnections.RemoveAt(i);
                    }
                }

            }
        }
        #endregion

        [RegisterMethod()]
        public void LogDebug(String message)
        {
            log.Debug(message);
        }

        [RegisterMethod()] 
        public void LogInfo(String message)
        {
            log.InfoFormat("[{0}] {1}", Info.Name?? "(Unknown Addon Name)", message);
        }

        [RegisterMethod()]
        public void SetStaticValue(String name, Object value)
        {
            // Values are stored per addon unique id, not per environment, so another environment
            // of the same addon reads what this one stores. Setting an existing name overwrites
            // its value.
            if (!_staticAddonVariables.ContainsKey(_info.UniqueID))
            {
                _staticAddonVariables.Add(_info.UniqueID, new Dictionary<string, object>());
            }

            Dictionary<String, Object> addonValues = _staticAddonVariables[_info.UniqueID];
            if (addonValues.ContainsKey(name))
            {
                addonValues[name] = value;
            }
            else
            {
                addonValues.Add(name, value);
            }
        }

        [RegisterMethod()]
        public Object GetStaticValue(String name)
        {
            // Returns nil to the script when the addon or the name has no stored value.
            if (_staticAddonVariables.ContainsKey(_info.UniqueID) && _staticAddonVariables[_info.UniqueID].ContainsKey(name))
            {
                return _staticAddonVariables[_info.UniqueID][name];
            }

            return null;
        }

        [RegisterMethod()]
        public Object GetSharedValue(String dataSource, String name)
        {
            // Reads the configuration's shared data context, which all environments share, rather
            // than this environment's own context.
            return LuaApi.Configuration.SharedDataContext.GetValue(dataSource, name);
        }

        /// <summary>
        /// Empty in the base class; subclasses run the named script handler for a system event.
        /// </summary>
        protected virtual void TriggerHandler(String handlerName, Dictionary<string, IScriptDataObject> dataObjects, Object args)
        {
        }

        public static void TriggerSystemEventHandler(String eventName, Dictionary<string, IScriptDataObject> dataObjects, Object args, Guid contextReferenceId)
        {
            lock (SystemEventHandlers)
            {
                // Iterates over a copy so handlers may add or remove registrations while the event
                // is dispatched. The Contains check skips a handler that was removed earlier in
                // the same pass.
                new List<SystemEventHandlerData>(SystemEventHandlers).ForEach(handler =>
                {
                    if (SystemEventHandlers.Contains(handler) && handler.EventName.Equals(eventName, StringComparison.OrdinalIgnoreCase))
                    {
                        log.DebugFormat("Triggering {0} event in {1} addon.", eventName, handler.Environment.Info.Name ?? "(Unknown Addon Name)");

                        // The context id is set only for this handler's call, so ExecuteCommand
                        // calls made during it carry the id; it is reset to Guid.Empty afterwards.
                        handler.Environment.EventContextReferenceId = contextReferenceId;
                        handler.Environment.TriggerHandler(handler.HandlerName, dataObjects, args);
                        handler.Environment.EventContextReferenceId = Guid.Empty;

                        log.DebugFormat("Completed {0} event in {1} addon.", eventName, handler.Environment.Info.Name ?? "(Unknown Addon Name)");
                    }
                });
            }
        }


        /// <summary>
        /// Empty in the base class, so errors are only logged unless a subclass displays them.
        /// </summary>
        protected virtual void ShowError(String errorMessage)
        {}

        protected virtual void Unload()
        {}

        /// <summary>
        /// Drops every static value stored for the addon, across all of its environments.
        /// </summary>
        internal static void ClearStaticValuesByScriptInfo(ScriptInfo info)
        {
            _staticAddonVariables.Remove(info.UniqueID);
        }

        [RegisterMethod()]
        protected void RegisterSystemEventHandler(String eventName, String handlerName)
        {
            lock (SystemEventHandlers)
            {
                // Only system addons are limited to one registration per event, and only against
                // other system addons; other addon types may register any number of times,
                // duplicates included. For example, when two system addons register for "Save" in
                // any letter case, the second one throws.
                if (Info.Type == ScriptType.System && SystemEventHandlers.Exists(handler => handler.EventName.Equals(eventName, StringComparison.OrdinalIgnoreCase) && handler.Environment.Info.Type == ScriptType.System))
                {
                    log.ErrorFormat("System addon {0} attempted to register for the {1} system event, but another addon has already been registered for it.", _info.Name, eventName);
                    throw new ArgumentException(String.Format("Another addon is already registered for the {0} event.  Only one system addon may register for a given event.", eventName));
                }

                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("Addon {0} registered for the {1} system event.", _info.Name, eventName);
                }

                SystemEventHandlerData data = new SystemEventHandlerData();
                data.EventName = eventName;
                data.HandlerName = handlerName;
                data.Environment = this;

                SystemEventHandlers.Add(data);
            }
        }

        [RegisterMethod()]
        protected void RemoveSystemEventHandler(String eventName)
        {
            log.DebugFormat("Removing {0} addon's registration for the {1} system event.", _info.Name, eventName);

            lock (SystemEventHandlers)
            {
                // Removes every registration this environment holds for the event, whatever its
                // handler name; event names match case-insensitively.
                SystemEventHandlers.RemoveAll(handler => handler.Environment == this && handler.EventName.Equals(eventName, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
