// Stand-in for the PDF library that RalbeTec.ILLiad.Client's ScanningControl loads
// (DebenuPDFLibraryDLL1211.PDFLibrary, not served). The library only works once unlocked with a
// licence key; this stand-in holds no licence, so UnlockKey refuses every key (the placeholder key
// the client holds included) and each function behind it answers as a locked library does: it
// fails and LastErrorCode tells why. The members are the ones ScanningControl calls.
namespace DebenuPDFLibraryDLL1211
{
    public class PDFLibrary
    {
        /// <summary>LastErrorCode after a call made while the library is locked.</summary>
        public const int ErrorLibraryLocked = 1;

        private int lastError;

        /// <summary>Takes the path of the native library, which the stand-in does not load.</summary>
        public PDFLibrary(string dllFileName)
        {
        }

        /// <summary>Checks a licence key: 1 unlocks, 0 refuses. No key is valid here.</summary>
        public int UnlockKey(string licenseKey)
        {
            return this.Locked();
        }

        public int LastErrorCode()
        {
            return this.lastError;
        }

        /// <summary>Loads a PDF; 0 when it could not be loaded.</summary>
        public int LoadFromFile(string fileName, string password)
        {
            return this.Locked();
        }

        public int SelectedDocument()
        {
            return this.Locked();
        }

        public int EncryptionStatus()
        {
            return this.Locked();
        }

        public int Decrypt()
        {
            return this.Locked();
        }

        public int PageCount()
        {
            return this.Locked();
        }

        /// <summary>Renders a page as image file bytes; empty when nothing was rendered.</summary>
        public byte[] RenderPageToString(int dpi, int page, int options)
        {
            this.Locked();
            return new byte[0];
        }

        public int RemoveDocument(int documentId)
        {
            return this.Locked();
        }

        public int DeletePages(int startPage, int pageCount)
        {
            return this.Locked();
        }

        public int PrintOptions(int pageScaling, int autoRotateCenter, string title)
        {
            return this.Locked();
        }

        public string GetDefaultPrinterName()
        {
            this.Locked();
            return string.Empty;
        }

        public int PrintDocument(string printerName, int startPage, int endPage, int options)
        {
            return this.Locked();
        }

        private int Locked()
        {
            this.lastError = ErrorLibraryLocked;
            return 0;
        }
    }
}
