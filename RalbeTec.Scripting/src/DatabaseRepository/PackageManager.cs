/*
 * Unpacks addon zip packages into a working folder, reads their config.xml into ScriptInfo,
 * validates them, compares an installed addon with an update, carries local setting values across,
 * and exports addons back to zip files. Each PackageManager instance holds one base folder: either
 * an existing directory the caller passed in, or a temporary folder it created and deletes again
 * in its finalizer. Both UnpackageAddon overloads go through the private Unpackage, which extracts
 * into an "Unpackaged" subfolder, reads config.xml and buffers the zip bytes into Package.
 * ValidatePackage runs the default checks and then any extra checks; ValidateAddonUpdate and
 * PrepareAddonforUpdate build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using RalbeTec.Scripting.LuaApi;
using RalbeTec.Scripting.Utility;
using RalbeTec.Scripting.Validation;
using log4net;

namespace RalbeTec.Scripting.DatabaseRepository
{
    /// <summary>
    /// Base exception for unpacking failures; Unpackage throws it when a zip entry would resolve
    /// outside the package directory, and a catch for it also catches UnpackageFileInUseException.
    /// </summary>
    public class UnpackageException: Exception
    {
        public UnpackageException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown when an extracted file already exists and cannot be kept as it is; ProblemFile holds
    /// the full path of that file.
    /// </summary>
    public class UnpackageFileInUseException : UnpackageException
    {
        public string ProblemFile { get; set; }

        public UnpackageFileInUseException(string filename, string message) : base(message)
        {
            ProblemFile = filename;
        }
    }

    public class PackageManager
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // Temporary Folder Path
        private bool _isTemporaryPath;
        /// <summary>
        /// _packagePath is the base folder passed to TempFileManager.GetTempFolder by both
        /// UnpackageAddon overloads. _isTemporaryPath is set only when the constructor created that
        /// folder itself, so the finalizer removes only such a folder.
        /// </summary>
        private string _packagePath;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageManager" /> class.
        /// </summary>
        /// <param name="packagePath">The package path.</param>
        public PackageManager(string packagePath = "")
        {
            // When a caller passes an existing directory, it is kept as _packagePath. Later
            // GetTempFolder(_packagePath) calls then use that directory.
            _packagePath = packagePath;
            // An empty, whitespace-only or nonexistent path is not created; it is replaced by a
            // fresh temp folder, which marks the instance as owning that folder.
            if (string.IsNullOrWhiteSpace(packagePath) || !Directory.Exists(packagePath))
            {
                _packagePath = TempFileManager.GetTempFolder("");
                _isTemporaryPath = true;
                log.DebugFormat("Package Manager Packaging Path: {0}", _packagePath);
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="PackageManager" /> class.
        /// </summary>
        ~PackageManager()
        {
            // A caller-supplied directory is left in place; only the temp folder made in the
            // constructor is deleted.
            if (!_isTemporaryPath) return;

            // Errors are logged and not rethrown, because an exception that escapes a finalizer
            // ends the process.
            try
            {
                TempFileManager.RemoveDirectoryAndFiles(_packagePath);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error removing temporary scripting directory. Path: {0}. Error: {1}", _packagePath,
                    ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Reads the whole zip file into one array sized to the file's length when it is opened;
        /// Unpackage stores the result in addon.Package.
        /// </summary>
        private static byte[] ConvertFileToStream(string addonPackageFileName)
        {
            log.DebugFormat("Converting file to stream: {0}", addonPackageFileName);

            byte[] array;
            using (var fs = File.OpenRead(addonPackageFileName))
            {
                array = new byte[fs.Length];
                fs.Read(array, 0, array.Length);
                fs.Close();
            }
            return array;
        }

        /// <summary>
        /// Exports an addon <see cref="byte[]" /> to file based on supplied path details.
        /// </summary>
        /// <param name="filename">The filename including the full path.</param>
        /// <param name="package">The package.</param>
        public static void ExportByteArrayToFile(string filename, byte[] package)
        {
            // Null or empty bytes produce no file at all. Unpackage then skips extraction and
            // fails on config.xml unless one is already present in the package directory.
            if (package == null || package.Length == 0)
            {
                log.WarnFormat("Invalid package. Unable to convert to file {0}", filename);
                return;
            }

            // FileMode.Create overwrites an existing file of the same name. Write errors are
            // logged and swallowed, so the caller cannot tell success from failure.
            try
            {
                using (var source = new FileStream(filename, FileMode.Create, FileAccess.Write))
                {
                    source.Write(package, 0, package.Length);
                    source.Close();
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error converting package to file. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Extracts the zip into tempAddonPath\Unpackaged, then fills ScriptInfo, AddonType, Name
        /// (only if blank) and Package (only if empty) on the addon it was given and returns that
        /// same instance. Every failure is logged and rethrown.
        /// </summary>
        private static IDatabaseAddon Unpackage(string addonPackageFileName, string tempAddonPath, IDatabaseAddon addon)
        {
            try
            {
                // PackageDirectory is set before anything else, so it points at the Unpackaged
                // folder even when the zip file is missing or extraction fails.
                addon.PackageDirectory = Path.Combine(tempAddonPath, "Unpackaged");
                FileUtility.EmptyDirectory(addon.PackageDirectory);

                log.DebugFormat("Extracting addon package ({0}) to {1}.", addonPackageFileName, tempAddonPath);

                // When the zip file is missing, extraction is skipped and only the config.xml
                // lookup below decides whether the call succeeds.
                if (File.Exists(addonPackageFileName))
                {

                    // The trailing separator makes the prefix test exact: without it a root ending
                    // in "Unpackaged" would also match a sibling folder such as "UnpackagedOld".
                    var packageRoot = Path.GetFullPath(addon.PackageDirectory);
                    if (!packageRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        packageRoot += Path.DirectorySeparatorChar;
                    }

                    using (var zipArchive = ZipFile.OpenRead(addonPackageFileName))
                    {
                        foreach (var entry in zipArchive.Entries)
                        {
                            log.DebugFormat("File Name: {0}", entry.Name);
                            log.DebugFormat("File Size: {0} bytes", entry.Length);

                            // FullName keeps the entry's relative folders, so an entry "lib/x.dll"
                            // maps to Unpackaged\lib\x.dll.
                            var fileToCreate = Path.Combine(addon.PackageDirectory, entry.FullName);

                            try
                            {
                                // GetFullPath collapses ".." segments, so an entry such as
                                // "../a.txt" resolves above Unpackaged, fails this test and aborts
                                // the whole unpack.
                                if (!Path.GetFullPath(fileToCreate)
                                        .StartsWith(packageRoot, StringComparison.OrdinalIgnoreCase))
                                {
                                    throw new UnpackageException(string.Format(
                                        "The addon file {0} is outside of the package directory.", entry.FullName));
                                }

                                // Entries with an empty Name are folder entries whose FullName
                                // ends with a slash; they only create that folder.
                                if (string.IsNullOrEmpty(entry.Name))
                                {
                                    Directory.CreateDirectory(fileToCreate);
                                    continue;
                                }

                                // Parent folders are created first because ExtractToFile does not
                                // create them.
                                if (!File.Exists(fileToCreate))
                                {
                                    var subfolders = Path.GetDirectoryName(fileToCreate);
                                    Directory.CreateDirectory(subfolders);
                                    entry.ExtractToFile(fileToCreate);
                                }
                                else
                                {
                                    // An existing file is never overwritten. It is accepted only
                                    // when the sizes match and the entry's timestamp is not later
                                    // than the file's; for example, equal lengths with the entry
                                    // one hour newer still throws UnpackageFileInUseException.
                                    var file = new FileInfo(fileToCreate);
                                    log.WarnFormat("Unable to replace addon file because it already exists. {0}",
                                        fileToCreate);
                                    if (entry.Length == file.Length)
                                    {
                                        if (entry.LastWriteTime.ToUniversalTime() <= file.LastWriteTimeUtc)
                                        {
                                            log.DebugFormat(
                                                "The existing file ({0}) has the same length and the same or newer timestamp.",
                                                file.Name);
                                            continue;
                                        }
                                    }
                                    throw new UnpackageFileInUseException(fileToCreate,
                                        "File was in use and could not be overwritten.");
                                }
                            }
                            catch (Exception ex)
                            {

                                // A failure on one entry is logged with its target path and
                                // rethrown, which stops extraction there and leaves the files
                                // already extracted in place.
                                log.ErrorFormat("Error unpackaging addon file: {0}. {1}", fileToCreate, ex.Message);
                                log.Error(ex);
                                throw;
                            }

                        }
                    }
                }

                // config.xml is looked up only at the package root. Without it the addon cannot be
                // built, so the method throws even when extraction succeeded.
                var configFilePath = Path.Combine(addon.PackageDirectory, "config.xml");
                if (File.Exists(configFilePath))
                {
                    addon.ScriptInfo = ScriptInfo.CreateFromFile(configFilePath);
                }
                else
                {
                    throw new FileNotFoundException("The addon configuration file could not be found in the package.");
                }

                // A name the addon already carries is kept; the config name fills it in only when
                // it is blank.
                if (string.IsNullOrWhiteSpace(addon.Name))
                {
                    addon.Name = addon.ScriptInfo.Name;
                }

                addon.AddonType = addon.ScriptInfo.Type;

                // Package is filled only when it is empty. An addon rebuilt from its stored bytes
                // keeps those bytes, and a file-based addon gets the zip contents buffered for
                // storage.
                if(addon.Package == null || addon.Package.Length == 0)
                {
                    log.Info("Buffering package code for database");
                    addon.Package = ConvertFileToStream(addonPackageFileName);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error unpackaging addon. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                throw;
            }
            return addon;
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Unpacks a zip from disk into a new DatabaseAddon and runs the default checks on it; any
        /// error becomes a ValidationException. With useTempPath false, extraction goes to an
        /// Unpackaged folder beside the zip file.
        /// </summary>
        public IDatabaseAddon UnpackageAddon(string addonPackageFileName, bool useTempPath = true)
        {
            var tempAddonPath = string.Empty;
            if (useTempPath)
            {
                tempAddonPath = TempFileManager.GetTempFolder(_packagePath);
            }
            else
            {
                tempAddonPath = Path.GetDirectoryName(addonPackageFileName);
            }

            var addon = new DatabaseAddon();

            try
            {
                var unpackedAddon = Unpackage(addonPackageFileName, tempAddonPath, addon);

                var packageResults = ValidatePackage(unpackedAddon);

                if(!packageResults.HasErrors)
                    return unpackedAddon;

                throw new ValidationException(packageResults);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error unpackaging addon. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                throw;
            }
        }

        /// <summary>
        /// Copies stored local values over the config defaults in ScriptInfo.Settings by
        /// case-insensitive name match. This happens only for active addons unless ignoreActive is
        /// set. Failures are logged and the values set up to that point are kept.
        /// </summary>
        public void IntegrateLocalSettings(IDatabaseAddon databaseAddon, bool ignoreActive = false)
        {
            log.DebugFormat("Integrating settings for Addon {0} - {1}.", databaseAddon.ID, databaseAddon.Name);

            if (databaseAddon.Active || ignoreActive)
            {
                if (databaseAddon.Settings != null && databaseAddon.Settings.Count > 0)
                {
                    try
                    {
                        // Each config setting is compared with every stored setting, so when
                        // stored names repeat, the last one whose value differs wins.
                        foreach (var setting in databaseAddon.ScriptInfo.Settings)
                        {
                            foreach (var existingSetting in databaseAddon.Settings)
                            {
                                if (!setting.Name.Equals(existingSetting.Name, StringComparison.OrdinalIgnoreCase))
                                    continue;

                                // Equal values are skipped only to avoid the log line. A null
                                // config value makes Equals throw, which ends integration through
                                // the catch below.
                                if (setting.Value.Equals(existingSetting.Value))
                                    continue;

                                log.DebugFormat("Using overridden local setting value for {0}.{1}", databaseAddon.Name,
                                    setting.Name);
                                setting.Value = existingSetting.Value;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat(
                            "The addon system could not load the saved settings for an addon ({0}).  The default settings will be used. {1}",
                            databaseAddon.Name, ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                }
            }
            else
            {
                log.DebugFormat("Settings not integrated for inactive addon {0} - {1}.", databaseAddon.ID, databaseAddon.Name);
            }
        }

        /// <summary>
        /// Rebuilds an addon's files from its stored Package bytes: it writes them as
        /// &lt;Name&gt;.zip in the unpacking folder and runs Unpackage without validation. A
        /// supplied path is created if missing; if that fails or no path is given, a temp folder
        /// under _packagePath is used.
        /// </summary>
        public IDatabaseAddon UnpackageAddon(IDatabaseAddon addon, string unpackagingPath = "")
        {
            var tempAddonPath = unpackagingPath;

            if (!string.IsNullOrEmpty(unpackagingPath))
            {
                try
                {
                    if (!Directory.Exists(unpackagingPath))
                    {
                        log.DebugFormat("Unpackaging path does not exist. Attempting to create {0}", unpackagingPath);
                        Directory.CreateDirectory(unpackagingPath);
                    }

                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Unable to create temporary directory ({0}). {1}", tempAddonPath, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    tempAddonPath = string.Empty;
                }
            }

            // Reached when no path was given, or when the folder still does not exist after the
            // creation attempt above.
            if (string.IsNullOrEmpty(unpackagingPath) || !Directory.Exists(tempAddonPath))
            {
                log.Debug("Unpackaging path not defined. Using temp folder.");
                tempAddonPath = TempFileManager.GetTempFolder(_packagePath);
            }

            log.DebugFormat("Unpackaging path: {0}", tempAddonPath);

            var invalidFilePathChars = Path.GetInvalidFileNameChars();
            // Characters that are invalid in file names are stripped, so "My:Addon?" becomes
            // "MyAddon.zip" and a null Name gives ".zip".
            var addonPackageFileName = invalidFilePathChars.Aggregate(string.Format("{0}.zip", addon.Name),
                (current, c) => current.Replace(c.ToString(), string.Empty));

            // The zip sits directly in the unpacking folder, next to the Unpackaged subfolder it
            // is extracted into. When Package is null no file is written, and any zip already at
            // this path is used instead.
            addonPackageFileName = Path.Combine(tempAddonPath, addonPackageFileName);

            //Export the buffered package (binary) to the unpackaging path
            if(addon.Package != null)
                ExportByteArrayToFile(addonPackageFileName, addon.Package);

            return Unpackage(addonPackageFileName, tempAddonPath, addon);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null addon and returns true only when the default
        /// checks report no errors.
        /// </summary>
        public bool IsValidPackage(IDatabaseAddon addon)
        {
            if(addon == null)
                throw new ArgumentNullException("addon");

            var validationResult = ValidatePackage(addon);

            return !validationResult.HasErrors;
        }

        /// <summary>
        /// Runs the default checks first. If the script-info check fails, it is the only
        /// immediate-failure default, so the processor stops there and skips both the rest and
        /// additionalChecks. An addon with null ScriptInfo therefore yields exactly one error.
        /// </summary>
        public static ValidationResult ValidatePackage(IDatabaseAddon addon,
            List<IValidationCheck<IDatabaseAddon>> additionalChecks = null)
        {
            if (addon == null)
                throw new ArgumentNullException("addon");

            var returnVal = new ValidationResult();

            // A new processor on each call keeps ImmediateFailureEncountered from carrying over to
            // another addon.
            var checkProcessor = new DatabaseAddonValidationCheckProcessor();

            returnVal.Errors.AddRange(checkProcessor.ProcessChecks(addon,
                DefaultPackageChecks.DefaultDatabaseAddonValidations));

            if (!checkProcessor.ImmediateFailureEncountered && additionalChecks != null)
            {
                returnVal.Errors.AddRange(checkProcessor.ProcessChecks(addon, additionalChecks));
            }

            if (returnVal.HasErrors)
            {
                log.WarnFormat(returnVal.GetErrorString());
            }
            else
            {
                // Reached only when there are no errors, which requires ScriptInfo to be non-null,
                // because the first default check fails otherwise.
                log.InfoFormat("No issues found with addon. {0}", addon.ScriptInfo.Name);
            }

            return returnVal;
        }

        /// <summary>
        /// Runs the default checks on both addons. It then adds warnings for a changed name, a same
        /// or lower version, customized settings that were dropped and changed .dll files, and an
        /// error for a changed type. A null argument throws ArgumentNullException after logging
        /// which side was null.
        /// </summary>
        public static ValidationResult ValidateAddonUpdate(IDatabaseAddon originalAddon, IDatabaseAddon newAddon)
        {
            var returnVal = new ValidationResult();

            ValidationResult result;
            try
            {
                result = ValidatePackage(originalAddon);
                returnVal.Errors.AddRange(result.Errors);
            }
            catch (ArgumentNullException)
            {
                log.ErrorFormat("Original addon is null");
                throw;
            }
            try
            {
                result = ValidatePackage(newAddon);
                returnVal.Errors.AddRange(result.Errors);
            }
            catch (ArgumentNullException)
            {
                log.ErrorFormat("New addon is null");
                throw;
            }

            // The compare ignores case, so renaming "Reports" to "reports" produces no warning.
            if (!originalAddon.ScriptInfo.Name.Equals(newAddon.ScriptInfo.Name, StringComparison.OrdinalIgnoreCase))
            {
                returnVal.AddError(
                    new ValidationItem(string.Format("The addon name has changed to {0}.", newAddon.ScriptInfo.Name),
                        ValidationErrorType.Warning));
            }

            // Versions are compared numerically, so "1.10" counts as newer than "1.2". If either
            // version fails to parse, the failure is only logged and both version warnings are
            // skipped.
            try
            {
                var originalVersion = new Version(originalAddon.ScriptInfo.Version);
                var newVersion = new Version(newAddon.ScriptInfo.Version);

                if (newVersion == originalVersion)
                {
                    returnVal.AddError(new ValidationItem(string.Format("The addon is the same version.", newAddon.ScriptInfo.Name),
                        ValidationErrorType.Warning));
                }
                else if (newVersion < originalVersion)
                {
                    returnVal.AddError(
                        new ValidationItem(
                            string.Format("The updated addon has a lower version number (v{0}).", newVersion),
                            ValidationErrorType.Warning));
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Unable to compare version information. {0}", ex.Message);
            }

            // Apart from failed default checks, a type change is the only Error-level item here,
            // and Error-level items are what PrepareAddonforUpdate refuses on.
            if (originalAddon.ScriptInfo.Type != newAddon.ScriptInfo.Type)
            {
                returnVal.AddError(
                        new ValidationItem(
                            string.Format("The updated addon has a different addon type ({0}).", newAddon.ScriptInfo.Type),
                            ValidationErrorType.Error));
            }

            log.Debug("Checking if any customized settings are no longer available in the new addon");
            // A stored setting counts as kept only when the new config has one with the same name,
            // ignoring case, and an equal Type; a name match with a different type still warns.
            if (originalAddon.Settings != null)
            {
                foreach (var setting in originalAddon.Settings)
                {
                    var matchingSetting =
                        newAddon.ScriptInfo.Settings.FirstOrDefault(
                            s => s.Name.Equals(setting.Name, StringComparison.OrdinalIgnoreCase) &&
                                 s.Type.Equals(setting.Type));

                    if (matchingSetting != null)
                        continue;

                    log.WarnFormat(
                        "A setting is no longer available in the updated package. Setting Name: {0}. Setting Value: {1}. Setting Type: {2}. Setting Description: {3}",
                        setting.Name, setting.Value,
                        setting.Type, setting.Description);
                    returnVal.AddError(
                        new ValidationItem(
                            string.Format(
                                "An addon setting that was customized is no longer available. Setting Name: {0}. Setting Value: {1}.",
                                setting.Name,
                                setting.Value), ValidationErrorType.Warning));
                }
            }

            // Runs only when both unpacked folders exist. It adds one warning when any new .dll
            // has an old counterpart with the same relative path that differs in size or is newer.
            if (Directory.Exists(originalAddon.PackageDirectory) &&
                Directory.Exists(newAddon.PackageDirectory))
            {
                var originalAddonExternalFiles = Directory.GetFiles(originalAddon.PackageDirectory, "*.dll",
                    SearchOption.AllDirectories);
                var newAddonExternalFiles = Directory.GetFiles(newAddon.PackageDirectory, "*.dll",
                    SearchOption.AllDirectories);

                if (newAddonExternalFiles.Any(externalFile =>
                {
                    // Removing the new package root leaves the relative path, such as
                    // "\lib\x.dll", which is then matched as a suffix of each old path.
                    var fileNameWithoutFullPath = externalFile.Replace(newAddon.PackageDirectory, string.Empty);

                    return originalAddonExternalFiles.Any(oldAddonFile =>
                    {
                        var fileNamesMatch = oldAddonFile.EndsWith(fileNameWithoutFullPath,
                            StringComparison.OrdinalIgnoreCase);

                        if (fileNamesMatch)
                        {
                            var oldFile = new FileInfo(oldAddonFile);
                            var newFile = new FileInfo(externalFile);

                            // A .dll that exists only in the new package has no counterpart and
                            // never triggers the warning.
                            if (newFile.Length != oldFile.Length ||
                                newFile.LastWriteTime.ToUniversalTime() >
                                oldFile.LastWriteTimeUtc)
                            {
                                return true;
                            }
                        }
                        return false;
                    });
                }))
                {
                    log.WarnFormat(
                        "External assembly files found that will be updated. Original Addon Assemblies: {0}. New Addon Assemblies: {1}",
                        string.Join(", ", originalAddonExternalFiles), string.Join(", ", newAddonExternalFiles));
                    returnVal.AddError(
                        new ValidationItem(
                            string.Format(
                                "External assembly files were found in the package that will be updated. This will require a restart of the {0} to complete the update.",
                                newAddon.GetHostProcess()), ValidationErrorType.Warning));
                }
            }

            if (returnVal.HasErrors)
            {
                log.WarnFormat(returnVal.GetErrorString());
            }
            else
            {
                log.InfoFormat("No issues found for updating {0} addon.", originalAddon.Name);
            }

            return returnVal;
        }

        /// <summary>
        /// Throws ValidationException when any Error-level item is found. Otherwise it moves
        /// identity and state onto the new addon and carries over each customized value that
        /// differs from the new default.
        /// </summary>
        public static void PrepareAddonforUpdate(IDatabaseAddon existingAddon, IDatabaseAddon newAddon)
        {
            var result = ValidateAddonUpdate(existingAddon, newAddon);

            if(result.Errors.Where(e=>e.ErrorType == ValidationErrorType.Error).Any())
                throw new ValidationException(result);

            // These overwrite what Unpackage took from the new config; for example, a renamed
            // config still keeps the existing addon's Name.
            newAddon.ID = existingAddon.ID;
            newAddon.Name = existingAddon.Name;
            newAddon.Active = existingAddon.Active;
            newAddon.AddonType = existingAddon.AddonType;

            if (newAddon.Settings == null)
            {
                newAddon.Settings = new List<Setting>();
            }

            // A stored value equal to the new default adds nothing, so the new default applies. A
            // setting missing from the new config, or present with another type, is only logged.
            if (existingAddon.Settings != null)
            {
                foreach (var setting in existingAddon.Settings)
                {
                    var matchingSetting =
                        newAddon.ScriptInfo.Settings.FirstOrDefault(
                            s => s.Name.Equals(setting.Name, StringComparison.OrdinalIgnoreCase) &&
                                 s.Type.Equals(setting.Type));
                    if (matchingSetting == null)
                    {
                        log.WarnFormat(
                            "A setting is no longer available in the updated package. Setting Name: {0}. Setting Value: {1}. Setting Type: {2}. Setting Description: {3}",
                            setting.Name,
                            setting.Value,
                            setting.Type, setting.Description);
                    }
                    else
                    {
                        log.WarnFormat("Found matching setting in new addon. Setting Name: {0}. Setting Value: {1}. Setting Type: {2}. Setting Description: {3}",
                            setting.Name,
                            setting.Value,
                            setting.Type, setting.Description);

                        if (setting.Value.Equals(matchingSetting.Value))
                        {
                            log.InfoFormat(
                                "The default setting value in the new addon matches the existing local setting. Setting Value: {1}. Setting Type: {2}. Setting Description: {3}",
                                setting.Name,
                                setting.Value,
                                setting.Type, setting.Description);
                            continue;
                        }

                        // The value comes from the local setting and the description from the new
                        // config.
                        newAddon.Settings.Add(new Setting
                        {
                            Name = setting.Name,
                            Type = setting.Type,
                            Value = setting.Value,
                            Description = matchingSetting.Description
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Clones the addon, unpacks the clone from its Package bytes into a fresh temp folder,
        /// optionally writes local settings into its config, and zips the unpacked folder to
        /// exportFilename. The temp folder is removed in finally whether or not the export
        /// succeeds.
        /// </summary>
        public void ExportAddon(DatabaseAddon addon, string exportFilename, bool exportWithLocalSettings)
        {
            if (addon == null)
            {
                throw new ArgumentNullException("addon");
            }

            if (string.IsNullOrWhiteSpace(exportFilename))
            {
                throw new ArgumentNullException("exportFilename");
            }

            //Clone addon to prevent modification of exported config file
            var cloneAddon = ConvertUtility.Clone(addon);

            // This folder is made apart from _packagePath and is deleted in finally on every path.
            var localFolder = TempFileManager.GetTempFolder(string.Empty);

            try
            {
                //Make sure we have a fresh unpackaged clone of the addon
                log.DebugFormat("Unpackaging fresh copy of addon for exporting to {0}", localFolder);
                // Unpacking the clone leaves the caller's addon with its own PackageDirectory and
                // ScriptInfo; cloneAddon.PackageDirectory now points inside localFolder.
                UnpackageAddon(cloneAddon, localFolder);

                if (exportWithLocalSettings)
                {
                    log.InfoFormat("Exporting addon with customized addon settings");
                    // ignoreActive is true, so inactive addons still export their saved values.
                    IntegrateLocalSettings(cloneAddon, true);

                    log.InfoFormat("Saving customized addon settings to the config.xml");
                    // The config is saved before zipping so that the integrated values end up in
                    // the exported package.
                    cloneAddon.ScriptInfo.Save();
                }
                else
                {
                    log.InfoFormat("Exporting addon using default settings");
                }

                log.InfoFormat("Creating addon package to {0} from source folder {1}", exportFilename, localFolder);
                // With includeBaseDirectory false, config.xml lands at the zip root, where
                // Unpackage looks for it. CreateFromDirectory throws if exportFilename already
                // exists.
                ZipFile.CreateFromDirectory(cloneAddon.PackageDirectory, exportFilename,
                    CompressionLevel.Optimal, includeBaseDirectory: false);

                log.DebugFormat("Completed export of addon");
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error occurred exporting an addon. {0}", ex.Message);
                if(log.IsDebugEnabled)
                    log.Error(ex);

                throw;
            }
            finally
            {
                //Clean up local unpackaged folder
                TempFileManager.RemoveDirectoryAndFiles(localFolder);
            }
        }

        #endregion
    }
}
