/*
 * Hands out uniquely named temporary folders and file paths under a per-application scripting
 * folder in the system temp directory, and deletes that tree on demand. The base folder is built
 * lazily into the shared static _tempPath from the entry assembly's name, the first time
 * GetTempFolder or CleanupParentTempFolder needs it. GetTempFolder creates a random subfolder
 * below it. The file-name overloads build a random name inside such a folder but do not create the
 * file. DeleteTempFiles removes the scripting folder only after it has been initialized, while
 * CleanupParentTempFolder removes its parent folder and clears _tempPath so that a later call
 * rebuilds it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;

namespace RalbeTec.Scripting
{
    public class TempFileManager
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Cached base folder shared by every method; it is null until InitializeTempPath runs, and
        /// null again after CleanupParentTempFolder.
        /// </summary>
        private static DirectoryInfo _tempPath;

        /// <summary>
        /// This function will clean up the root temp path created by the scripting environment.  It should only be called
        /// after all scripting has been completed and the script manager is being shut down.
        /// </summary>
        public static void CleanupParentTempFolder()
        {
            InitializeTempPath();
            if (_tempPath != null && _tempPath.Exists)
            {
                log.InfoFormat("Cleaning parent temp folder: {0}", _tempPath.Parent);
                // Delete all addon data
                RemoveDirectoryAndFiles(_tempPath.Parent.FullName);
                // Clearing the cache makes the next InitializeTempPath rebuild the path, and
                // GetTempFolder then recreates the folder on disk through CreateDirectory.
                _tempPath = null;
            }
        }

        private static void InitializeTempPath()
        {
            if (_tempPath == null)
            {
                // Look up the client name and build a temp path from it
                var entryAssembly = Assembly.GetEntryAssembly();
                if(entryAssembly != null)
                { 
                    // For an entry assembly named MyApp this gives <temp>\MyApp\Scripting, so the
                    // parent removed by CleanupParentTempFolder is <temp>\MyApp.
                    _tempPath = new DirectoryInfo(Path.Combine(Path.GetTempPath(), String.Format(@"{0}\Scripting", entryAssembly.GetName().Name)));
                }
                else
                {
                    // GetEntryAssembly returns null when the process was started from unmanaged
                    // code, so a fixed folder name is used instead.
                    _tempPath = new DirectoryInfo(Path.Combine(Path.GetTempPath(), @"RalbeTec\Scripting"));
                }
            }
        }

        public static string GetTempFolder(string parentDirectory = "")
        {
            InitializeTempPath();
            if (String.IsNullOrEmpty(parentDirectory))
            {
                parentDirectory = _tempPath.FullName;
            }
            if (!Directory.Exists(parentDirectory))
            {
                Directory.CreateDirectory(parentDirectory);
            }

            // GetRandomFileName yields a name such as k2x0qd4f.abc, and dropping the extension
            // leaves k2x0qd4f as the folder name.
            var tempFolder = Path.Combine(parentDirectory, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
            Directory.CreateDirectory(tempFolder);
            return tempFolder;
        }

        public static string GetTempFileName()
        {
            return GetTempFileName(String.Empty);
        }

        public static string GetTempFileName(string extension)
        {
            // Each call creates a new random folder, so every file name from this overload sits in
            // its own freshly created directory.
            return GetTempFileName(GetTempFolder(""), extension);
        }

        /// <summary>
        /// Only builds a path: neither the folder nor the file is created here, so a caller passing
        /// its own folder must make sure that folder exists.
        /// </summary>
        public static string GetTempFileName(string folder, string extension)
        {
            var tempFileName = Path.GetRandomFileName();
            return Path.Combine(folder, Path.ChangeExtension(tempFileName, extension));
        }

        /// <summary>
        /// This function will clean up any remaining temporary files that were not able to be deleted from the scripting manager.
        /// </summary>
        public static void DeleteTempFiles()
        {
            // InitializeTempPath is not called here, so if no folder was ever requested, nothing
            // is deleted.
            if (_tempPath != null)
            {
                log.InfoFormat("Deleting temporary files and directories from {0}", _tempPath);
                RemoveDirectoryAndFiles(_tempPath.FullName);
            }
        }

        private static void ForceDeleteDirectory(string path)
        {
            log.DebugFormat("Deleting {0}", path);
            // Attributes are reset on the root and, below, on every descendant, so that read-only
            // or hidden entries do not make the recursive Delete fail.
            var directory = new DirectoryInfo(path) { Attributes = FileAttributes.Normal };

            foreach (var info in directory.GetFileSystemInfos("*", SearchOption.AllDirectories))
            {
                if (info.Attributes != FileAttributes.Normal)
                {
                    log.DebugFormat("Resetting file attributes on {0}", info.FullName);
                }
                info.Attributes = FileAttributes.Normal;
            }

            directory.Delete(true);
        }

        /// <summary>
        /// This function will attempt to empty the specified directory.
        /// </summary>
        public static void RemoveDirectoryAndFiles(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                log.WarnFormat("Temporary directory not found: {0}", directoryPath);
                return;
            }

            log.DebugFormat("Removing files & directories: {0}", directoryPath);

            try
            {
                // Any failure is logged and swallowed, so cleanup never throws to the caller; the
                // full exception is logged only when debug logging is on.
                ForceDeleteDirectory(directoryPath);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error removing directory {0}: {1}", directoryPath, ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }
    }
}
