/*
 * Reads the installed Internet Explorer major version from the local machine registry. It writes
 * that version times 1000 as a DWORD into the current user's FEATURE_BROWSER_EMULATION key, under
 * the executable's file name, which sets the rendering mode of web browser controls hosted by that
 * executable. UpdateBrowserEmulationVersion reads the version property first and writes nothing
 * when it returns 0. Errors are logged, not thrown.
 */
using System;
using System.Reflection;
using log4net;
using Microsoft.Win32;

namespace RalbeTec.ILLiad.Client.Utility
{
	public static class BrowserEmulation
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public static int InternetExplorerVersion
		{
			get
			{
				log.Debug("Checking current Internet Explorer Version.");
				var ieVersion = 0; // We don't want this to be null, but lets make sure it's obviously that we don't know the version.
				try
				{
					var localMachineRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer");
					if (localMachineRegistryKey != null)
					{
						// svcVersion is read first; Version is used only when svcVersion is
						// missing.
						var serviceVersionKeyValue = localMachineRegistryKey.GetValue("svcVersion") ?? localMachineRegistryKey.GetValue("Version");
						if (serviceVersionKeyValue != null)
						{
							// Only the text before the first dot is parsed. For example,
							// "11.0.9600.18738" gives index 2, then "11", then 11. With no dot, a
							// leading dot or a non-numeric prefix, the version is 0.
							var tokenIndex = serviceVersionKeyValue.ToString().IndexOf('.');
							if (tokenIndex > 0)
							{
								int.TryParse(serviceVersionKeyValue.ToString().Substring(0, tokenIndex), out ieVersion);
							}
						}
					}
				}
				catch (Exception exc)
				{
					// Only the message is logged at error level; the full exception is logged only
					// when debug logging is on.
					log.ErrorFormat("Error retrieving the Internet Explorer version. {0}", exc.Message);
					if (log.IsDebugEnabled)
					{
						log.Error(exc);
					}
				}

				log.InfoFormat("Current Internet Explorer Version: {0}", ieVersion);

				return ieVersion;
			}
		}

		public static void UpdateBrowserEmulationVersion(string executableFileName = null)
		{
			int ieVersion = InternetExplorerVersion;

			if (ieVersion == 0)
			{
				log.Debug("Invalid Internet Explorer version");
				return;
			}

			// For example, 11 becomes 11000, the emulation value written to the key.
			ieVersion *= 1000;

			try
			{
				// CreateSubKey opens the key if it exists and creates it otherwise.
				using (RegistryKey currentUserRegistryKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
				{
					if (currentUserRegistryKey != null)
					{
						string exeName = executableFileName;
						if (string.IsNullOrWhiteSpace(exeName))
						{
							// With no name given, the file name of the executing assembly's path
							// is used.
							exeName = System.IO.Path.GetFileName(Assembly.GetExecutingAssembly().Location);
						}
						currentUserRegistryKey.SetValue(exeName, ieVersion, RegistryValueKind.DWord);
						currentUserRegistryKey.Close();
						log.InfoFormat("Set the browser emulation mode to version {0}.", ieVersion);
					}
					else
					{
						log.Warn("Browser Emulation registry key was not found and could not be created.");
					}
				}
			}
			catch (Exception exc)
			{
				log.ErrorFormat("Error setting the Browser Emulation registry key to {0}. {1}", ieVersion, exc.Message);
				if (log.IsDebugEnabled)
				{
					log.Error(exc);
				}
			}
		}
	}
}
