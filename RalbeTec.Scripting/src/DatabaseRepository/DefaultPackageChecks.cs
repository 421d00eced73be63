using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RalbeTec.Scripting.Validation;
using log4net;

namespace RalbeTec.Scripting.DatabaseRepository
{
    public static class DefaultPackageChecks
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Order matters: the script-info check comes first and is the only immediate failure, so a
        /// package without ScriptInfo reports one error instead of six.
        /// </summary>
        public static readonly List<IValidationCheck<IDatabaseAddon>> DefaultDatabaseAddonValidations =
            new List<IValidationCheck<IDatabaseAddon>>
            {
                new IDatabaseAddonValidationCheck(ValidateScriptInfoExists,
                    new ValidationItem(
                        "The addon does not have any script information and cannot be used.",
                        ValidationErrorType.Error), true),
                new IDatabaseAddonValidationCheck(ValidateNameExists,
                    new ValidationItem(
                        "The addon does not have a name.",
                        ValidationErrorType.Error)),
                new IDatabaseAddonValidationCheck(ValidateConfigFileExists,
                    new ValidationItem("A config file must be specified in the addon",
                        ValidationErrorType.Error)),
                new IDatabaseAddonValidationCheck(ValidateScriptFileExists,
                    new ValidationItem("One or more script files must be specified in the addon",
                        ValidationErrorType.Error)),
                new IDatabaseAddonValidationCheck(ValidateScriptFilesAreProvidedInPackage,
                    new ValidationItem("Specified script file is missing",
                        ValidationErrorType.Error)),
                new IDatabaseAddonValidationCheck(ValidateVersionSpecified,
                    new ValidationItem("The addon does not have version information", ValidationErrorType.Error))
            };

        #endregion
        #region Methods

        /// <summary>
        /// Validates that script info exists on the addon.
        /// </summary>
        /// <param name="a">The addon.</param>
        /// <returns><c>true</c> if the check passed; otherwise, <c>false</c>.</returns>
        public static bool ValidateScriptInfoExists(IDatabaseAddon a)
        {
            // Marked as the immediate failure in the default list. The later checks still guard
            // against null, because they are public and may run in another order.
            return a.ScriptInfo != null;
        }

        /// <summary>
        /// Validates that the addons has a name.
        /// </summary>
        /// <param name="a">The addon.</param>
        /// <returns><c>true</c> if the check passed; otherwise, <c>false</c>.</returns>
        public static bool ValidateNameExists(IDatabaseAddon a)
        {
            return a.ScriptInfo != null && !string.IsNullOrWhiteSpace(a.ScriptInfo.Name);
        }

        /// <summary>
        /// Validates the config file exists.
        /// </summary>
        /// <param name="a">The addon.</param>
        /// <returns><c>true</c> if the check passed; otherwise, <c>false</c>.</returns>
        public static bool ValidateConfigFileExists(IDatabaseAddon a)
        {
            return a.ScriptInfo != null && !string.IsNullOrWhiteSpace(a.ScriptInfo.ConfigFile);
        }

        /// <summary>
        /// Validates the script file exists.
        /// </summary>
        /// <param name="a">The addon.</param>
        /// <returns><c>true</c> if the check passed; otherwise, <c>false</c>.</returns>
        public static bool ValidateScriptFileExists(IDatabaseAddon a)
        {
            return a.ScriptInfo != null && a.ScriptInfo.ScriptFiles != null && a.ScriptInfo.ScriptFiles.Count > 0;
        }

        /// <summary>
        /// Validates the script files are provided in package.
        /// </summary>
        /// <param name="a">The addon.</param>
        /// <returns><c>true</c> if the check passed; otherwise, <c>false</c>.</returns>
        public static bool ValidateScriptFilesAreProvidedInPackage(IDatabaseAddon a)
        {
            // When the package has not been unpacked to disk, file presence cannot be tested, so
            // the check passes instead of reporting every script as missing.
            if (a.ScriptInfo != null && !Directory.Exists(a.PackageDirectory))
            {
                log.Debug("Skipping check to verify specified script files exist in package.");
                return true;
            }
            // An empty ScriptFiles list passes here because TrueForAll on no items is true.
            // ValidateScriptFileExists reports that case separately.
            return a.ScriptInfo != null &&
                   a.ScriptInfo.ScriptFiles != null &&
                   a.ScriptInfo.ScriptFiles
                       .TrueForAll(file =>
                       {
                           // Entries are treated as paths relative to the package directory, so
                           // "lib\a.lua" must exist under PackageDirectory\lib.
                           var inPackageAndValid = File.Exists(Path.Combine(a.PackageDirectory, file));
                           if (!inPackageAndValid)
                               log.WarnFormat("Missing Script File: {0}", file);
                           return inPackageAndValid;
                       });
        }

        /// <summary>
        /// Validates the version specified.
        /// </summary>
        /// <param name="a">The addon.</param>
        /// <returns><c>true</c> if the check passed; otherwise, <c>false</c>.</returns>
        public static bool ValidateVersionSpecified(IDatabaseAddon a)
        {
            if(a.ScriptInfo == null)
                return false;

            Version v = null;
            try
            {
                v = new Version(a.ScriptInfo.Version);
            }
            catch (Exception e)
            {
                log.ErrorFormat("Error getting version of the {0} addon. {1}", a.ScriptInfo.Name??"(Unknown addon)", e.Message);
                return false;
            }

            return true;
        }

        #endregion
    }
}
