using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace RalbeTec.Scripting.Utility
{
    public static class FileUtility
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Empties the folder but keeps the folder itself. A missing folder is a no-op, and errors
        /// are logged per entry and never thrown.
        /// </summary>
        public static void EmptyDirectory(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                return;
            }

            log.DebugFormat("Emptying directory: {0}", directoryPath);
            var directory = new DirectoryInfo(directoryPath) { Attributes = FileAttributes.Normal };

            // Subfolders are removed first, each in its own try, so one failure does not stop the
            // rest.
            foreach (var subdir in directory.GetDirectories())
            {
                try
                {
                    ForceDeleteDirectory(subdir.FullName);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error removing file: {0}. {1}", subdir.FullName, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }

            // This second pass catches top-level files and whatever survived a failed subfolder
            // delete. Attributes are reset only where they differ from Normal, inside the entry's
            // try, so a failed reset is logged like a failed delete.
            foreach (var info in directory.GetFileSystemInfos("*", SearchOption.AllDirectories))
            {
                try
                {
                    if (info.Attributes != FileAttributes.Normal)
                    {
                        log.DebugFormat("Resetting file attributes on {0}", info.FullName);
                        info.Attributes = FileAttributes.Normal;
                    }
                    info.Delete();
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error removing file: {0}. {1}", info.FullName, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike EmptyDirectory, this throws on failure. Every attribute is reset so read-only
        /// entries do not block the recursive delete.
        /// </summary>
        public static void ForceDeleteDirectory(string directoryToDelete)
        {
            log.DebugFormat("Deleting {0}", directoryToDelete);
            var directory = new DirectoryInfo(directoryToDelete) { Attributes = FileAttributes.Normal };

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
        /// Copy the source directory to the new parent directory.
        /// </summary>
        /// <param name="sourceDirectory">The DirectoryInfo object of the directory to copy.</param>
        /// <param name="newParentDirectory">The DirectoryInfo object of parent folder to copy the directory into.</param>
        /// <returns>The DirectoryInfo object of the directory that was just copied.</returns>
        public static DirectoryInfo CopyDirectory(DirectoryInfo sourceDirectory, DirectoryInfo newParentDirectory)
        {
            // CreateSubdirectory accepts an existing folder, but CopyTo without overwrite throws
            // if a file of the same name is already there.
            var di = newParentDirectory.CreateSubdirectory(sourceDirectory.Name);
            //Copy all the files
            foreach (FileInfo file in sourceDirectory.GetFiles())
                file.CopyTo(Path.Combine(di.FullName, file.Name));
            //Copy all the Sub Directories by Recursively calling the CopyDirectory() function
            foreach (DirectoryInfo subdir in sourceDirectory.GetDirectories())
                CopyDirectory(subdir, di);
            return di;
        }
    }
}
