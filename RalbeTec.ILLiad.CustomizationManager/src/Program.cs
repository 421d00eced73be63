/*
 * Starts the application. It sets up WinForms rendering, log4net logging and the skin, loads the
 * database logon settings from Logon.dbc, then runs FormMain until that form closes. Main catches
 * any exception that escapes this sequence or the message loop. A failure while loading logon
 * settings is wrapped in SQLAliasFileException so it can be recognised and reported with its own
 * message. An ArgumentException is only logged at debug level and shows no message.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using log4net;
using log4net.Config;

using RalbeTec.Configuration;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Mask;

namespace RalbeTec.ILLiad.CustomizationManager
{
  internal static class Program
  {
    #region Class: SQLAliasFileException

    /// <summary>
    /// Wraps a failure to load the logon settings, so that Main's catch can recognise it by exact
    /// type.
    /// </summary>
    public class SQLAliasFileException : ApplicationException
    {
      public SQLAliasFileException(String message, Exception exception)
        : base(message, exception)
      {

      }
    }

    #endregion

    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      try
      {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // Logging is configured before any other step, so the later debug and fatal entries go to
        // a configured target.
        InitializeLog();

        Settings.Product = RalbeTec.Product.ILLiad;
        Settings.ApplicationName = "ILLiad Customization Manager";

        // The skin assembly must be registered before its "RalbeTec Default" skin can be selected
        // by name.
        SkinManager.Default.RegisterAssembly(typeof(RalbeTecSkins).Assembly);
        UserLookAndFeel.Default.SetSkinStyle("RalbeTec Default");

        //Initialize Global SqlConnection Settings
        try
        {
          Settings.InitializeLogonSettings("Logon.dbc");
          log.DebugFormat("Settings Initialized for '{0}' database", Settings.LogonSettings.ConnectionSettings.InitialCatalog);
        }
        catch (Exception ex)
        {
          throw new SQLAliasFileException("Could not initialize the logon settings file", ex);
        }

        Application.Run(new FormMain());
      }
      catch (Exception ex)
      {
        // Types are compared exactly, so subclasses of ArgumentException or SQLAliasFileException
        // fall through to the generic fatal branch.
        if (ex.GetType() == typeof(ArgumentException))
        {
          log.Debug("An argument exception has been caught at the application level.", ex);
        }
        else if (ex.GetType() == typeof(SQLAliasFileException))
        {
          log.Fatal("Could not load DBC file.", ex);
          MessageBox.Show("Customization Manager encountered an error while trying to read the database settings. Please correct this problem and restart Customization Manager.", "Invalid or missing SQL Alias file", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        else
        {
          log.Fatal("An unhandled exception has been caught at the application level.", ex);
          if (log.IsDebugEnabled) log.Fatal("Exception:", ex);
          MessageBox.Show(string.Format("Customization Manager has encountered an error and must close ({0}).  Please try again.", ex.Message), "Fatal error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
      }

    }

    /// <summary>
    /// Looks for a config file beside the executable with its extension replaced, so App.exe gives
    /// App.log.config. When that file exists it is watched, and edits take effect while the program
    /// runs. Otherwise log4net's basic console setup is used.
    /// </summary>
    private static void InitializeLog()
    {
      //Initialize Log
      string configFile = Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".log.config");

      if (File.Exists(configFile))
      {
        XmlConfigurator.ConfigureAndWatch(new FileInfo(configFile));
      }
      else
      {
        BasicConfigurator.Configure();
      }
    }

  }
}
