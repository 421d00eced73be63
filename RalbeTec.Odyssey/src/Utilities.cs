using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// General utilities.
    /// </summary>
    public class Utilities
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This method returns the mime type based on the extension.
        /// </summary>
        /// <param name="extension">The extension to look at.</param>
        /// <returns>The mime type in string format.</returns>
        public static string GetMimeType(string extension)
        {
            // The extension must include the leading dot and must not be null. Unknown extensions
            // give an empty string.
            if (extension.Equals(".tiff", StringComparison.OrdinalIgnoreCase) || extension.Equals(".tif", StringComparison.OrdinalIgnoreCase))
            {
                return "application/tiff";
            }

            if (extension.Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                return "application/pdf";
            }

            return string.Empty;
        }

        /// <summary>
        /// Calculates the signature for the specified file.
        /// </summary>
        /// <param name="fileInfo">The file for which to calculate the signature</param>
        /// <returns>The signature</returns>
        public static string GetDocumentSignature(FileInfo fileInfo)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Calculating document signature.");
            }

            // The result is "{SHA1}" followed by the Base64 of the 20-byte digest: 28 characters,
            // so 34 in all.
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();

            FileStream fs = null;

            try
            {
                fs = fileInfo.OpenRead();

                // Reads the file as a stream. Hash holds the digest only after this call
                // completes.
                sha.ComputeHash(fs);
            }
            finally
            {
                if (fs != null) fs.Close();
            }

            byte[] hash = sha.Hash;

            StringBuilder retVal = new StringBuilder();

            retVal.Append("{SHA1}");
            retVal.Append(Convert.ToBase64String(hash));

            return retVal.ToString();
        }

        /// <summary>
        /// Gets a temporary file name.
        /// </summary>
        /// <param name="prefix">Optional Prefix.</param>
        /// <param name="basePath">Optional Base Path.</param>
        /// <returns>A string containing the path and filename of the temporary file.</returns>
        public static string GetTemporaryFileName(string prefix, string basePath)
        {
            string path;

            // An empty base path uses the system temp folder and an existing folder is used as is.
            // Otherwise the folder is created, and any failure falls back to the system temp
            // folder.
            if (string.IsNullOrEmpty(basePath))
            {
                path = Path.GetTempPath();
            }
            else if (Directory.Exists(basePath))
            {
                path = basePath;
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(basePath);
                    path = basePath;
                }
                catch
                {
                    path = Path.GetTempPath();
                }
            }

            // Only a name is produced here; no file is created.
            string temporaryFileName = Path.GetRandomFileName();

            string temporaryFile;

            if (!string.IsNullOrEmpty(prefix))
            {
                temporaryFile = Path.Combine(path, prefix + temporaryFileName);
            }
            else
            {
                temporaryFile = Path.Combine(path, temporaryFileName);
            }

            if (File.Exists(temporaryFile))
            {
                // Retries with the resolved folder, so a fallback to the temp folder holds on the
                // next attempt.
                return GetTemporaryFileName(prefix, path);
            }

            return temporaryFile;
        }

        /// <summary>
        /// Gets a proper document extension based on a Document object.
        /// </summary>
        /// <param name="document">A Document object to retrieve the file extension from.</param>
        /// <returns>A file extension.</returns>
        public static string GetFileExtension(Document document)
        {
            // A set Name wins even when it has no extension, in which case the result is empty.
            if (!string.IsNullOrEmpty(document.Name))
            {
                return Path.GetExtension(document.Name);
            }

            string retVal = string.Empty;

            // Reached only with an empty Name, so ContentType must then be non-null.
            switch (document.ContentType.ToLower())
            {
                case "application/tiff":
                    retVal = ".tif";
                    break;
                case "application/pdf":
                    retVal = ".pdf";
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Moves an Odyssey transaction from one folder to another, as well as renaming the files.
        /// </summary>
        /// <param name="header">The header object from the Odyssey transaction.</param>
        /// <param name="destination">Where to move the transaction to.</param>
        /// <param name="newDocumentId">The new name for the files (excluding extensions).</param>
        /// <param name="resetStatistics">True to reset the statistics, False to copy all files as is.</param>
        public static void MoveOdysseyFiles(Header header, string destination, string newDocumentId, bool resetStatistics)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Moving odyssey files to {0}", destination);
            }

            // Order: the stats file is reset at the source, then the header is pointed at the
            // destination and saved. Every file sharing the base name is then copied, and the
            // originals are deleted only after all copies succeed; if a copy fails, the header
            // is pointed back at the source and saved again.
            bool moveFailed = false;
            // Taken from LocalPath before it is rewritten below, so the copy loop still finds the
            // old files and a failed move can restore the header.
            string sourcePath = header.Document.LocalPath;
            string sourceFilename = Path.GetFileNameWithoutExtension(header.Document.LocalPath);
            if (String.IsNullOrEmpty(newDocumentId))
            {
                newDocumentId = sourceFilename;
            }
            string sourceDirectory = Path.GetDirectoryName(header.Document.LocalPath);

            if (resetStatistics)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Resetting statistics.");
                }
                // ChangeExtension replaces only the last extension, so "doc42.pdf" becomes
                // "doc42.stats.xml". Writing it at the source lets the copy loop carry it along.
                string newStatsDocumentName = Path.ChangeExtension(header.Document.LocalPath, ".stats.xml");
                if (File.Exists(newStatsDocumentName))
                {
                    File.Delete(newStatsDocumentName);
                }
                Statistics newStats = new Statistics
                {
                    Sender = header.Sender.Clone(),
                    Receiver = header.Receiver.Clone(),
                    Start = DateTime.Now,
                    End = DateTime.Now,
                    Next = DateTime.Now,
                    RetryCount = 0,
                    Status = "Resend",
                    Complete = false
                };
                newStats.Save(newStatsDocumentName);
            }

            // The header is updated and saved only when the document file exists, and before any
            // file is copied.
            if (File.Exists(header.Document.LocalPath))
            {
                header.Document.LocalPath = Path.Combine(destination, newDocumentId + Path.GetExtension(header.Document.LocalPath));
                header.Save();
            }

            DirectoryInfo ofDirectory = new DirectoryInfo(sourceDirectory);
            List<FileInfo> orignalFiles = new List<FileInfo>();
            List<FileInfo> newFiles = new List<FileInfo>();

            try
            {
                // Matches every file whose name is the base name followed by a dot, such as
                // "doc42.pdf" and "doc42.stats.xml".
                foreach (FileInfo fi in ofDirectory.GetFiles(String.Format("{0}.*", sourceFilename)))
                {
                    if (log.IsDebugEnabled)
                    {
                        log.DebugFormat("Copying file: {0}", fi.FullName);
                    }

                    string newDocumentName;
                    // Extension holds only the last extension, so the ".stats" part is added back:
                    // "doc42.stats.xml" becomes "new7.stats.xml".
                    if (fi.Name.Contains(".stats"))
                    {
                        newDocumentName = Path.Combine(destination, String.Format("{0}.stats{1}", newDocumentId, fi.Extension));
                    }
                    else
                    {
                        newDocumentName = Path.Combine(destination, String.Format("{0}{1}", newDocumentId, fi.Extension));
                    }
                    // CopyTo does not overwrite. An existing target throws out of the loop,
                    // earlier copies are then removed, the header restored and the originals
                    // left undeleted.
                    FileInfo newfi;
                    try
                    {
                        newfi = fi.CopyTo(newDocumentName);
                    }
                    catch
                    {
                        moveFailed = true;
                        throw;
                    }
                    if (newfi != null)
                    {
                        newFiles.Add(newfi);
                        orignalFiles.Add(fi);
                    }
                    else
                    {
                        moveFailed = true;
                        break;
                    }
                }

                if (log.IsDebugEnabled)
                {
                    log.Debug("Deleting original files.");
                }
                foreach (FileInfo ofi in orignalFiles)
                {
                    ofi.Delete();
                }
            }
            finally
            {
                if (moveFailed)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Move failed, deleting any new files that were created.");
                    }

                    foreach (FileInfo nfi in newFiles)
                    {
                        nfi.Delete();
                    }

                    if (header.Document.LocalPath != sourcePath)
                    {
                        header.Document.LocalPath = sourcePath;
                        header.Save();
                    }
                }
            }
        }
    }
}
