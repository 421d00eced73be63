/*
 * Dispatches script command calls to registered command objects by name. Commands are added with
 * RegisterScriptCommand, and OnCommand or ExecuteCommand scans them in registration order, runs
 * the first whose name matches case-insensitively, and stops. Argument and general errors are
 * logged and are rethrown only when the command's ThrowError is true. HTTP and web platform errors
 * are always converted to ApplicationException so their message reaches the user.
 */
namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Reflection;
    using RalbeTec.ILLiad.DomainLogic.Utility;
    using RalbeTec.ILLiad.WebPlatformInterface.Exceptions;
    using RalbeTec.Scripting.LuaApi;
    using log4net;

    public class ScriptCommandController
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Kept in registration order, and duplicate names are allowed, but only the first one
        /// registered under a name can run.
        /// </summary>
        private List<IScriptCommand> _scriptCommands;

        public ScriptCommandController()
        {
            _scriptCommands = new List<IScriptCommand>();
        }

        public void RegisterScriptCommand(IScriptCommand command)
        {
            _scriptCommands.Add(command);
        }

        public void ExecuteCommand(ScriptCommandEventArgs args)
        {
            foreach (var scriptCommand in _scriptCommands)
            {
                // Because the match ignores case, a script call to "addtransactionflag" runs the
                // command named AddTransactionFlag.
                if (args.CommandName.Equals(scriptCommand.CommandName, StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        scriptCommand.Execute(args);
                    }
                    catch (ArgumentException ex)
                    {
                        // This clause sits before the general Exception clause, which must stay
                        // last for the more specific clauses to be reachable.
                        log.Error("An invalid argument was passed to an ExecuteCommand call.", ex);

                        if (scriptCommand.ThrowError)
                        {
                            throw ex;
                        }
                    }
                        // Exceptions thrown here are really only seen by the developers or in the logs
                        // This makes it so the users will see the message while keeping it in the logs
                        // and notifying the developer.
                    catch (HttpRequestException ex)
                    {
                        log.ErrorFormat("HTTP Request Error: {0}", ex.Message);

                        if (log.IsDebugEnabled)
                        {
                            log.Debug(ex);
                        }

                        // Centralize the error message to log when HttpRequestExceptions are thrown
                        var errorMessage = ExceptionUtility.HttpRequestExceptionMessage(ex);
                        // Rethrown regardless of ThrowError, with a message built by
                        // ExceptionUtility taking the place of the raw HTTP exception.
                        throw new ApplicationException(errorMessage);
                    }
                    catch (WebPlatformException ex)
                    {
                        // WebPlatformException is also rethrown whatever ThrowError says, and only
                        // its message is kept.
                        log.ErrorFormat("WebPlatform Error: {0}", ex.Message);

                        if (log.IsDebugEnabled)
                        {
                            log.Debug(ex);
                        }
                        
                        // Handle WebPlatformException errors
                        throw new ApplicationException(ex.Message);
                    }
                    catch (Exception ex)
                    {
                        log.Error("An unknown error occurred while attempting to execute an ExecuteCommand call.", ex);

                        if (scriptCommand.ThrowError)
                        {
                            throw ex;
                        }
                    }
                    // Returning here ends the scan once the first matching command has run,
                    // including when its error was swallowed.
                    return;
                }
            }
            // Reached only when no registered name matched, and the call is logged as a warning
            // and otherwise ignored.
            log.WarnFormat("An ExecuteCommand call failed due to an unknown command name: {0}", args.CommandName);
        }

        /// <summary>
        /// Has the (sender, args) shape of an event handler so it can be attached to an event
        /// carrying ScriptCommandEventArgs.
        /// </summary>
        public void OnCommand(object sender, ScriptCommandEventArgs args)
        {
            ExecuteCommand(args);
        }
    }
}
