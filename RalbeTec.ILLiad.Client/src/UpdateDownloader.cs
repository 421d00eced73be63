/*
 * Downloads a file from a web address to a local path in the background and passes progress,
 * success and failure on to subscribers through three events. The constructor works out the target
 * path once. Start then hands the download to a WebClient, whose progress and completion callbacks
 * go through report methods that raise the public events only when a handler is attached. A failed
 * download raises DownloadError with the exception, target path and address; otherwise
 * DownloadComplete carries the target path. The two event argument classes hold these values for
 * handlers.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    #region UpdateDownloader Class

    public class UpdateDownloader
    {
        private String _targetFileName;
        private Uri _downloadUri;

        /// <summary>
        /// Backing delegates for the public events below; their add and remove accessors forward
        /// here, and each report method checks its delegate for null before invoking it, so a
        /// download with no subscribers runs silently.
        /// </summary>
        private event EventHandler<DownloadProgressChangedEventArgs> _downloadProgress;
        private event EventHandler<DownloadCompletedEventArgs> _downloadComplete;
        private event EventHandler<DownloadFailedEventArgs> _downloadError;


        #region Properties

        public event EventHandler<DownloadProgressChangedEventArgs> DownloadProgress
        {
            add { _downloadProgress += value; }
            remove { _downloadProgress -= value; }
        }
        public event EventHandler<DownloadCompletedEventArgs> DownloadComplete
        {
            add { _downloadComplete += value; }
            remove { _downloadComplete -= value; }
        }
        public event EventHandler<DownloadFailedEventArgs> DownloadError
        {
            add { _downloadError += value; }
            remove { _downloadError -= value; }
        }
        #endregion

        #region Constructor

        public UpdateDownloader(string webPath, string fileName)
        {
            // The Uri constructor throws on a null, relative or malformed address, so a bad
            // webPath fails when the downloader is built rather than when Start is called.
            _downloadUri = new Uri(webPath);
            //See if there is no directory in path. If there is no directory, we are placing the file in the same directory as the executable.
            //We don't want to check for the filename to exist, because the download function will create the file.
            if (String.IsNullOrEmpty(Path.GetDirectoryName(fileName)))
            {
                fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), fileName);
            }
            _targetFileName = fileName;               
        }

        #endregion

        #region Public Methods
        public void Start()
        {
            // Each call builds its own WebClient, and DownloadFileAsync returns at once, so the
            // events are raised later from the client's callbacks rather than from inside Start.
            WebClient webClient = new WebClient();
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            webClient.DownloadFileAsync(_downloadUri, _targetFileName);
        }
        #endregion

        #region Private Methods
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            ReportProgress(e);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A download that ends with an error reports only that error and returns, so
            // DownloadComplete is raised only when the completion callback has no error.
            if(e.Error != null)
            {
                ReportError(e.Error);
                return;
            }
            ReportCompletion(_targetFileName);
        }
        #endregion

        #region Report Methods
        /// <summary>
        /// Passes the client's own progress arguments through unchanged, with this downloader as
        /// sender instead of the WebClient.
        /// </summary>
        private void ReportProgress(DownloadProgressChangedEventArgs args)
        {
            if(_downloadProgress != null)
                _downloadProgress(this, args);
        }
        private void ReportCompletion(string fileName)
        {
            if(_downloadComplete != null)
                _downloadComplete(this, new DownloadCompletedEventArgs(fileName));
        }
        private void ReportError(Exception error)
        {
            // Handlers get the resolved target path and the address from the constructor along
            // with the exception, so they can tell which download failed.
            if(_downloadError != null)
                _downloadError(this, new DownloadFailedEventArgs(error, _targetFileName, _downloadUri));
        }
        #endregion

    
        
    }

    #endregion

    #region Download Completed Event Arguments
    /// <summary>
    /// FileName holds the resolved target path from the constructor, which may differ from the name
    /// the caller first passed.
    /// </summary>
    public class DownloadCompletedEventArgs : EventArgs
    {
        private String _fileName;

        #region Properties

        public String FileName
        {
                get
                {
                    return _fileName;    
                }
                set
                {
                    if (_fileName == value)
                        return;

                    _fileName = value;
                }
        }

        #endregion

        #region Constructor
        public DownloadCompletedEventArgs(string fileName)
        {
            _fileName = fileName;
        }
        #endregion
    }
    #endregion

    #region Download Failed Event Arguments
    public class DownloadFailedEventArgs : EventArgs
    {
        private Exception _exception;
        private String _fileName;
        private Uri _downloadUri;

        #region Properties
        public Exception Exception
        {
            get
            {
                return _exception;
            }
            set
            {
                if (_exception == value)
                    return;

                _exception = value;
            }
        }
        public String FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                if (_fileName == value)
                    return;

                _fileName = value;
            }
        }
        public Uri DownloadUri
        {
            get
            {
                return _downloadUri;
            }
            set
            {
                if (_downloadUri == value)
                    return;

                _downloadUri = value;
            }
        }
        #endregion 

        #region Constructor

        public DownloadFailedEventArgs(Exception exception, string fileName, Uri downloadUri)
        {
            _exception = exception;
            _fileName = fileName;
            _downloadUri = downloadUri;
        }

        #endregion
    }
    #endregion 


    
}
