using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraLayout;
using RalbeTec.Configuration;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    /// <summary>
    /// Structure used to hold save saved search data.
    /// </summary>
    public class SearchData
    {
        public string FileName
        {
            get { return _fileName; }
        }

        public string SearchName
        {
            get { return _searchName; }
            set
            {
                if (_searchName == value) return;
                _searchName = value;
            }
        }

        public string SearchDescription
        {
            get 
            {
                if (!string.IsNullOrEmpty(_searchDescription))
                    return _searchDescription;

                if (!string.IsNullOrEmpty(FileName))
                    return Path.GetFileNameWithoutExtension(FileName);

                return string.Empty;
            }
            set
            {
                if (_searchDescription == value) return;
                _searchDescription = value;
            }
        }

        public string FilterString
        {
            get
            {
                // Lazy load: a null filter with a known file name triggers reading the detail
                // section; ClearDetails resets to null so the next access reads the file again.
                if (_filterString == null && !string.IsNullOrEmpty(_fileName))
                {
                    LoadDetailData();
                }

                return _filterString;
            }
            set
            {
                if (_filterString == value) return;
                _filterString = value;
            }
        }

        public double BinaryFileVersion
        {
            get { return _binaryFileVersion; }
            set
            {
                if (_binaryFileVersion == value) return;
                _binaryFileVersion = value;
            }
        }

        public byte[] LayoutBytes
        {
            get
            {
                // Same lazy load as FilterString; one call fills both fields.
                if (_layoutBytes == null && !string.IsNullOrEmpty(_fileName))
                {
                    LoadDetailData();
                }

                return _layoutBytes;
            }
            set
            {
                if (_layoutBytes == value) return;
                _layoutBytes = value;
            }
        }

        #region Constructors

        public SearchData()
        {
        }

        /// <summary>
        /// Single parameter constructor used to assign the file path of the selected saved search.
        /// No other data are pulled from the source file.
        /// </summary>
        /// <param name="fileName">Path of the selected saved search file</param>
        public SearchData(string fileName)
        {
            _fileName = fileName;
        }

        #endregion

        /// <summary>
        /// Puts the search data into a save-able format and stores it in the specified file
        /// </summary>
        /// <param name="fileName">The file to store the output at.</param>
        /// <param name="saveLayoutHandler">Action that saves the layout onto the supplied stream</param>
        public void SaveToFile(string fileName, Action<Stream> saveLayoutHandler = null)
        {
            // FileMode.Create truncates an existing file, so leftover bytes of a longer earlier
            // save cannot follow the new data.
            using (Stream fileStream = File.Open(fileName, FileMode.Create)) //ensure mode is create to overwrite any existing file.
            {
                BinaryWriter writer = new BinaryWriter(fileStream, Encoding.Unicode);

                // Field order is the file format: name, version, description, filter, then raw
                // layout bytes to end of file. LoadSummaryData, SkipSummaryData and LoadDetailData
                // read in this same order.
                writer.Write(_searchName);
                writer.Write(_binaryFileVersion);
                writer.Write(_searchDescription ?? string.Empty);
                writer.Write(_filterString);
                // The layout is written straight onto the file stream after the filter string; the
                // writer must not hold buffered data at this point for the layout to land after
                // the filter text.
                if (saveLayoutHandler != null)
                {
                    saveLayoutHandler(fileStream);
                }

                writer.Close();
                fileStream.Close();
            }
        }

        /// <summary>
        /// Load the summary data from a stream.
        /// </summary>
        /// <param name="reader">Stream reader</param>
        /// <remarks>This method makes the data of a file selected quickly available without loading the entire file which 
        /// may contain project specific filter info not used by other objects (example: <see cref="TransactionStatus"/> and <see cref="TransactionProcessType"/> )
        /// or even a column layout in the case of Transaction Search Form which could get particularly bulky.</remarks>
        public void LoadSummaryData(System.IO.BinaryReader reader)
        {
            SearchName = reader.ReadString();
            BinaryFileVersion = reader.ReadDouble();
            SearchDescription = reader.ReadString();
        }

        /// <summary>
        /// Load the remaining binary data into the data model.
        /// </summary>
        /// <remarks>This method assumes the source file is selected and saved on the data model. Loading detail 
        /// data can be a heavy operation in the case of Transaction Search Form when saved searches contain the 
        /// column layout.</remarks>
        public void LoadDetailData()
        {
            using (Stream fileStream = File.Open(_fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                BinaryReader reader = new BinaryReader(fileStream, Encoding.Unicode);
                // The summary fields are read and discarded only to move the stream past them,
                // because the strings are length-prefixed and cannot be skipped by offset.
                SkipSummaryData(reader);
                this.LoadDetailData(reader);
            }
        }

        //Skip the summary data after non-idempotent a read operation
        private void SkipSummaryData(BinaryReader reader)
        {
            reader.ReadString(); //search name
            reader.ReadDouble(); //file version
            reader.ReadString(); //search description
        }

        /// <summary>
        /// Load Detail data from a stream presumably opened on the instance of the Data Model or file.
        /// </summary>
        /// <param name="reader">Stream reader</param>
        /// <remarks>High impact when loading Transaction Search Form because of the column layout binary.</remarks>
        public void LoadDetailData(System.IO.BinaryReader reader)
        {
            // Everything after the filter string is treated as layout data, so a file saved
            // without a layout yields an empty array rather than null.
            FilterString = reader.ReadString();

            //read remaining data into Layout Bytes
            using (MemoryStream layoutData = new MemoryStream())
            {
                int bufferSize = 1024 * 1024;
                byte[] buffer = new byte[bufferSize];
                int bytesRead;

                // Reads until the stream is exhausted; the 1 MB buffer size only limits each
                // chunk.
                while ((bytesRead = reader.Read(buffer, 0, bufferSize)) > 0)
                {
                    layoutData.Write(buffer, 0, bytesRead);
                }

                // The field is set directly rather than through LayoutBytes, whose getter could
                // start another load.
                _layoutBytes = layoutData.ToArray();
            }
        }

        /// <summary>
        /// A quick means to load summary data from the filter layout
        /// </summary>
        /// <param name="fileName">Path to the file</param>
        /// <returns>.NET object <see cref="SearchData"/></returns>
        public static SearchData LoadSummary(string fileName)
        {
            var data = new SearchData(fileName);
            // Only the three summary fields are read; filter and layout stay unloaded until
            // FilterString or LayoutBytes is accessed.
            using (System.IO.BinaryReader reader = new BinaryReader(File.OpenRead(fileName), Encoding.Unicode))
            {
                data.LoadSummaryData(reader); // loads the summary data
            }
            return data;
        }

        public void ClearDetails()
        {
            FilterString = null;
            LayoutBytes = null;
        }

        /// <summary>
        /// Factory method to load a source file directly into this object.
        /// </summary>
        /// <param name="fileName">Path to the source file.</param>
        /// <returns><see cref="SearchData"/></returns>
        public static SearchData Load(string fileName)
        {
            log.DebugFormat("Reading {0}", fileName);

            try
            {
                SearchData data = new SearchData(fileName);
                using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName), Encoding.Unicode))
                {
                    data.LoadSummaryData(reader);
                    data.LoadDetailData(reader);
                }

                return data;
            }
            catch(Exception ex)
            {
                log.ErrorFormat("Error loading {0}. {1}", fileName, ex.Message);
                log.Error(ex);

                // The failure is logged and rethrown, so callers still have to handle it.
                throw;
            }
        }

        /// <summary>
        /// Loads all search files summaries in the default search path. Only the name and description are loaded for each file.
        /// </summary>
        /// <param name="searchPattern"></param>
        /// <returns></returns>
        public static List<SearchData> LoadSummariesFromDefaultPath(string searchPattern = null)
        {
            return LoadSummariesFromPath(GetDefaultSearchPath(), searchPattern);
        }

        /// <summary>
        /// Loads all searches summaries from the place specified as the customization path in the settings of the ILLiad Desktop Client.
        /// </summary>
        /// <returns>All serach summaries as a collection of <see cref="SearchData"/></returns>
        public static List<SearchData> LoadSummariesFromCustomizationPath()
        {
            log.Debug("Loading summaries from customization path");
            string sharedSearchPath = GetSharedSearchPath();

            // A missing or unset shared path gives an empty list instead of an error.
            if (!string.IsNullOrEmpty(sharedSearchPath) && Directory.Exists(sharedSearchPath))
            {
                return LoadSummariesFromPath(sharedSearchPath);
            }

            log.WarnFormat("Customization path does not exist or is empty. ({0})", sharedSearchPath);
            return new List<SearchData>();
        }

        public static string GetSharedSearchPath()
        {
            Customization customizations = Customization.Create(Settings.Site);
            return customizations.ReadString("SharedCustomSearchesPath");
        }
        /// <summary>
        /// Gets a list of search summaries from a path
        /// </summary>
        /// <param name="path"></param>
        /// <param name="searchPattern"></param>
        /// <returns>List of <see cref="SearchData"/></returns>
        public static List<SearchData> LoadSummariesFromPath(string path, string searchPattern = null)
        {
            log.DebugFormat("Loading summaries from {0}", path);
            List<SearchData> summaries = new List<SearchData>();

            if (searchPattern == null)
            {
                searchPattern = "*";
            }
            log.DebugFormat("Search pattern: {0}", searchPattern);

            if(Directory.Exists(path))
            {
                // Subfolders are included, and any file matching the pattern is tried; files that
                // fail to parse are logged and left out instead of stopping the listing.
                foreach (string file in Directory.GetFiles(path, searchPattern, SearchOption.AllDirectories))
                {
                    log.DebugFormat("Retrieving summary from {0}", file);
                    try
                    {
                        summaries.Add(LoadSummary(file));
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error loading search summary from {0}. {1}", file, ex.Message);
                        log.Error(ex);
                    }
                }

                log.Debug("Sorting results");
                summaries.Sort(delegate(SearchData searchOne, SearchData searchTwo)
                {
                    // Sorted by SearchDescription, which falls back to the file name, so entries
                    // without a description still sort by name.
                    return searchOne.SearchDescription.CompareTo(searchTwo.SearchDescription);
                });
            }
            else
            {
                log.WarnFormat("Path does not exist: {0}", path);
            }

            return summaries;
        }

        /// <summary>
        /// Gets the full path of the default directory for Saved Searches in ILLiad
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultSearchPath()
        {
            log.Debug("Getting the default search path");
            string path = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                @"ILLiad\Searches");

            //Check that the path actually exists, or we can have problems later.
            if (!Directory.Exists(path))
            {
                log.DebugFormat("Directory does not exist: {0}", path);

                try
                {
                    log.DebugFormat("Attempting to create {0}", path);
                    // A failure to create the folder is only logged; the path is still returned,
                    // and LoadSummariesFromPath then warns and returns an empty list.
                    Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error creating search directory ({0}). {1}", path, ex.Message);

                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }

            log.DebugFormat("Default search path: {0}", path);
            return System.IO.Path.GetFullPath(path);
        }

        private string _searchName;
        private string _searchDescription;
        private string _filterString;
        private double _binaryFileVersion;
        private string _fileName;
        private byte[] _layoutBytes;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }

}
