/*
 * Base for script commands that call a web platform function returning T. Execute first has the
 * subclass build the action from the script arguments, so argument errors surface before the
 * configuration is checked. It then signs requests with the configured API key, runs the action
 * against the configured base URL and places the result in args.Result. ThrowError reports
 * whatever the subclass stored in _throwError.
 */
using System;
using System.Reflection;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.WebPlatformInterface.Actions;
using RalbeTec.Scripting.LuaApi;
using log4net;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    public abstract class WebPlatformFunctionScriptCommandBase<T> : IScriptCommand
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected bool _throwError;

        public abstract string CommandName { get; }

        protected abstract IWebFunction<T> GetWebAction(Object[] parameters);

        public bool ThrowError
        {
            get { return _throwError; }
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            var webAction = GetWebAction((Object[])args.Parameters);
            var unitOfWork = new PetaData.UnitOfWork(Settings.CreateConnection());

            var ifmConfig = GlobalSettings.ILLiadWebPlatformConfig;

            // Without a web platform configuration, the command throws ApplicationException and
            // does not call the web platform.
            if (ifmConfig != null)
            {
                var securityHeaderTokeProvider = new DomainLogic.SignatureHeaderProvider(ifmConfig.ApiKey.ToString());
                var webClient = new WebPlatformInterface.ILLiadWebPlatformClient(ifmConfig.BaseWebserviceUrl, securityHeaderTokeProvider);

                args.Result = webClient.ExecuteAction(webAction);
            }
            else
            {
                throw new ApplicationException("Invalid WebPlatform Configuration");
            }
        }
    }
}
