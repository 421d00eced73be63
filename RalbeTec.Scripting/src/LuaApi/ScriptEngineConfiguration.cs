/*
 * Holds the engine-wide settings that script environments read through LuaApi.Configuration. The
 * local root path feeds each environment's package.path, and the internal table names go to every
 * managed database connection. The shared data context backs GetSharedValue. The constructor fills
 * only the addon directory, data delegate and table names, and every other member stays null until
 * assigned. The exception is the shared data context, which starts as an empty context and cannot
 * be set to null. Most setters skip the assignment when the new value equals the current one.
 */
using System;
using System.Collections.Generic;
using RalbeTec.Scripting.DataAccess;
using RalbeTec.Scripting.DataObjects;
using RalbeTec.Scripting.DatabaseRepository;

namespace RalbeTec.Scripting.LuaApi
{
    public class ScriptEngineConfiguration
    {
        #region Member Variables

        private string _sharedAddonDirectory;
        private string _localRootPath;
        private List<String> _internalDbTableNames;
        private List<ScriptInfo> _initialScripts;
        private List<ClientScriptMethod> _sharedClientMethods;
        /// <summary>
        /// Created up front with no data objects, so GetSharedValue has a context to read even when
        /// the host never assigns one.
        /// </summary>
        private ScriptingDataContext _sharedDataContext = new ScriptingDataContext(null);
        private DataDelegate _dataDelegate;
        private RequestResource _resourceDelegate;
        private ScriptCommandEventHandler _systemCommandEventHandler;
        private GetDataContextsDelegate _getDataContextsDelegate;
        private PrintDelegate _printDelegate;

        #endregion

        #region Public Properties

        public String SharedAddonDirectory
        {
            get { return _sharedAddonDirectory; }
            set
            {
                if (_sharedAddonDirectory == value)
                {
                    return;
                }

                _sharedAddonDirectory = value;
            }
        }

        public String LocalRootPath
        {
            get { return _localRootPath; }
            set
            {
                if (_localRootPath == value)
                {
                    return;
                }

                // Trailing slashes and backslashes are removed so environments can append their
                // own separator: "C:\addons\\" becomes "C:\addons" and "C:/addons/" becomes
                // "C:/addons". Null, empty or whitespace-only input clears the path, which leaves
                // it out of package.path.
                if (!String.IsNullOrWhiteSpace(value))
                {
                    _localRootPath = value.TrimEnd('/', '\\');
                }
                else
                {
                    _localRootPath = null;
                }
            }
        }

        public List<String> InternalDbTableNames
        {
            get
            {
                return _internalDbTableNames;
            }
            set
            {
                if (_internalDbTableNames == value)
                {
                    return;
                }

                // The caller's list is kept by reference and sorted in place, so the caller sees
                // its own list reordered. Null is replaced by an empty list, so after this setter
                // readers get a list rather than null.
                if (value != null)
                {
                    _internalDbTableNames = value;
                    _internalDbTableNames.Sort();
                }
                else
                {
                    _internalDbTableNames = new List<string>();
                }
            }
        }

        public List<ScriptInfo> InitialScripts
        {
            get { return _initialScripts; }
            set
            {
                if (_initialScripts == value)
                {
                    return;
                }

                _initialScripts = value;
            }
        }

        /// <summary>
        /// Not touched by the constructor, so it stays null until assigned.
        /// </summary>
        public List<IDatabaseAddon> InitialDatabaseAddons { get; set; }

        public List<ClientScriptMethod> SharedClientMethods
        {
            get { return _sharedClientMethods; }
            set
            {
                if (_sharedClientMethods == value)
                {
                    return;
                }

                _sharedClientMethods = value;
            }
        }

        public ScriptingDataContext SharedDataContext
        {
            get { return _sharedDataContext; }
            set
            {
                // Null is rejected before the equality check, which keeps the shared context in
                // place at all times.
                if (value == null)
                {
                    throw new ArgumentNullException("The SharedDataContext property cannot be null.");
                }

                if (_sharedDataContext == value)
                {
                    return;
                }

                _sharedDataContext = value;
            }
        }

        public ScriptCommandEventHandler SystemCommandEventHandler
        {
            get { return _systemCommandEventHandler; }
            set
            {
                if (_systemCommandEventHandler == value)
                {
                    return;
                }

                _systemCommandEventHandler = value;
            }
        }

        public DataDelegate DataDelegate
        {
            get { return _dataDelegate; }
            set
            {
                if (_dataDelegate == value)
                {
                    return;
                }

                _dataDelegate = value;
            }
        }

        public RequestResource ResourceDelegate
        {
            get { return _resourceDelegate; }
            set
            {
                if (_resourceDelegate == value)
                {
                    return;
                }

                _resourceDelegate = value;
            }
        }

        public GetDataContextsDelegate GetDataContextsDelegate
        {
            get { return _getDataContextsDelegate; }
            set
            {
                if (_getDataContextsDelegate == value)
                {
                    return;
                }

                _getDataContextsDelegate = value;
            }
        }

        public PrintDelegate PrintDelegate
        {
            get { return _printDelegate; }
            set
            {
                if (_printDelegate == value)
                {
                    return;
                }

                _printDelegate = value;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The table name list is stored as given: it is not sorted, and null is not replaced. Only
        /// the InternalDbTableNames setter does that.
        /// </summary>
        public ScriptEngineConfiguration(String addonDirectory, DataDelegate dataDelegate, List<String> internalDbTableNames)
        {
            _sharedAddonDirectory = addonDirectory;
            _dataDelegate = dataDelegate;
            _internalDbTableNames = internalDbTableNames;
        }
        #endregion
    }
}
