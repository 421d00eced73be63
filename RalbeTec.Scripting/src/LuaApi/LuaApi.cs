using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using RalbeTec.Scripting.DataAccess;
using RalbeTec.Scripting.DataObjects;
using RalbeTec.Scripting.DatabaseRepository;
using RalbeTec.Scripting.Utility;
using DevExpress.XtraBars.Ribbon;
using LuaInterface;

namespace RalbeTec.Scripting.LuaApi
{
   /// <summary>
   /// The LuaApi is the main entry point into the scripting framework
   /// for a host application.
   /// </summary>
   public class LuaApi
   {
      #region Private members

      /// <summary>
      /// Every environment started here, system or per-form, is kept in this list until it is
      /// stopped. Readers and writers lock on the list itself, and where _scripts or
      /// _databaseAddons is also locked, this lock is taken first.
      /// </summary>
      private static List<ScriptEnvironmentBase> _environments = new List<ScriptEnvironmentBase>();
      /// <summary>
      /// Holds only active, non-library scripts once they are loaded. Initialize may replace this
      /// instance with the caller's InitialScripts list.
      /// </summary>
      private static List<ScriptInfo> _scripts = new List<ScriptInfo>();
      /// <summary>
      /// Holds only unpackaged Server or System database addons. Other addon types are never added,
      /// so each later update sees them as new again.
      /// </summary>
      private static List<IDatabaseAddon> _databaseAddons = new List<IDatabaseAddon>();
      private static ScriptEngineConfiguration _configuration;
      private static PackageManager _packageManager;
      private static readonly log4net.ILog log =
          log4net.LogManager.GetLogger(
              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

      internal static ScriptEngineConfiguration Configuration
      {
         get { return LuaApi._configuration; }
         set
         {
            // A reference comparison, so assigning the same configuration object again changes
            // nothing.
            if ((object)_configuration == (object)value) return;
            _configuration = value;
         }
      }

      #endregion
      
      /// <summary>
      /// Saves a new copy of the provided saved settings to the local settings file.
      /// </summary>
      /// <param name="settings">A set of SavedSettings to save.</param>
      public static void ExportSavedSettings(SavedSettings settings)
      {
         // The settings file always lives directly under LocalRootPath. GetSavedSettings and
         // LoadScripts read from the same place.
         ExportSavedSettings(settings, Path.Combine(Configuration.LocalRootPath, "LocalSettings.xml"));
      }

      /// <summary>
      /// Saves a new copy of the provided saved settings to the local settings file.
      /// </summary>
      /// <param name="settings">A list of SavedSettings to save.</param>
      /// <param name="path">The path to save the file.</param>
      public static void ExportSavedSettings(SavedSettings settings, string path)
      {
         settings.Save(path);
      }

      /// <summary>
      /// Get the count of currently active scripts, optionally for a target form.
      /// </summary>
      /// <param name="form">The form to check for active scripts.</param>
      /// <returns>The count of active scripts on the form.</returns>
      public static int GetActiveScriptCount(System.Windows.Forms.Form form)
      {
         // Only FormScriptEnvironment instances bound to this exact form instance are counted, so
         // a null form counts only environments whose TargetForm is null.
         int count = 0;
         lock (_environments)
         {
            foreach (ScriptEnvironmentBase env in _environments)
            {
               if (env is FormScriptEnvironment && ((FormScriptEnvironment)env).TargetForm == form)
               {
                  count++;
               }
            }
         }
         return count;
      }

      /// <summary>
      /// Retrieves a resource by invoking the ResourceFunction-delegate.
      /// </summary>
      /// <returns>The resource as an object</returns>
      public static object GetResource(string name)
      {
         log.DebugFormat("Retrieving resource {0}", name);
         // With no resource delegate configured, callers get null rather than an exception.
         if (_configuration.ResourceDelegate != null)
         {
            return _configuration.ResourceDelegate(name);
         }
         
         log.Debug("requestResourceDelegate was null.");
         return null;
      }

      /// <summary>
      /// Print a data source to a Word template.
      /// </summary>
      /// <param name="table">The table to use for printing.</param>
      /// <param name="dataSource">The data source of the report.</param>
      /// <param name="templateDocuments">The word documents to use as templates.
      /// Multiple documents are delimited by the | character.</param>
      public static void Print(DataTable table, string dataSource, string templateDocuments)
      {
         log.DebugFormat("Attempting to print via script.");
         // With no print delegate configured, the print request is only logged and dropped.
         if (_configuration.PrintDelegate != null)
         {
            _configuration.PrintDelegate(table, dataSource, templateDocuments);
            return;
         }
         
         log.Debug("Print delegate was null.");
      }

      /// <summary>
      /// Get the script saved settings for the current user.
      /// </summary>
      /// <returns>The saved settings for the logged in user.</returns>
      public static SavedSettings GetSavedSettings()
      {
         // With no local root, an empty path is passed on, and SavedSettings.Create decides what
         // that yields.
         if (!string.IsNullOrEmpty(_configuration.LocalRootPath))
            return GetSavedSettings(Path.Combine(_configuration.LocalRootPath, "LocalSettings.xml"));
         else
            return GetSavedSettings(string.Empty);
      }

      /// <summary>
      /// Gets a list of settings (username, script settings pairs).
      /// </summary>
      /// <param name="path">The path of the settings file.</param>
      /// <returns>A unique set of settings based on the file from the specified path</returns>
      public static SavedSettings GetSavedSettings(string path)
      {
         return SavedSettings.Create(path);
      }

      /// <summary>
      /// Gets the list of scripts (name, path) from the local and shared script locations (if provided).
      /// </summary>
      /// <param name="checkShare">If true the function will check to see if the shared
      /// script location has any scripts that need to be copied down.
      ///
      /// This parameter should probably default to true in normal operation, but it is added
      /// for flexibility for different applications using this framework.
      /// </param>
      /// <returns>A list of available scripts in the form of a IList</returns>
      public static List<ScriptInfo> GetScriptInfo(bool checkShare)
      {
         // Without a local root there is nowhere to look or copy to, so nothing is found and the
         // share is never checked.
         if (string.IsNullOrEmpty(_configuration.LocalRootPath))
            return new List<ScriptInfo>();

         log.Debug("Loading local addons.");
         DirectoryInfo localInfo = new DirectoryInfo(_configuration.LocalRootPath);
         // A missing local folder is created so that shared addons can still be copied into it. If
         // creation fails, the share is not checked either.
         if (!localInfo.Exists)
         {
            try
            {
               localInfo.Create();
            }
            catch (Exception ex)
            {
               log.Error("The addons directory does not exist and could not be created.", ex);
               return new List<ScriptInfo>();
            }

         }

         // Each config.xml anywhere below the root marks one addon, and its parent folder name is
         // the addon's identity when matched against the share.
         List<FileInfo> localAddonFiles = new List<FileInfo>(localInfo.GetFiles("config.xml", SearchOption.AllDirectories));
         List<ScriptInfo> scriptList = new List<ScriptInfo>();

         foreach (FileInfo file in localAddonFiles)
         {
            // A config that cannot be parsed is logged and skipped. Its folder still exists, so
            // the share loop below will neither copy it nor update it.
            try
            {
               scriptList.Add(ScriptInfo.CreateFromFile(file.FullName));
            }
            catch (Exception ex)
            {
               log.ErrorFormat("An error occurred while attempting to load a script file ({0})", file.FullName);
               log.Error(ex);
            }
         }

         if (checkShare)
         {
            log.Debug("Checking for remote addons.");
            string shareLocation = _configuration.SharedAddonDirectory;
            // A missing or unreachable share is skipped silently, and only local addons are
            // returned.
            if (!string.IsNullOrEmpty(shareLocation) && Directory.Exists(shareLocation))
            {
               try
               {
                  //Find add-ons that need to be installed to the client
                  DirectoryInfo remoteInfo = new DirectoryInfo(shareLocation);
                  FileInfo[] remoteAddonFiles = remoteInfo.GetFiles("config.xml", SearchOption.AllDirectories);

                  foreach (FileInfo file in remoteAddonFiles)
                  {
                     bool copy = false;

                     // Remote and local addons are paired by folder name only, not by addon name.
                     // A remote folder with no local counterpart is always copied.
                     if (!Directory.Exists(Path.Combine(localInfo.FullName, file.Directory.Name)))
                     {
                        //new addon in the remote location
                        copy = true;
                     }
                     else
                     {
                        //folder already exists - maybe new version needed
                        ScriptInfo remoteFile = ScriptInfo.CreateFromFile(file.FullName);
                        // Only the first local script whose folder name matches is considered. If
                        // none matches, copy stays false and the remote addon is ignored.
                        for (int i = 0; i < scriptList.Count; i++)
                        {
                           ScriptInfo info = scriptList[i];
                           FileInfo localFile = new FileInfo(info.ConfigFile);

                           if (localFile.Directory.Name == file.Directory.Name)
                           {
                              // A version string that Version cannot parse throws here. The outer
                              // catch then ends the whole share check, including any remote addons
                              // not yet visited.
                              Version localVersion = new Version(info.Version);
                              Version fileVersion = new Version(remoteFile.Version);

                              // Equal or newer local versions are kept. For example, local 1.2 and
                              // remote 1.2 means no copy; local 1.2 and remote 1.3 means a
                              // replace.
                              if (localVersion >= fileVersion)
                              {
                                 break;
                              }
                              else
                              {
                                 copy = true;

                                 // The old folder is deleted before copying so that files dropped
                                 // from the new version do not linger. The stale entry is removed
                                 // from the list so the copy below can add the fresh one.
                                 if (Directory.Exists(Path.Combine(localInfo.FullName, file.Directory.Name)))
                                 {
                                    //remove the folder
                                    FileUtility.ForceDeleteDirectory(Path.Combine(localInfo.FullName, file.Directory.Name));
                                 }

                                 scriptList.RemoveAt(i);
                                 break;
                              }
                           }
                        }
                     }

                     if (copy)
                     {
                        // Copy add-on
                        log.InfoFormat("Downloading addon located at {0}.", file.Directory.FullName);

                        try
                        {
                           // The copied folder's config.xml is re-read so the returned info points
                           // at the local copy, not the share.
                           DirectoryInfo addonLocalDirectory = FileUtility.CopyDirectory(file.Directory, localInfo);
                           scriptList.Add(ScriptInfo.CreateFromFile(Path.Combine(addonLocalDirectory.FullName, "config.xml")));
                        }
                        catch (Exception ex)
                        {

                           // A failed copy skips only this addon. If the old folder was already
                           // deleted above, the addon is gone locally until a later check
                           // succeeds.
                           log.ErrorFormat("Could not copy {0} to the local addons directory.  The addon will be skipped.", file.Directory.FullName);
                           log.Error(ex);
                        }
                     }
                  }
               }
               catch (Exception ex)
               {
                  // Any other failure ends the share check, but the local list gathered so far is
                  // still returned.
                  log.ErrorFormat("An error occurred while attempting to check for scripts in {0}", shareLocation);
                  log.Error(ex);
               }
            }
         }

         // Remove library addons - they are not really addons and shouldn't be displayed, etc.
         scriptList.RemoveAll(info => info.Type == ScriptType.Library);
         // Sorting by config path gives a stable order, so addons appear grouped by their folders.
         scriptList.Sort(ScriptSort);
         return scriptList;
      }
      private static int ScriptSort(ScriptInfo a, ScriptInfo b)
      {
         // string.CompareTo is culture-sensitive, so the order may vary with the current culture.
         return a.ConfigFile.CompareTo(b.ConfigFile);
      }

      /// <summary>
      /// Initializes the Lua API system.
      /// </summary>
      public static void Initialize(ScriptEngineConfiguration configuration)
      {
         // store configuration
         _configuration = configuration;
         log.Debug("Initializing scripting system.");

         //Store the data delegate
         log.Debug("Storing data delegate");
         // Database connections made by addons go through the host's delegate from now on.
         ManagedDatabaseConnection.CreateConnection = _configuration.DataDelegate;
         
         // The three sources are mutually exclusive, in this order of precedence: database
         // packages, then a host-supplied script list, then a scan of the folders.
         if (_configuration.InitialDatabaseAddons != null)
         {
            LoadScriptsFromDatabaseAddons(_configuration.InitialDatabaseAddons);
         }
         else if (_configuration.InitialScripts == null)
         {
            // Load the local addons
            ReloadScripts();
         }
         else
         {
            // The host's list is filtered in place and then kept as the live script list. Later
            // changes to _scripts are therefore visible through the configuration too.
            _configuration.InitialScripts.RemoveAll(script => script.Active == false);
            _scripts = _configuration.InitialScripts;
         }

         // File-based System and Server scripts are started here. Database addons were already
         // started while they were unpackaged.
         InitializeNonUIEnvironments();
         
         log.Debug("Initialization Complete.");
      }

      private static void LoadScripts()
      {
         // Passing true means loading also pulls new or newer addons from the share before
         // settings are applied.
         List<ScriptInfo> scriptList = GetScriptInfo(true);

         SavedSettings savedSettings = null;
         //Check for saved settings for the script
         if (!string.IsNullOrEmpty(_configuration.LocalRootPath) &&
             File.Exists(Path.Combine(_configuration.LocalRootPath, "LocalSettings.xml")))
         {
            try
            {
               // A broken settings file falls back to the defaults for every addon instead of
               // failing the load.
               savedSettings = SavedSettings.Create(Path.Combine(_configuration.LocalRootPath,
                                                                 "LocalSettings.xml"));
            }
            catch
            {
               log.Warn("The saved settings file could not be loaded.  Default settings values will be used.");
               // ignore a failure here
               // We'll just not load the settings and instead use the default settings
            }
         }

         foreach (ScriptInfo script in scriptList)
         {
            // Inactive addons are neither given settings nor added, so they never get
            // environments.
            if (script.Active)
            {
               //Apply saved settings, if they exist
               if (savedSettings != null)
               {
                  try
                  {
                     // A null entry means the user has no saved block for this addon.
                     SavedSettings.AddonSettings scriptSavedSettings = savedSettings[script.Name];
                     if (scriptSavedSettings != null)
                     {
                        //Verify that the settings in the file apply to the setting - don't just entirely copy over the settings object
                        foreach (Setting setting in script.Settings)
                        {
                           foreach (Setting savedSetting in scriptSavedSettings.Settings)
                           {
                              if (setting.Name.Equals(savedSetting.Name, StringComparison.OrdinalIgnoreCase) &&
                                  !setting.Value.Equals(savedSetting.Value))
                              {
                                 //If the user has a saved setting that matches the script, save over the default value
                                 setting.Value = savedSetting.Value;
                              }
                           }
                        }

                     }
                  }
                  catch (Exception)
                  {
                     // A failure here affects only this addon. Any settings already overwritten
                     // before the failure keep their saved values.
                     log.ErrorFormat("The addon system could not load the saved settings for an addon ({0}).  The default settings will be used.", script.Name);
                     // ignore error here
                     // We'll just not load the settings block and continue with the defaults
                  }
               }

               _scripts.Add(script);
               log.DebugFormat("{0} loaded.", script.Name);
            }
            else
            {
               log.DebugFormat("Ignoring inactive addon ({0}).", script.Name);
            }
         }

      }

      private static void InitializePackageManager()
      {
         // Created once and reused. It is bound to LocalRootPath as it was at first use.
         if (_packageManager == null)
         {
            _packageManager = new PackageManager(_configuration.LocalRootPath);
         }
      }

      private static void LoadScriptsFromDatabaseAddons(List<IDatabaseAddon> addonsToLoad)
      {
         // Holding this lock keeps unpackaging from overlapping with UpdateDatabaseAddonList on
         // the same list.
         lock (_databaseAddons)
         {
            InitializePackageManager();
            foreach (IDatabaseAddon addon in addonsToLoad)
            {
               // Failures are handled per addon inside this call, so one bad package does not stop
               // the others.
               UnpackageAndStartSystemAddon(addon);
            }
         }
      }

      /// <summary>
      /// This will return scripts that are in the first list, but not in the second
      /// </summary>
      /// <param name="firstList"></param>
      /// <param name="secondList"></param>
      /// <returns></returns>
      private static List<ScriptInfo> GetMissingScriptList(List<ScriptInfo> firstList, List<ScriptInfo> secondList)
      {
         List<ScriptInfo> returnList = new List<ScriptInfo>();
         foreach (ScriptInfo info in firstList)
         {
            bool removed = true;
            foreach (ScriptInfo i in secondList)
            {
               // Matching is by Name with ordinal, case-sensitive equality, so a renamed addon
               // counts as one removal plus one addition.
               if (i.Name.Equals(info.Name))
               {
                  removed = false;
                  break;
               }
            }
            if (removed)
            {
               returnList.Add(info);
            }
         }
         return returnList;
      }
      /// <summary>
      /// This will return scripts that are in the first list, but not in the second
      /// </summary>
      /// <param name="firstList"></param>
      /// <param name="secondList"></param>
      /// <returns></returns>
      private static List<IDatabaseAddon> GetMissingDatabaseAddonList(List<IDatabaseAddon> firstList, List<IDatabaseAddon> secondList)
      {
         List<IDatabaseAddon> returnList = new List<IDatabaseAddon>();
         foreach (IDatabaseAddon addon in firstList)
         {
            bool removed = true;
            foreach (IDatabaseAddon i in secondList)
            {
               // Database addons are matched by Name here, while GetChangedAddonsList matches them
               // by ID.
               if (i.Name.Equals(addon.Name))
               {
                  removed = false;
                  break;
               }
            }
            if (removed)
            {
               returnList.Add(addon);
            }
         }
         return returnList;
      }
      /// <summary>
      /// This will return a list of scripts from the first list that are in the second but have been updated (different version)
      /// in the second list.
      /// </summary>
      /// <param name="firstList"></param>
      /// <param name="secondList"></param>
      /// <param name="findEarlierVersion"></param>
      /// <returns></returns>
      private static List<ScriptInfo> GetChangedVersionList(List<ScriptInfo> firstList, List<ScriptInfo> secondList, bool findEarlierVersion)
      {
         List<ScriptInfo> returnList = new List<ScriptInfo>();
         foreach (ScriptInfo info in firstList)
         {
            bool different = false;
            foreach (ScriptInfo i in secondList)
            {
               if (i.Name.Equals(info.Name))
               {
                  // With findEarlierVersion true, an entry of firstList at 1.2 is returned when
                  // secondList holds 1.3. With false, it is returned when firstList holds 1.3 and
                  // secondList holds 1.2.
                  Version secondListVersion = new Version(i.Version);
                  Version firstListVersion = new Version(info.Version);
                  if ((findEarlierVersion && firstListVersion < secondListVersion) || (!findEarlierVersion && firstListVersion > secondListVersion))
                  {
                     different = true;
                  }
                  // Only the first entry with the same name is compared.
                  break;
               }
            }
            if (different)
            {
               returnList.Add(info);
            }
         }
         return returnList;
      }

      /// <summary>
      /// This will return a list of scripts from the first list that are in the second but have been updated (different version)
      /// in the second list.
      /// </summary>
      private static List<Tuple<IDatabaseAddon, IDatabaseAddon>> GetChangedAddonsList(List<IDatabaseAddon> currentAddons, List<IDatabaseAddon> newAddonList)
      {
         return currentAddons.Select(
            addon =>
            {
               // Addons are paired by ID, so an addon that is missing from the new list yields
               // null and is filtered out.
               IDatabaseAddon newAddon = newAddonList.FirstOrDefault(a => a.ID.Equals(addon.ID));
               return new Tuple<IDatabaseAddon, IDatabaseAddon>(addon, newAddon);
            })
            .Where(b => b.Item2 != null && b.Item2.LastUpdated > b.Item1.LastUpdated)
            .ToList();
      }

      /// <summary>
      /// Updates the script info list, reloading and restarting scripts as necessary.
      /// </summary>
      /// <param name="scriptList"></param>
      public static void UpdateScriptInfoList(List<ScriptInfo> scriptList)
      {
         // The caller's list is filtered in place, so the caller also loses its inactive entries.
         scriptList.RemoveAll(script => script.Active == false);

         // The lock order is _environments, then _scripts, which is the same order
         // UpdateDatabaseAddonList uses with its own second lock.
         lock (_environments)
         {
            lock (_scripts)
            {
               List<ScriptInfo> newScripts = GetMissingScriptList(scriptList, _scripts);
               List<ScriptInfo> removedScripts = GetMissingScriptList(_scripts, scriptList);
               // These are the current scripts that have a newer version in the incoming list.
               List<ScriptInfo> replacedOldScripts = GetChangedVersionList(_scripts, scriptList, true);
               // These are the incoming counterparts of the replaced scripts, which become the new
               // entries in _scripts.
               List<ScriptInfo> replacedNewScripts = GetChangedVersionList(scriptList, _scripts, false);

               //Check for changed versions - restart the engine
               if ((removedScripts.Count + replacedOldScripts.Count) > 0)
               {
                  // The loop walks backwards because environments are removed from the list inside
                  // it.
                  for (int i = _environments.Count - 1; i >= 0; i--)
                  {
                     ScriptEnvironmentBase currentEnv = _environments[i];
                     // Only system environments are touched here. Form environments keep running
                     // until their form is unregistered.
                     if (currentEnv is SystemScriptEnvironment)
                     {
                        // Matched by Name, as the lists are: ReloadScripts replaces the ScriptInfo
                        // objects that running environments were started with.
                        if (removedScripts.Exists(script => script.Name.Equals(currentEnv.Info.Name)))
                        {
                           currentEnv.Stop();
                           // Static values are cleared by the old info so that the replacement
                           // starts with no state left over from the previous version.
                           ScriptEnvironmentBase.ClearStaticValuesByScriptInfo(currentEnv.Info);
                           _environments.Remove(currentEnv);
                        }
                        else if (replacedOldScripts.Exists(script => script.Name.Equals(currentEnv.Info.Name)))
                        {
                           //Start from entirely scratch with the new environment.
                           ScriptInfo replacement = scriptList.Find(info => info.Name.Equals(currentEnv.Info.Name));
                           currentEnv.Stop();
                           ScriptEnvironmentBase.ClearStaticValuesByScriptInfo(currentEnv.Info);
                           _environments.Remove(currentEnv);
                           // The replacement environment is started here, so the later loop over
                           // newScripts does not start it again.
                           StartNewNonUIEnvironment(replacement);
                        }
                     }
                  }
               }

               // Removed and replaced scripts are dropped together. Only the new versions of
               // replaced scripts are then added back.
               removedScripts.AddRange(replacedOldScripts);
               _scripts.RemoveAll(script => removedScripts.Contains(script));
               _scripts.AddRange(replacedNewScripts);

               //start new environments for new or updated addons
               foreach (ScriptInfo script in newScripts)
               {
                  _scripts.Add(script);
                  // Only Server and System scripts get an environment now. Other types wait for a
                  // matching form to be registered.
                  if (script.Type == ScriptType.Server || script.Type == ScriptType.System)
                  {
                     StartNewNonUIEnvironment(script);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Gets the unique environment id used for a database addon
      /// </summary>
      /// <param name="addon"></param>
      private static string GetUniqueAddonId(IDatabaseAddon addon)
      {
         // An addon with ID 7 gives "DatabaseAddon7". This is how a database addon's environment
         // is found again when the addon is removed or updated.
         return string.Format("DatabaseAddon{0}", addon.ID);
      }

      /// <summary>
      /// Unpackages an addon and starts it in a system environment
      /// </summary>
      /// <param name="addon"></param>
      private static void UnpackageAndStartSystemAddon(IDatabaseAddon addon)
      {
         try
         {
            // Each addon is unpacked into its own folder under the local root, for example
            // "Addon-7" for ID 7.
            IDatabaseAddon unpackagedAddon = _packageManager.UnpackageAddon(addon,
               Path.Combine(_configuration.LocalRootPath, string.Format("Addon-{0}", addon.ID)));

            if (unpackagedAddon.AddonType == ScriptType.Server || unpackagedAddon.AddonType == ScriptType.System)
            {
               // Local settings are applied before the environment starts, so the addon sees them
               // from the first run.
               _packageManager.IntegrateLocalSettings(unpackagedAddon, false);
               _databaseAddons.Add(unpackagedAddon);
               StartNewNonUIEnvironment(unpackagedAddon);
            }
            else
            {
               log.WarnFormat("Addon {0} is not a server or system addon.", addon.ID);
               // The package is unpacked but not kept. Its files are cleared and it is not
               // tracked.
               FileUtility.EmptyDirectory(unpackagedAddon.PackageDirectory);
            }
         }
         catch (UnpackageFileInUseException ufEx)
         {
            log.ErrorFormat("Unable to unpackage addon {0} due to a file in use ({1}). The addon will not be loaded. {2}",
               addon.ID, ufEx.ProblemFile, ufEx.Message);
            // The full stack trace is logged only when debug logging is on. Otherwise only the
            // message is logged.
            if (log.IsDebugEnabled)
            {
               log.Error(ufEx);
            }
         }
         catch (Exception uEx)
         {
            log.ErrorFormat("Error handling addon {0}. The addon will not be loaded. {1}",
               addon.ID, uEx.Message);
            if (log.IsDebugEnabled)
            {
               log.Error(uEx);
            }
         }
      }

      /// <summary>
      /// Updates the script info list, reloading and restarting scripts as necessary.
      /// </summary>
      /// <param name="addonList"></param>
      public static void UpdateDatabaseAddonList(List<IDatabaseAddon> addonList)
      {
         //Remove inactive scripts
         addonList.RemoveAll(addon => addon.Active == false);

         lock (_environments)
         {
            lock (_databaseAddons)
            {
               InitializePackageManager();
               List<IDatabaseAddon> newAddons = GetMissingDatabaseAddonList(addonList, _databaseAddons);
               List<IDatabaseAddon> removedAddons = GetMissingDatabaseAddonList(_databaseAddons, addonList);
               // Changes are found by ID and a newer LastUpdated, while new and removed addons are
               // found by Name.
               List<Tuple<IDatabaseAddon, IDatabaseAddon>> changedAddons = GetChangedAddonsList(_databaseAddons, addonList);
               removedAddons.RemoveAll(a => changedAddons.Any(c => c.Item1 == a));
               newAddons.RemoveAll(a => changedAddons.Any(c => c.Item2 == a));
               
               //Handle removed addons
               if (removedAddons.Count > 0)
               {
                  foreach (IDatabaseAddon addon in removedAddons)
                  {
                     log.InfoFormat("Database Addon {0} has been removed. Cleaning up addon and environments.", addon.ID);
                     //find environments to remove
                     ScriptEnvironmentBase currentEnv = _environments.FirstOrDefault(e => e is SystemScriptEnvironment && GetUniqueAddonId(addon).Equals(e.UniqueId));

                     //Stop and remove the environment
                     if (currentEnv != null)
                     {
                        log.DebugFormat("Database Addon {0} removed. Stopping Addon environment and cleaning up", addon.ID);
                        currentEnv.Stop();
                        ScriptEnvironmentBase.ClearStaticValuesByScriptInfo(currentEnv.Info);
                        _environments.Remove(currentEnv);

                        // Clean up the files from the addon
                        try
                        {
                           // The parent of the package directory is deleted, which is the
                           // per-addon "Addon-{ID}" folder. This happens only when a running
                           // environment was found.
                           string directory = Directory.GetParent(addon.PackageDirectory).FullName;    // We will remove the parent directory that contains the package directory
                           log.InfoFormat("Removing addon directory: {0}", directory);
                           FileUtility.ForceDeleteDirectory(directory);
                        }
                        catch (Exception e)
                        {
                           //Ignore the failure
                           log.ErrorFormat("Error removing addon directory. {0}", e.Message);
                        }
                     }
                  }

                  // The addon is dropped from tracking even when no environment was found or the
                  // folder removal failed.
                  _databaseAddons.RemoveAll(addon => removedAddons.Contains(addon));
               }

               //Handle addons that have been changed (new version)
               if (changedAddons.Count > 0)
               {
                  foreach (var changedAddon in changedAddons)
                  {
                     IDatabaseAddon oldAddon = changedAddon.Item1;
                     IDatabaseAddon newAddon = changedAddon.Item2;

                     //find environments to remove
                     ScriptEnvironmentBase currentEnv = _environments.FirstOrDefault(e => e is SystemScriptEnvironment && GetUniqueAddonId(oldAddon).Equals(e.UniqueId));

                     //Stop and remove the environment
                     if (currentEnv != null)
                     {
                        log.InfoFormat("Database Addon {0} updated. Stopping Addon environment and Restarting with updates", oldAddon.ID);
                        currentEnv.Stop();
                        ScriptEnvironmentBase.ClearStaticValuesByScriptInfo(currentEnv.Info);
                        _environments.Remove(currentEnv);
                     }

                     //Remove the addon
                     if (oldAddon != null)
                     {
                        // UnpackageAndStartSystemAddon adds the new addon back to _databaseAddons
                        // only if it unpacks and is a Server or System addon.
                        _databaseAddons.Remove(oldAddon);
                        UnpackageAndStartSystemAddon(newAddon);

                     }
                  }
               }

               //start new environments for new or updated addons
               newAddons.ForEach(addon => UnpackageAndStartSystemAddon(addon));
            }
         }
      }

      /// <summary>
      /// Starts all non-UI environments and addons.
      /// </summary>
      private static void InitializeNonUIEnvironments()
      {
         log.Debug("Initializing system addons");
         lock (_scripts)
         {
            foreach (ScriptInfo script in _scripts)
            {
               if (script.Active)
               {
                  if (script.Type == ScriptType.System || script.Type == ScriptType.Server)
                  {
                     log.Debug("Non UI addon found.  Building script environment.");
                     // An exception during start propagates to the caller, unlike the
                     // database-addon overload.
                     StartNewNonUIEnvironment(script);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Starts a new non UI script environment, and adds the environment to the list of environments.
      /// </summary>
      /// <param name="info">The script info.</param>
      private static void StartNewNonUIEnvironment(ScriptInfo info)
      {
         SystemScriptEnvironment env = new SystemScriptEnvironment(info,
            _configuration.SystemCommandEventHandler, _configuration.SharedClientMethods, _configuration.GetDataContextsDelegate);
         log.DebugFormat("Starting script environment for addon {0}.", info.Name ?? "(Unknown Name)");
         // The environment is added to the list only after Start returns, so a failed start leaves
         // nothing registered.
         env.Start();
         _environments.Add(env);
      }

      /// <summary>
      /// Starts a new script environment based on a database addon, and adds the environment to the list of environments.
      /// </summary>
      /// <param name="addon">The database to start in a script environment.</param>
      private static void StartNewNonUIEnvironment(IDatabaseAddon addon)
      {
         try
         {
            SystemScriptEnvironment env = new SystemScriptEnvironment(addon.ScriptInfo,
               _configuration.SystemCommandEventHandler, _configuration.SharedClientMethods, _configuration.GetDataContextsDelegate)
            { UniqueId = GetUniqueAddonId(addon) };
            log.DebugFormat("Starting script environment for addon {0} - {1}.", addon.ID, addon.Name ?? "(Unknown Name)");
            env.Start();
            _environments.Add(env);
         }
         catch (Exception ex)
         {
            //Log failure, but don't stop execution
            log.ErrorFormat("Error starting environment for for addon {0} - {1}. {2}", addon.ID, addon.Name ?? "(Unknown Name)", ex.Message);
            if (log.IsDebugEnabled)
            {
               log.Error(ex);
            }
         }
      }

      /// <summary>
      /// Registers a form with the scripting framework, and adds any needed scripts to the framework.
      /// </summary>
      /// <param name="form">The form object to register.</param>
      /// <param name="ribbon">The RibbonControl to pass to the addons. Ribbon addons may not work correctly if not passed.</param>
      public static void RegisterForm(System.Windows.Forms.Form form, RibbonControl ribbon)
      {
         RegisterForm(form, ribbon, null, null);
      }

      /// <summary>
      /// Registers a form with the scripting framework, and adds any needed scripts to the framework.
      /// </summary>
      /// <param name="form">The form object to register.</param>
      /// <param name="ribbon">The RibbonControl to pass to the addons. Ribbon addons may not work correctly if not passed.</param>
      /// <param name="dataObjects">A dictionary of data objects, where the key is the data source.</param>
      public static void RegisterForm(System.Windows.Forms.Form form, RibbonControl ribbon, Dictionary<string, IScriptDataObject> dataObjects)
      {
         RegisterForm(form, ribbon, dataObjects, null);
      }

      /// <summary>
      /// Registers a form with the scripting framework, and adds any needed scripts to the framework.
      /// </summary>
      /// <param name="form">The form object to register.</param>
      /// <param name="ribbon">The RibbonControl to pass to the addons. Ribbon addons may not work correctly if not passed.</param>
      /// <param name="dataObjects">A dictionary of data objects, where the key is the data source.</param>
      /// <param name="commandHandler">The command handler that processes ribbon commands.</param>
      public static void RegisterForm(
          System.Windows.Forms.Form form, RibbonControl ribbon,
          Dictionary<string, IScriptDataObject> dataObjects, ScriptCommandEventHandler commandHandler)
      {
         log.Debug("Registering a form.");
         // Environments are added under the _environments lock, taken before _scripts as
         // elsewhere.
         lock (_environments)
         lock (_scripts)
         {
             foreach (ScriptInfo script in _scripts)
             {
                 // Each script that handles the form gets its own environment, so one form may
                 // host several environments.
                 if (script.HandlesForm(form))
                 {
                     log.Debug("Addon found.  Building script environment.");
                     FormScriptEnvironment env = new FormScriptEnvironment(
                         form, ribbon, dataObjects, script, commandHandler, _configuration.SharedClientMethods);
                     log.Debug("Starting script environment.");
                     env.Start();

                     _environments.Add(env);
                 }
             }
         }
      }

      /// <summary>
      /// Reloads the list of addon scripts from the file system.
      /// </summary>
      public static void ReloadScripts()
      {
         lock (_scripts)
         {
            // The list is cleared and refilled under the same lock, so no reader sees it
            // half-loaded. Running environments are not restarted.
            _scripts.Clear();
            LoadScripts();
         }
      }

      /// <summary>
      /// Triggers a system event in all environments.
      /// </summary>
      /// <param name="eventName">The event the addons should fire.</param>
      /// <param name="dataObjects">A context-based dictionary of data objects that can be modified and passed back to the calling code.</param>
      /// <param name="args">Arguments that can be interpretted by the relevant addon (either all contexts if no referenceId, or just that context).</param>
      public static void TriggerSystemEvent(string eventName, Dictionary<string, IScriptDataObject> dataObjects, object args)
      {
         // Guid.Empty means every context of the handling addons is called.
         TriggerSystemEvent(eventName, dataObjects, args, Guid.Empty);
      }

      /// <summary>
      /// Triggers a system event in all environments.
      /// </summary>
      /// <param name="eventName">The event the addons should fire.</param>
      /// <param name="dataObjects">A context-based dictionary of data objects that can be modified and passed back to the calling code.</param>
      /// <param name="args">Arguments that can be interpretted by the relevant addon (either all contexts if no referenceId, or just that context).</param>
      /// <param name="contextReferenceId">The specific context that should be called in the addon. If empty, all contexts will be called.</param>
      public static void TriggerSystemEvent(string eventName, Dictionary<string, IScriptDataObject> dataObjects, object args, Guid contextReferenceId)
      {
         ScriptEnvironmentBase.TriggerSystemEventHandler(eventName, dataObjects, args, contextReferenceId);
      }

      /// <summary>
      /// Unregisters a form and removes any associated script environments. 
      /// </summary>
      /// <param name="form"></param>
      public static void UnregisterForm(System.Windows.Forms.Form form)
      {
         log.Debug("Unregistering a form.");
         lock (_environments)
         {
            // The loop walks backwards because matching environments are removed inside it.
            for (int i = _environments.Count - 1; i >= 0; i--)
            {
               if (_environments[i] is FormScriptEnvironment && ((FormScriptEnvironment)_environments[i]).TargetForm == form)
               {
                  // Each environment is stopped before it leaves the list.
                  _environments[i].Stop();
                  _environments.RemoveAt(i);
               }
            }
         }
      }


      /// <summary>
      /// This function updates the data objects for a given form. It should be called any time
      /// the underlying data objects change in form's environment.
      /// Warning: If the dataObjects parameter is null, the existing data objects will be removed.
      /// </summary>
      /// <param name="form">The form matching addon environments to be updated.</param>
      /// <param name="dataObjects">Dictionary of data objects.</param>
      public static void UpdateData(System.Windows.Forms.Form form, Dictionary<string, IScriptDataObject> dataObjects)
      {
         log.Debug("Update data objects.");
         lock (_environments)
         {
            foreach (ScriptEnvironmentBase env in _environments)
            {
               // A null dataObjects is passed through, which clears the environment's data as the
               // summary warns.
               if (env is FormScriptEnvironment && ((FormScriptEnvironment)env).TargetForm == form)
               {
                  ((FormScriptEnvironment)env).SetData(dataObjects);
               }
            }
         }
      }

      /// <summary>
      /// This updates a single data object and sets a data source within the shared data collection.
      /// This may cause a script environment to update any attached addon data or start an addon environment.
      /// </summary>
      /// <param name="dataSource">The data source assigned to the data object.</param>
      /// <param name="dataObject">An IScriptDataObject to be set or updated within the shared data object. If null, the object will be removed.</param>
      public static void UpdateSharedData(string dataSource, IScriptDataObject dataObject)
      {
         // A null dataObject removes the entry for this data source.
         Configuration.SharedDataContext.UpdateObject(dataSource, dataObject);
      }

      /// <summary>
      /// This updates all of the data objects within the shared data context.
      /// </summary>
      /// <param name="dataObjects">The dataObjects to be used in shared environments.</param>
      public static void UpdateSharedData(ScriptingDataContext dataObjects)
      {
         // This replaces the whole shared context on the live configuration.
         Configuration.SharedDataContext = dataObjects;
      }
   }
}
