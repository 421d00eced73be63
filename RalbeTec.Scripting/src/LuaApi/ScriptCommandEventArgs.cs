using System;

namespace RalbeTec.Scripting.LuaApi
{
    /// <summary>
    /// Provides information about a command called by script.
    /// </summary>
    public class ScriptCommandEventArgs : EventArgs
    {
        #region Member Variables
        /// <summary>
        /// The reference id can only be set through the constructor.
        /// </summary>
        private String _commandName;
        private Object[] _parameters;
        private Object _result;
        private Guid _eventContextReferenceId;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the command name.
        /// </summary>
        public String CommandName
        {
            get { return _commandName; }
            set
            {
                if (_commandName == value)
                {
                    return;
                }

                _commandName = value;
            }
        }

        /// <summary>
        /// Gets or sets the parameters to be passed to the command.
        /// </summary>
        public Object[] Parameters
        {
            get { return _parameters; }
            set
            {
                if (_parameters == value)
                {
                    return;
                }

                _parameters = value;
            }
        }

        /// <summary>
        /// Gets or sets a result that can be set by the command handler.
        /// </summary>
        public Object Result
        {
            get { return _result; }
            set
            {
                if (_result == value)
                {
                    return;
                }

                _result = value;
            }
        }

        /// <summary>
        /// Gets the reference id for the current event context.  If a script does not call this method in the context of a system event, this value will be empty.
        /// </summary>
        public Guid EventContextReferenceId
        {
            get { return _eventContextReferenceId; }
        }

        /// <summary>
        /// Identifies whether an event context reference id has been set.
        /// </summary>
        public Boolean HasEventContext
        {
            get
            {
                // This is true only while a system event handler is running;
                // TriggerSystemEventHandler sets the id just for the length of that call.
                return EventContextReferenceId != Guid.Empty;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the command name, parameters and event context reference id.
        /// </summary>
        public ScriptCommandEventArgs(String commandName, Object[] parameters, Guid eventContextReferenceId)
		{
            _commandName = commandName;
            _parameters = parameters;
            _eventContextReferenceId = eventContextReferenceId;
        }
        #endregion
    }
}
