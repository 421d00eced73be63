using RalbeTec.Scripting.DataObjects;
using RalbeTec.Scripting.UI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RalbeTec.Scripting.LuaApi
{
    /// <summary>
    /// A script environment that is bound to a UI Form.  When this environment is created all of the user defined interface is also created using the passed in Form.
    /// </summary>
    public class FormScriptEnvironment : ScriptEnvironmentBase
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private Form _targetForm;
		private ScriptInterfaceManager _interfaceManager;

		public Form TargetForm
		{
			get { return this._targetForm; }
		}

        /// <summary>
        /// Constructs a FormScriptEnvironment and initializes the script interface based on the passed in form.
        /// </summary>
        /// <param name="form">The form that the interface should be built on.</param>
        /// <param name="dataObjects">The data context that scripts run in this environment should use.</param>
        /// <param name="info">The script information.</param>
        /// <param name="commandHandler">A delegate for functions that commands within this environment should be delegated to.</param>
        public FormScriptEnvironment(Form form, RibbonControl ribbon, Dictionary<string, IScriptDataObject> dataObjects, ScriptInfo info, ScriptCommandEventHandler commandHandler, List<ClientScriptMethod> clientScriptMethods)
            : base(dataObjects, info, commandHandler, clientScriptMethods)
        {
            this._targetForm = form;
			this._interfaceManager = new ScriptInterfaceManager(this, ribbon);
        }

        /// <summary>
        /// Gets an image from the client image pool.
        /// </summary>
        /// <param name="name">The name of the image to retrieve.</param>
        /// <returns>An image or null if an image of the given name could not be found.</returns>
        [RegisterMethod]
		protected Image GetClientImage(string name)
		{
			log.Debug("Retrieving client image.");
            return LuaApi.GetResource(name) as Image;
        }

		[RegisterMethod]
		protected Image GetLocalImage(string path)
		{
			log.Debug("Retrieving local image.");

			string absolutePath;
			if (Path.IsPathRooted(path))
			{
				absolutePath = path;
			}
			else
			{
				// Relative paths resolve against the folder holding the script's config file, not
				// the process working directory.
				absolutePath = Path.Combine(new FileInfo(_info.ConfigFile).DirectoryName, path);
			}

			try
			{
				return Image.FromFile(absolutePath);
			}
			catch (FileNotFoundException)
			{
				log.ErrorFormat("A local image requested by a user addon could not be found. Addon: {0}, Image: {1}", _info.Name, absolutePath);
				return null;
			}
		}

		[RegisterMethod]
		protected ScriptInterfaceManager GetInterfaceManager()
		{
			return this._interfaceManager;
		}

        protected override Dictionary<string, string> InitializeGlobalVariables()
        {
            Dictionary<string, string> globals = new Dictionary<string, string>();

            // Exposes the form's type name, not the form's own Name, to scripts as CurrentForm.
            globals.Add("CurrentForm", this._targetForm.GetType().Name);

            return globals;
        }

		public void SetData(Dictionary<string, IScriptDataObject> dataObjects)
		{
			// A null argument gives an empty data context rather than a null one, so scripts can
			// always query it.
			if (dataObjects == null) { dataObjects = new Dictionary<string, IScriptDataObject>(); }
			this._dataContext = new ScriptingDataContext(dataObjects);
		}

		/// <summary>
		/// Shows an error message through the script interface manager.
		/// </summary>
		/// <param name="errorMessage">The error message to display.</param>
		protected override void ShowError(string errorMessage)
		{
			this._interfaceManager.ShowError(errorMessage);
		}

		/// <summary>
		/// Unloads the interface built using the user defined layout file.
		/// </summary>
		protected override void Unload()
		{
			this._interfaceManager.UnloadInterface();
		}

		protected override void TriggerHandler(string handlerName, Dictionary<string, IScriptDataObject> dataObjects, object args)
		{
			if (log.IsDebugEnabled)
			{
				log.DebugFormat("Executing handler - {0}.", handlerName);
			}
			ScriptingDataContext dataContext = new ScriptingDataContext(dataObjects);
			// The data context goes to the script as an argument here, unlike the system
			// environment, which swaps the shared context instead.
			ExecuteFunction(handlerName, dataContext, args);
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class RegisterMethodAttribute : Attribute
	{
		private string _name = null;

		public string Name
		{
			get { return _name; }
			set
			{
				if (_name == value) { return; }
				_name = value;
			}
		}
	}

	public struct SystemEventHandlerData
	{
		public string EventName { get; set; }
		public string HandlerName { get; set; }
		public ScriptEnvironmentBase Environment { get; set; }
	}

	internal class ScriptErrorException : Exception
	{
		private string _scriptMethod;
		private string _scriptName;

		public string ScriptMethod
		{
			get { return _scriptMethod; }
			set
			{
				if (_scriptMethod == value) { return; }
				_scriptMethod = value;
			}
		}

		public string ScriptName
		{
			get { return _scriptName; }
			set
			{
				if (_scriptName == value) { return; }
				_scriptName = value;
			}
		}

		public ScriptErrorException(string scriptName, string scriptMethod, string errorMessage)
			: this(scriptName, scriptMethod, new Exception(errorMessage))
		{ }

		public ScriptErrorException(string scriptName, string scriptMethod, Exception exception)
			: base("A script error has occurred.", exception)
		{
			this._scriptName = scriptName;
			this._scriptMethod = scriptMethod;
		}

	}
}
