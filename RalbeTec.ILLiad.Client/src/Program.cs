/*
 * Starts the desktop client. It sets up visual styles, logging, product settings, the skin and the
 * logon settings read from Logon.dbc, then the IoC container, and runs the main form until it
 * closes. The order matters: logging comes first so later failures can be recorded, and settings
 * come before IoC and the form. After a normal close, a file may be started if both exit
 * properties were set. Every failure is caught at the top and handled by its exact exception type.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using log4net;
using log4net.Config;

using RalbeTec.Configuration;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;

namespace RalbeTec.ILLiad.Client
{
    internal static class Program
    {
        /// <summary>
        /// Wraps any failure to read the logon settings, so Main can tell it apart and show a specific
        /// message.
        /// </summary>
        public class SQLAliasFileException : ApplicationException
        {
            public SQLAliasFileException(String message, Exception exception)
                : base(message, exception)
            {
            }
        }

        /// <summary>
        /// The logger is named after Program's own type, so log4net configuration can target it by
        /// that name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A file (the downloaded client update) started once the main window has closed, when
        /// ExecuteFileOnExit is set.
        /// </summary>
        public static string FileToLaunchOnExit { get; set; }

        /// <summary>
        /// Used only together with FileToLaunchOnExit: the file starts only when this is true and
        /// that path is non-empty.
        /// </summary>
        public static bool ExecuteFileOnExit { get; set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // Must run before any window is created; WinForms throws InvalidOperationException
                // if a window already exists.
                Application.SetCompatibleTextRenderingDefault(false);

                // Runs before every other step so that failures in later steps reach a configured
                // log.
                InitializeLog();

                Settings.Product = RalbeTec.Product.ILLiad;
                Settings.ApplicationName = "ILLiad Client";

                // The skin assembly is registered first because SetSkinStyle looks the style name
                // up among the skins already registered.
                SkinManager.Default.RegisterAssembly(typeof(RalbeTecSkins).Assembly);
                UserLookAndFeel.Default.SetSkinStyle("RalbeTec Default");

                try
                {
                    Settings.InitializeLogonSettings("Logon.dbc");
                    log.DebugFormat("Settings Initialized for '{0}' database", Settings.LogonSettings.ConnectionSettings.InitialCatalog);
                }
                catch (Exception ex)
                {
                    // Any failure here is rewrapped in SQLAliasFileException, so the outer catch
                    // can show the database-settings message instead of the generic one.
                    throw new SQLAliasFileException("Could not initialize the logon settings file", ex);
                }

                IoCInitialization.Initialize();

                // Blocks until the main form closes. If it throws, control jumps to the catch and
                // the exit launch is skipped.
                Application.Run(new FormMain());

                if (ExecuteFileOnExit && !string.IsNullOrEmpty(FileToLaunchOnExit))
                {
                    Process.Start(FileToLaunchOnExit);
                }
            }
            catch (Exception ex)
            {
                // The checks compare exact types, so derived exceptions such as
                // ArgumentNullException do not match here and fall to the fatal branch. A plain
                // ArgumentException is only logged at Debug level; no message is shown and the
                // program simply ends.
                if (ex.GetType() == typeof(ArgumentException))
                {
                    log.Debug("An argument exception has been caught at the application level.", ex);
                }
                else if (ex.GetType() == typeof(SQLAliasFileException))
                {
                    log.Fatal("Could not load DBC file.", ex);
                    MessageBox.Show("The ILLiad Client encountered an error while trying to read the database settings. Please correct this problem and restart the ILLiad Client.", "Invalid or missing SQL Alias file", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    log.Fatal("An unhandled exception has been caught at the application level.", ex);
                    // The user sees the exception's own message inside the text; the full
                    // exception goes to the log.
                    MessageBox.Show(string.Format("The ILLiad Client has encountered an error and must close ({0}).  Please try again.", ex.Message), "Fatal error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private static void InitializeLog()
        {
            // Looks for a config file next to the executable, with ".log.config" in place of its
            // extension: a program at C:\App\Client.exe would look for C:\App\Client.log.config.
            string configFile = Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".log.config");

            if (File.Exists(configFile))
            {
                // ConfigureAndWatch also reloads the logging setup when this file changes while
                // the client runs.
                XmlConfigurator.ConfigureAndWatch(new FileInfo(configFile));
            }
            else
            {
                // Without the file, log4net's BasicConfigurator sends output to the console with a
                // default layout.
                BasicConfigurator.Configure();
            }
        }
    }
}
