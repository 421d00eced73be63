using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DebenuPDFLibraryDLL1211;
using DevExpress.XtraEditors;
using HiComponents.IEvolution;
using log4net;
using Microsoft.Win32;

namespace RalbeTec.ILLiad.Client.Scanning
{
    /// <summary>
    /// Laid out as a split container: panel 1 holds the thumbnail list and panel 2 holds the page
    /// viewer, and ShowThumbnailView hides panel 1.
    /// </summary>
    public class ScanningControl : XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Index of the list page currently copied into the viewer, or -1 when the viewer is blank.
        /// ImageListViewer_SelectImage compares against it so that clicking the page already shown
        /// does not reload it and lose its undo history.
        /// </summary>
        private int lastSelectedIndex = -1;

        /// <summary>
        /// Backing field for MouseMode. It starts at the enum's zero value, and the setter returns
        /// early when the new value equals it.
        /// </summary>
        private MouseInteraction mouseMode;

        /// <summary>
        /// Passed to UnlockKey once, when the shared PDF library is first created.
        /// </summary>
        private const string DebenuKey = "YOUR-DEBENU-LICENSE-KEY";

        /// <summary>
        /// Path of the last successfully imported file. For a PDF, printing and ExportToPDF read
        /// this file rather than the rendered pages in the list. It is null until the first import
        /// and empty after Reset.
        /// </summary>
        string currentFileName;
        /// <summary>
        /// One logger named after the declaring type, found by reflection, shared by the static and
        /// instance methods.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Current-user registry key: the default source and the quick scan key sit directly in it,
        /// and each scanner's settings sit in a subkey named after that source.
        /// </summary>
        public static readonly string ScannerSettingsRegistryPath = @"Software\RalbeTec\ILLiad\Settings\Scanners";
        int currentPrintPage;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// One-shot delay: ImageViewer_MouseUp starts it, and its tick stops it and raises
        /// ImageChanged, so listeners see the selection state after the viewer has finished
        /// handling the mouse.
        /// </summary>
        private Timer timerSigh;
        Point thumbDragOrigin;
        private bool imageDragInProgess;
        /// <summary>
        /// Starts true to match the designer layout, where both split panels are visible.
        /// </summary>
        bool showThumbnailView = true;
        /// <summary>
        /// True only while AcquireFromTWain runs inside Scan; the finally block in Scan resets it
        /// even when the scan throws.
        /// </summary>
        private bool scanInProgress;
        /// <summary>
        /// Defaults to F5; LoadDefaultScanner overwrites it from the registry and
        /// SaveDefaultScanner writes it back.
        /// </summary>
        Keys quickScanKey = Keys.F5;
        /// <summary>
        /// Image for scanned or imported image pages, PDF for pages rendered from a PDF;
        /// ImportImage, ImportPDF, Scan and Reset set it.
        /// </summary>
        private FileType _fileType;
        /// <summary>
        /// Static, so every control instance shares one library object and its currently loaded
        /// document; InitializeQuickPDFLibrary creates it lazily.
        /// </summary>
        private static PDFLibrary _quickPdfLibrary;

        #endregion

        /// <summary>
        /// ParentForm is normally still null while the control is being constructed, so OnLoad
        /// repeats the FormClosing hookup once the control has been placed on a form.
        /// </summary>
        public ScanningControl()
        {
            this.InitializeComponent();
            if (this.ParentForm != null)
            {
                this.ParentForm.FormClosing += this.parentForm_FormClosing;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.ParentForm != null)
            {
                // Removing before adding keeps exactly one subscription, even when the constructor
                // already attached the handler or OnLoad runs more than once.
                this.ParentForm.FormClosing -= this.parentForm_FormClosing;
                this.ParentForm.FormClosing += this.parentForm_FormClosing;
            }
        }

        /// <summary>
        /// Persists the active scanner's colour, DPI, feeder, duplex and dialog settings when the
        /// hosting form closes.
        /// </summary>
        private void parentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without a scanner there is no source to save settings for, as in SaveDefaultScanner.
            if (!string.IsNullOrEmpty(this.ActiveSource))
            {
                this.SaveScannerSettings();
            }
        }

        /// <summary>
        /// Carries a percentage; imports, saves and scans each end by raising it with 100, whether
        /// they succeed or fail.
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// Raised by the ActiveSource setter whenever sources exist, even if the requested source
        /// could not be selected.
        /// </summary>
        public event EventHandler ActiveSourceChanged;

        /// <summary>
        /// Raised after any change to the viewer: page shown, selection, undo, zoom or mouse mode.
        /// </summary>
        public event EventHandler<ImageChangedEventArgs> ImageChanged;
        /// <summary>
        /// Raised after pages are added, removed or selected, with the page count, the number of
        /// selected pages and the selected index.
        /// </summary>
        public event EventHandler<ImageListChangedEventArgs> ImageListChanged;

        #region Properties

        /// <summary>
        /// Read-only for hosts; only ImportImage, ImportPDF and Reset change it.
        /// </summary>
        [Browsable(false)]
        public string CurrentFileName
        {
            get { return currentFileName; }
        }

        /// <summary>
        /// Writes the viewer's page, including edits not yet undone, to the caller's stream, in PNG
        /// unless another format is given. Nothing is written when the viewer is blank.
        /// </summary>
        public void SaveCurrentImage(MemoryStream stream, IEFileFormats format = IEFileFormats.ff_PNG)
        {
            if (!this.ImageViewer.Image.IsEmpty())
            {
                this.ImageViewer.Image.SaveImage(stream, format);
            }
        }

        /// <summary>
        /// Counts pages in the thumbnail list, not in the viewer.
        /// </summary>
        [Browsable(false)]
        public int ImageCount
        {
            get { return this.ImageListViewer.ImageList.ImageCount; }
        }
        /// <summary>
        /// Acts only on a real change. Hiding the thumbnails leaves just Panel2, the viewer, and
        /// showing them restores both panels.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowThumbnailView
        {
            get { return this.showThumbnailView; }
            set
            {
                if (value != this.showThumbnailView)
                {
                    this.showThumbnailView = value;
                    if (this.showThumbnailView)
                    {
                        this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                }
            }
        }
        /// <summary>
        /// Each mode maps to a set of viewer interaction flags; changing it raises ImageChanged so
        /// that toolbars can follow.
        /// </summary>
        [DefaultValue(MouseInteraction.Default)]
        public MouseInteraction MouseMode
        {
            get { return this.mouseMode; }
            set
            {
                if (value == this.mouseMode) return;

                log.DebugFormat("Setting mouse mode to {0}", value);

                this.mouseMode = value;

                // All five flags are cleared first, so that each case below only has to switch on
                // what its own mode needs and nothing from the previous mode lingers.
                this.ImageViewer.MouseWheelInvertDirection = false;
                this.ImageViewer.EnableHandScroll = false;
                this.ImageViewer.EnableSelectRectangle = false;
                this.ImageViewer.EnableZoomOnClick = false;
                this.ImageViewer.EnableZoomOnSelect = false;

                switch (value)
                {
                    case MouseInteraction.Select:
                        this.ImageViewer.MouseWheelAction = IEViewer.MouseWheelActions.mw_ZoomOnWheelAndCenter;
                        this.ImageViewer.EnableSelectRectangle = true;
                        break;
                    // Zoom mode inverts the wheel and allows zoom by click and by rubber band; any
                    // selection is dropped because selecting is not active in this mode.
                    case MouseInteraction.Zoom:
                        this.ImageViewer.MouseWheelAction = IEViewer.MouseWheelActions.mw_ZoomOnWheelCursor;
                        this.ImageViewer.MouseWheelInvertDirection = true;
                        this.ImageViewer.EnableZoomOnClick = true;
                        this.ImageViewer.EnableZoomOnSelect = true;
                        this.ImageViewer.UnSelect();
                        break;
                    case MouseInteraction.Pan:
                        this.ImageViewer.MouseWheelAction = IEViewer.MouseWheelActions.mw_ZoomOnWheelAndCenter;
                        this.ImageViewer.EnableHandScroll = true;
                        this.ImageViewer.UnSelect();
                        break;
                    default:
                        this.ImageViewer.MouseWheelAction = IEViewer.MouseWheelActions.mw_NoAction;
                        this.ImageViewer.UnSelect();
                        break;
                }
                // Focus moves to the viewer so that wheel events reach it straight away.
                this.ImageViewer.Focus();

                this.OnImageChanged();
            }
        }

        /// <summary>
        /// Copies the source names TWAIN reports; returns null rather than an empty array when
        /// there are none, so callers must check for null.
        /// </summary>
        [Browsable(false)]
        public string[] Sources
        {
            get
            {
                var retVal = new string[this.ImageListViewer.ImageList.TWainParams.Sources.Count];
                if (this.ImageListViewer.ImageList.TWainParams.Sources.Count > 0)
                {
                    for (var count = 0; count < this.ImageListViewer.ImageList.TWainParams.Sources.Count; count++)
                    {
                        retVal[count] = this.ImageListViewer.ImageList.TWainParams.Sources[count];
                    }

                    return retVal;
                }

                return null;
            }
        }

        [Browsable(false)]
        [DefaultValue("")]
        public string ActiveSource
        {
            // TWainParams.ActiveSource is an index into Sources. Design mode and an empty source
            // list both yield an empty string.
            get
            {
                if (!this.DesignMode && this.ImageListViewer.ImageList.TWainParams.Sources.Count > 0)
                {
                    return this.ImageListViewer.ImageList.TWainParams.Sources[this.ImageListViewer.ImageList.TWainParams.ActiveSource];
                }

                return string.Empty;
            }

            set
            {
                if (!this.DesignMode)
                {
                    // The setter does nothing in design mode, and when no sources exist it only
                    // logs.
                    log.InfoFormat("Attempting to set active scanner by name {0}", value);

                    if (this.ImageListViewer.ImageList.TWainParams.Sources.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // Selection is by name; an empty value skips it and keeps the current
                            // source.
                            this.ImageListViewer.ImageList.TWainParams.SelectSourceByName(value);
                            // The name is checked case-insensitively against the source now
                            // active, with the index tested against the count first. A mismatch is
                            // only logged and the setter continues.
                            if (this.ImageListViewer.ImageList.TWainParams.Sources.Count > this.ImageListViewer.ImageList.TWainParams.ActiveSource
                                && this.ImageListViewer.ImageList.TWainParams.Sources[this.ImageListViewer.ImageList.TWainParams.ActiveSource].Equals(value, StringComparison.OrdinalIgnoreCase))
                            {
                                log.InfoFormat("Active scanner set to {0}", value);
                            }
                            else
                            {
                                log.InfoFormat("Active scanner could not be set to {0}", value);
                            }
                        }

                        // LoadScannerSettings reads the ActiveSource property, so it loads the
                        // settings of whichever source is actually active, which may differ from
                        // the requested value.
                        this.LoadScannerSettings();

                        // Identifies the application to the TWAIN driver; the version string is
                        // the executing assembly's version.
                        this.ImageListViewer.ImageList.TWainParams.ApplicationManufacturer = "RalbeTec, Inc.";
                        this.ImageListViewer.ImageList.TWainParams.ApplicationProductFamily = "ILLiad";
                        this.ImageListViewer.ImageList.TWainParams.ApplicationProductName = "ILLiad Client";
                        this.ImageListViewer.ImageList.TWainParams.ApplicationVersionInfo = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                        // Raised even when the value was empty or could not be selected, so
                        // listeners should read ActiveSource back.
                        this.OnActiveSourceChanged();
                    }
                    else
                    {
                        log.InfoFormat("The active scanner could not be set because no sources are available.");
                    }
                }
            }
        }

        /// <summary>
        /// Uses the driver's discrete list of X resolutions when it offers one; otherwise a list is
        /// built from the driver's min/max/step range.
        /// </summary>
        [Browsable(false)]
        public double[] Resolutions
        {
            get
            {
                double[] retVal;
                if (this.ImageListViewer.ImageList.TWainParams.XResolution.Count == 0)
                {
                    var resolutions = new List<double>();
                    // The range values are truncated to whole DPI before the list is built.
                    var min = (int)this.ImageListViewer.ImageList.TWainParams.XResolution.RangeMin;
                    var max = (int)this.ImageListViewer.ImageList.TWainParams.XResolution.RangeMax;
                    var step = (int)this.ImageListViewer.ImageList.TWainParams.XResolution.RangeStep;
                    // A zero step gives no usable range, so a fixed set of 100, 150, 200 and 300
                    // DPI is offered instead.
                    if (step == 0)
                    {
                        log.Warn("Using default scanner resolutions");
                        resolutions.Add(100);
                        resolutions.Add(150);
                        resolutions.Add(200);
                        resolutions.Add(300);
                    }
                    else
                    {
                        // Steps below 50 are raised to 50, so that generated entries are at least
                        // 50 DPI apart.
                        if (step < 50)
                        {
                            step = 50;
                        }
                        // Trace with min 75, max 600 and step 1 (raised to 50): the list starts
                        // [75], increment 125 snaps up to 150, and then 150, 200 … 550 are added.
                        // Increment 600 is not below max, so the loop ends and 600 is appended,
                        // giving 75, 150 … 550, 600.
                        var increment = min + step;
                        resolutions.Add(min);
                        while (increment < max)
                        {
                            // An off-grid value is rounded up to the next multiple of step,
                            // counting from step itself.
                            if (increment % 50 != 0)
                            {
                                var temp = step;
                                while (temp < increment)
                                {
                                    temp = temp + step;
                                }
                                increment = temp;
                            }
                            // Only multiples of 50 are added, so with a step such as 75 the
                            // multiples of 75 that are not also multiples of 50 are skipped.
                            if (increment % 50 == 0)
                            {
                                resolutions.Add(increment);
                            }
                            increment += step;
                        }
                        // The range's min is always first and its max always last, whatever the
                        // step.
                        resolutions.Add(max);
                    }
                    retVal = resolutions.ToArray();
                }
                else
                {
                    retVal = new double[this.ImageListViewer.ImageList.TWainParams.XResolution.Count];
                    for (var count = 0; count < this.ImageListViewer.ImageList.TWainParams.XResolution.Count; count++)
                    {
                        retVal[count] = this.ImageListViewer.ImageList.TWainParams.XResolution[count];
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// The getter reads only the X resolution; the setter writes X and Y together so that scans
        /// keep square pixels. DefaultValue is only designer metadata.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(200d)]
        public double ActiveResolution
        {
            get
            {
                return this.ImageListViewer.ImageList.TWainParams.XResolution.CurrentValue;
            }
            set
            {
                this.ImageListViewer.ImageList.TWainParams.XResolution.CurrentValue = value;
                this.ImageListViewer.ImageList.TWainParams.YResolution.CurrentValue = value;
            }
        }

        /// <summary>
        /// The setter forces duplex off when the source does not support it, so the getter can read
        /// false after a true was set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool Duplex
        {
            get
            {
                return this.ImageListViewer.ImageList.TWainParams.DuplexEnabled;
            }
            set
            {
                if (this.ImageListViewer.ImageList.TWainParams.DuplexSupported)
                {
                    log.DebugFormat("Duplex set to {0}", value);
                    this.ImageListViewer.ImageList.TWainParams.DuplexEnabled = value;
                }
                else
                {
                    log.Warn("Duplex is not supported");
                    this.ImageListViewer.ImageList.TWainParams.DuplexEnabled = false;
                }
            }
        }

        [Browsable(false)]
        public bool DuplexSupported
        {
            get
            {
                return this.ImageListViewer.ImageList.TWainParams.DuplexSupported;
            }
        }

        /// <summary>
        /// Maps to the TWAIN feeder flag; LoadScannerSettings restores it per source.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool UseDocumentFeeder
        {
            get { return this.ImageListViewer.ImageList.TWainParams.FeederEnabled; }
            set { this.ImageListViewer.ImageList.TWainParams.FeederEnabled = value; }
        }

        /// <summary>
        /// Maps to whether the driver's own dialog is shown when AcquireFromTWain runs.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool UseInterface
        {
            get { return this.ImageListViewer.ImageList.TWainParams.UseScannerDialog; }
            set { this.ImageListViewer.ImageList.TWainParams.UseScannerDialog = value; }
        }

        /// <summary>
        /// Maps each TWAIN pixel-type code the source reports to PixelType. Codes outside the nine
        /// mapped ones are skipped silently, and an entry that throws is logged and skipped, so the
        /// result can be shorter than the driver's list.
        /// </summary>
        [Browsable(false)]
        public PixelType[] PixelTypes
        {
            get
            {
                var retVal = new List<PixelType>();

                for (var count = 0; count < this.ImageListViewer.ImageList.TWainParams.PixelType.Count; count++)
                {
                    try
                    {
                        if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_BlackWhite)
                        {
                            retVal.Add(PixelType.BlackWhite);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_GrayScale)
                        {
                            retVal.Add(PixelType.Grayscale);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_RGB)
                        {
                            retVal.Add(PixelType.RGB);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_Palette)
                        {
                            retVal.Add(PixelType.Palette);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_CMY)
                        {
                            retVal.Add(PixelType.CMY);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_CMYK)
                        {
                            retVal.Add(PixelType.CMYK);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_YUV)
                        {
                            retVal.Add(PixelType.YUV);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_YUVK)
                        {
                            retVal.Add(PixelType.YUVK);
                        }
                        else if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == TWainParams.TW_CIEXYZ)
                        {
                            retVal.Add(PixelType.CIEXYZ);
                        }
                    }
                    catch
                    {
                        log.WarnFormat("Unable to add supported pixel type {0}", this.ImageListViewer.ImageList.TWainParams.PixelType[count]);
                    }
                }

                return retVal.ToArray();
            }
        }

        [Browsable(false)]
        [DefaultValue(PixelType.RGB)]
        public PixelType ActivePixelType
        {
            get
            {
                // An unmapped current TWAIN code falls through every test below and is reported as
                // BlackWhite.
                int retVal = this.ImageListViewer.ImageList.TWainParams.PixelType.CurrentValue;
                if (retVal == TWainParams.TW_BlackWhite)
                {
                    return PixelType.BlackWhite;
                }

                if (retVal == TWainParams.TW_GrayScale)
                {
                    return PixelType.Grayscale;
                }

                if (retVal == TWainParams.TW_RGB)
                {
                    return PixelType.RGB;
                }

                if (retVal == TWainParams.TW_Palette)
                {
                    return PixelType.Palette;
                }

                if (retVal == TWainParams.TW_CMY)
                {
                    return PixelType.CMY;
                }

                if (retVal == TWainParams.TW_CMYK)
                {
                    return PixelType.CMYK;
                }

                if (retVal == TWainParams.TW_YUV)
                {
                    return PixelType.YUV;
                }

                if (retVal == TWainParams.TW_YUVK)
                {
                    return PixelType.YUVK;
                }

                if (retVal == TWainParams.TW_CIEXYZ)
                {
                    return PixelType.CIEXYZ;
                }

                return PixelType.BlackWhite;
            }

            set
            {
                // -1 stays for enum values without a TWAIN mapping; no TWAIN code in the list can
                // match it.
                int newValue = -1;
                switch (value)
                {
                    case PixelType.BlackWhite:
                        newValue = TWainParams.TW_BlackWhite;
                        break;
                    case PixelType.Grayscale:
                        newValue = TWainParams.TW_GrayScale;
                        break;
                    case PixelType.RGB:
                        newValue = TWainParams.TW_RGB;
                        break;
                    case PixelType.Palette:
                        newValue = TWainParams.TW_Palette;
                        break;
                    case PixelType.CMY:
                        newValue = TWainParams.TW_CMY;
                        break;
                    case PixelType.CMYK:
                        newValue = TWainParams.TW_CMYK;
                        break;
                    case PixelType.YUV:
                        newValue = TWainParams.TW_YUV;
                        break;
                    case PixelType.YUVK:
                        newValue = TWainParams.TW_YUVK;
                        break;
                    case PixelType.CIEXYZ:
                        newValue = TWainParams.TW_CIEXYZ;
                        break;
                }

                // The value is applied only if the source lists that code, so asking for an
                // unsupported type leaves the current type unchanged.
                for (var count = 0; count < this.ImageListViewer.ImageList.TWainParams.PixelType.Count; count++)
                {
                    if (this.ImageListViewer.ImageList.TWainParams.PixelType[count] == newValue)
                    {
                        this.ImageListViewer.ImageList.TWainParams.PixelType.CurrentValue = newValue;
                    }
                }

                // Success is confirmed by reading the current value back from the driver rather
                // than by trusting the assignment.
                if (newValue != -1 && this.ImageListViewer.ImageList.TWainParams.PixelType.CurrentValue == newValue)
                {
                    log.DebugFormat("Pixel type set to {0}", value);
                    return;
                }
                log.DebugFormat("Pixel type {0} is not supported", value);
            }
        }
        /// <summary>
        /// Only stored here and round-tripped through the registry by LoadDefaultScanner and
        /// SaveDefaultScanner; nothing in this control reacts to the key.
        /// </summary>
        [DefaultValue(Keys.F5)]
        public Keys QuickScanKey
        {
            get { return this.quickScanKey;
            }
            set { this.quickScanKey = value;
            }
        }
        #endregion

        /// <summary>
        /// Read-only; the import methods, Scan and Reset set the backing field.
        /// </summary>
        [Browsable(false)]
        public FileType FileType
        {
            get { return this._fileType; }
        }

        /// <summary>
        /// Restores the remembered source and quick scan key. Setting ActiveSource also loads that
        /// source's per-scanner settings and raises ActiveSourceChanged.
        /// </summary>
        public void LoadDefaultScanner()
        {
            using (RegistryKey rKey = Registry.CurrentUser.OpenSubKey(ScannerSettingsRegistryPath))
            {
                if (rKey != null)
                {
                    var source = rKey.GetValue("Default Source") as string;
                    log.DebugFormat("Default Source in the registry is {0}", source);
                    if (!string.IsNullOrEmpty(source))
                    {
                        this.ActiveSource = source;
                    }
                    try
                    {
                        // A missing value defaults to the text "F5"; a non-string value or an
                        // unknown name throws, which is caught and falls back to F5.
                        this.quickScanKey = (Keys)Enum.Parse(typeof(Keys), (string)rKey.GetValue("Quick Scan Key", Keys.F5.ToString()));
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error parsing quick scan key setting");
                        log.Error(ex.Message);
                        this.quickScanKey = Keys.F5;
                    }
                    
                    rKey.Close();
                }
                else
                {
                    log.Debug("Default Source was not defined in the registry");
                }
            }
        }

        /// <summary>
        /// Writes only when a source is active. Registry errors are logged, not thrown, and the
        /// per-source settings are saved in the same step.
        /// </summary>
        public void SaveDefaultScanner()
        {
            log.Debug("SaveDefaultScanner");
            if (!string.IsNullOrEmpty(this.ActiveSource))
            {
                using (RegistryKey rKey = Registry.CurrentUser.CreateSubKey(ScannerSettingsRegistryPath))
                {
                    if (rKey != null)
                    {
                        try
                        {
                            rKey.SetValue("Default Source", this.ActiveSource);
                            // Keys has no registry type of its own, so SetValue stores its name as
                            // a string, which Enum.Parse in LoadDefaultScanner reads back.
                            rKey.SetValue("Quick Scan Key", this.quickScanKey);
                            this.SaveScannerSettings();
                        }
                        catch (Exception ex)
                        {
                            log.Error("Error saving default scanner");
                            log.Error(ex.Message);
                            log.Debug(ex);
                        }
                        rKey.Close();
                    }
                    else
                    {
                        log.Debug("Error saving default scanner");
                        log.Debug("Unable to access registry key");
                    }
                }
            }
            else
            {
                log.Debug("Error saving default scanner");
                log.Debug("Active source not set");
            }
        }

        /// <summary>
        /// Applies the saved settings for the active source in a fixed order: colour, DPI, feeder,
        /// duplex, then dialog. Any value that is missing or not a string is skipped, leaving the
        /// driver's current setting in place.
        /// </summary>
        private void LoadScannerSettings()
        {
            using (RegistryKey rKey = Registry.CurrentUser.OpenSubKey(string.Format(@"{0}\{1}", ScannerSettingsRegistryPath, this.ActiveSource)))
            {
                if (rKey != null)
                {
                    var value = rKey.GetValue("Color") as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        log.DebugFormat("Color: {0}", value);
                        try
                        {
                            // Parsing ignores case; an unsupported type is quietly ignored by the
                            // ActivePixelType setter.
                            this.ActivePixelType = (PixelType)Enum.Parse(typeof(PixelType), value, true);
                        }
                        catch (Exception ex)
                        {
                            log.DebugFormat("Error parsing Color setting ({0})", value);
                            log.Debug(ex.Message);
                        }
                    }
                    else
                    {
                        log.Debug("Unable to retrieve color setting from registry");
                    }
                    
                    value = rKey.GetValue("DPI") as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        double dpi;
                        // Parsed with the current culture, which matches how SaveScannerSettings
                        // formats it with ToString.
                        if (double.TryParse(value, out dpi))
                        {
                            log.DebugFormat("DPI: {0}", dpi);
                            this.ActiveResolution = dpi;
                        }
                        else
                        {
                            log.DebugFormat("Error parsing DPI setting ({0})", value);
                        }
                    }
                    else
                    {
                        log.Debug("Unable to retrieve resolution setting from registry");
                    }

                    value = rKey.GetValue("ADF") as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        log.DebugFormat("ADF: {0}", value);
                        // Only the text "True", in any case, turns the feeder on; any other text
                        // turns it off. The two settings below follow the same rule.
                        this.UseDocumentFeeder = value.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        log.Debug("Unable to retrieve ADF setting from registry");
                    }

                    value = rKey.GetValue("Duplex") as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        log.DebugFormat("Duplex: {0}", value);
                        this.Duplex = value.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        log.Debug("Unable to retrieve duplex setting from registry");
                    }

                    value = rKey.GetValue("Dialog") as string;
                    if (!string.IsNullOrEmpty(value))
                    {
                        log.DebugFormat("Dialog: {0}", value);
                        this.UseInterface = value.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        log.Debug("Unable to retrieve dialog setting from registry");
                    }
                    rKey.Close();
                }
                else
                {
                    log.Debug("Unable to retrieve scanner settings from registry");
                }
            }
        }

        /// <summary>
        /// The subkey name is read straight from the source list by the active index, so a source
        /// must be active; every value is stored as a string, which is what LoadScannerSettings
        /// expects.
        /// </summary>
        private void SaveScannerSettings()
        {
            var name = this.ImageListViewer.ImageList.TWainParams.Sources[this.ImageListViewer.ImageList.TWainParams.ActiveSource];
            using (RegistryKey rKey = Registry.CurrentUser.CreateSubKey(string.Format(@"{0}\{1}", ScannerSettingsRegistryPath, name)))
            {
                if (rKey != null)
                {
                    // Each value has its own try block, so one failed write does not stop the
                    // others from being saved.
                    try
                    {
                        rKey.SetValue("Color", this.ActivePixelType.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving Color scanner setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }

                    try
                    {
                        rKey.SetValue("DPI", this.ActiveResolution.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving DPI scanner setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                    
                    try
                    {
                        rKey.SetValue("ADF", this.UseDocumentFeeder.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving ADF scanner setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                    
                    try
                    {
                        rKey.SetValue("Duplex", this.Duplex.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving Duplex scanner setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                    
                    try
                    {
                        rKey.SetValue("Dialog", this.UseInterface.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error saving Dialog scanner setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                    rKey.Close();
                }
                else
                {
                    log.Error("Unable to save scanner settings to registry");
                }
            }
        }

        /// <summary>
        /// Blanks the viewer, drops its undo history and resets the mouse mode; -1 makes the next
        /// selection of any page reload it.
        /// </summary>
        private void ClearImage()
        {
            this.lastSelectedIndex = -1;
            this.ImageViewer.Image.Blank();
            this.ImageViewer.Image.ClearAllUndo();
            this.ImageViewer.UnSelect();
            this.MouseMode = MouseInteraction.Default;

            this.OnImageChanged();
        }

        /// <summary>
        /// Copies one list page into the viewer and makes it the selected thumbnail; autoFit also
        /// fits the page to the viewer.
        /// </summary>
        private void ViewImage(int imageIndex, bool autoFit)
        {
            this.lastSelectedIndex = imageIndex;

            // Undo history belongs to the page previously shown, so it is cleared before another
            // page is copied in.
            this.ImageViewer.Image.ClearAllUndo();

            this.ImageViewer.UnSelect();

            this.ImageListViewer.SelectedImage = imageIndex;

            this.ImageListViewer.ImageList.CopyTo(imageIndex, this.ImageViewer.Image);

            this.ImageViewer.Image.LegacyBitmap = false;
            this.ImageViewer.Image.NativePixelFormat = true;
            // The list is scrolled to centre the thumbnail only when it sits at the bottom edge of
            // the view.
            if (ImageListViewer.GetImageVisibility(imageIndex) == IEMulti.ImageVisibility.iv_BottomOfView)
            {
                this.ImageListViewer.CenterSelected();
            }

            if (autoFit)
            {
                this.ImageViewer.Fit();
            }

            this.OnImageChanged();
        }

        public IEViewer ImageViewer;
        public IEMulti ImageListViewer;

        #region Image Editing Functions

        /// <summary>
        /// Blanks the viewer, empties the list and then reports the empty list.
        /// </summary>
        public void DeleteAll()
        {
            this.ClearImage();

            this.ImageListViewer.ImageList.Clear();

            this.OnImageListChanged();
        }

        /// <summary>
        /// After deletion the list may select another page; that page is shown and fitted, or the
        /// viewer is blanked when nothing is selected.
        /// </summary>
        public void DeleteSelected()
        {
            this.ImageListViewer.DeleteSelectedImages();

            if (this.ImageListViewer.SelectedImage != -1)
            {
                this.ViewImage(this.ImageListViewer.SelectedImage, true);
            }
            else
            {
                this.ClearImage();
            }

            this.OnImageListChanged();
        }

        /// <summary>
        /// Acts only when there is a selection rectangle. SaveUndo before the edit lets Undo
        /// restore the page, and the cropped result is written back into the selected list slot.
        /// </summary>
        public void Crop()
        {
            if (this.ImageViewer.Selected)
            {
                this.ImageViewer.Image.SaveUndo();
                this.ImageViewer.Image.CropSelection();

                //read the image that has been cropped into the thumbnail listview
                this.ImageViewer.UnSelect();
                this.ImageListViewer.ImageList.SetImage(this.ImageListViewer.SelectedImage, this.ImageViewer.Image);

                this.OnImageChanged();
            }
        }

        /// <summary>
        /// Works on the whole page, with no selection needed; the page is rotated by the detected
        /// skew angle with bicubic smoothing and written back to the selected slot.
        /// </summary>
        public void Deskew()
        {
            var skewAngle = this.ImageViewer.Image.SkewDetection(300, 15, 0.1, true);

            this.ImageViewer.Image.SaveUndo();
            this.ImageViewer.Image.Rotate(skewAngle, true, AntialiasMode.ierBicubic);

            //read the image that has been rotated into the thumbnail listview
            this.ImageListViewer.ImageList.SetImage(this.ImageListViewer.SelectedImage, this.ImageViewer.Image);

            this.OnImageChanged();
        }

        /// <summary>
        /// Fills only the selected area with the colour, after saving an undo step, then writes the
        /// page back to the list.
        /// </summary>
        public void Fill(System.Drawing.Color color)
        {
            if (this.ImageViewer.Selected)
            {
                this.ImageViewer.Image.SaveUndo();
                this.ImageViewer.Image.Fill(new IERGB(color));

                //read the image that has been filled into the thumbnail listview
                this.ImageListViewer.ImageList.SetImage(this.ImageListViewer.SelectedImage, this.ImageViewer.Image);

                this.OnImageChanged();
            }
        }
        #endregion

        #region Import Image Files

        /// <summary>
        /// Cancel is the default button, so only an explicit OK returns true.
        /// </summary>
        private bool VerifyOverwrite()
        {
            return XtraMessageBox.Show("The requested action will cause all existing pages in the current image to be lost.  Click cancel to cancel the action and keep the existing image pages.", "Overwrite existing image pages?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK;
        }

        /// <summary>
        /// Shows a file dialog and imports the chosen file. Image files are always appended, never
        /// inserted at the selection.
        /// </summary>
        public bool ImportFileWithFilter(string filter)
        {
            // When the list holds PDF pages, confirmation is asked before the dialog even opens,
            // because any import replaces those pages.
            if (_fileType == FileType.PDF && !VerifyOverwrite()) return false;

            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = filter;
                var result = openFileDialog.ShowDialog();
                // The file type is decided by the .pdf extension alone.
                var fileType = openFileDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? FileType.PDF : FileType.Image;

                // A cancelled dialog returns false. Choosing a PDF over existing image pages asks
                // again, because ImportPDF clears the list.
                if (result == DialogResult.Cancel || (fileType == FileType.PDF && _fileType != FileType.PDF && this.ImageCount > 0 && !VerifyOverwrite()))
                {
                    return false;
                }

                if (fileType == FileType.PDF)
                {
                    return this.ImportPDF(openFileDialog.FileName);
                }
                return this.ImportImage(openFileDialog.FileName, false);
            }
        }

        /// <summary>
        /// Appends rather than inserts.
        /// </summary>
        public bool ImportFile(string fileName)
        {
            return ImportFile(fileName, false);
        }

        /// <summary>
        /// Confirms once whenever a PDF is involved on either side and pages exist, because the
        /// list never mixes rendered PDF pages with image pages.
        /// </summary>
        public bool ImportFile(string fileName, bool insert)
        {
            var fileType = fileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? FileType.PDF : FileType.Image;

            if (_fileType == FileType.PDF || fileType == FileType.PDF)
            {
                if (this.ImageCount > 0 && !VerifyOverwrite()) return false;
            }

            if (fileType == FileType.PDF)
            {
                return this.ImportPDF(fileName);
            }

            return this.ImportImage(fileName, insert);
        }

        /// <summary>
        /// Loads a possibly multi-page image file into the list and shows a page; failures show a
        /// message and return false, and the finally block always reports progress and the list
        /// change.
        /// </summary>
        private bool ImportImage(string fileName, bool insert)
        {
            if (!File.Exists(fileName))
            {
                XtraMessageBox.Show(this, "The file could not be found.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Rendered PDF pages are removed so that the list never mixes them with image pages.
            if (_fileType == FileType.PDF)
            {
                this.ImageListViewer.ImageList.Clear();
            }

            int selectedImageIndex = 0;
            int selectedIndex = 0;
            // The page count before loading is the index of the first new page; for example, with
            // 3 pages and a 2-page file, page index 3 is shown.
            selectedImageIndex = this.ImageListViewer.ImageList.ImageCount;
            selectedIndex = this.ImageListViewer.SelectedImage;

            // When not inserting the selection is cleared; when inserting it is kept and shown
            // again after the load.
            if (!insert)
            {
                this.ImageListViewer.Deselect();
            }

            try
            {
                this.ImageListViewer.ImageList.LoadImages(fileName, true);

                this.currentFileName = fileName;
                this._fileType = FileType.Image;

                // A page is shown only if the load actually added pages.
                if (this.ImageListViewer.ImageList.ImageCount > selectedImageIndex)
                {
                    //if this is an insert action
                    if (insert && selectedIndex != -1)
                    {
                        //switch to the last item we had selected if we inserted
                        this.ViewImage(selectedIndex, true);
                    }
                    else
                    {
                        this.ViewImage(selectedImageIndex, true);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "The file could not be opened.  Please try again or select a new file.", "File Cannot be Opened", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error("An error occurred while attempting to load a file.");
                log.Error(ex.Message);
                log.Debug(ex);
                return false;
            }
            finally
            {
                this.OnProgress(new ProgressEventArgs(100));
                this.OnImageListChanged();
            }
        }

        /// <summary>
        /// Replaces the whole list with one bitmap per PDF page, rendered at screen resolution, and
        /// shows the first page.
        /// </summary>
        private bool ImportPDF(string fileName)
        {
            if (!File.Exists(fileName))
            {
                XtraMessageBox.Show(this, "The file could not be found.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Cursor.Current = Cursors.WaitCursor;

            this.ImageListViewer.ImageList.Clear();
            
            try
            {
                // GetPageImagesFromPDF is an iterator, so the PDF is opened on the first step of
                // this loop; a load failure is therefore thrown inside this try block.
                foreach (var imageBytes in GetPageImagesFromPDF(fileName))
                {
                    using (var memoryStream = new MemoryStream(imageBytes))
                    {
                        var index = this.ImageListViewer.ImageList.AppendImage();
                        this.ImageListViewer.ImageList.SetImage(index, memoryStream);
                    }
                }

                this.currentFileName = fileName;
                this._fileType = FileType.PDF;

                if (this.ImageCount > 0)
                {
                    this.ViewImage(0, true);
                }

                return true;
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "File Cannot be Opened", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.ErrorFormat("An error occurred while attempting to load a file. {0}", ex.Message);
                if (log.IsDebugEnabled) log.Debug(ex);
                return false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "The file could not be opened.  Please try again or select a new file.", "File Cannot be Opened", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error("An error occurred while attempting to load a file.");
                log.Error(ex.Message);
                log.Debug(ex);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.OnProgress(new ProgressEventArgs(100));
                this.OnImageListChanged();
            }
        }

        /// <summary>
        /// Creates the shared library object on first use, loading the DLL by file name, and
        /// unlocks it; later calls reuse the same object.
        /// </summary>
        private static void InitializeQuickPDFLibrary()
        {
            if (ScanningControl._quickPdfLibrary == null)
            {
                ScanningControl._quickPdfLibrary = new PDFLibrary("DebenuPDFLibraryDLL1211.dll");
                ScanningControl._quickPdfLibrary.UnlockKey(ScanningControl.DebenuKey);
            }
        }

        /// <summary>
        /// Yields each page of the PDF as rendered image bytes. PDF library pages are numbered from
        /// 1, hence i + 1.
        /// </summary>
        private IEnumerable<byte[]> GetPageImagesFromPDF(string fileName)
        {
            InitializeQuickPDFLibrary();

            // A zero result means the load failed; the library's error code is logged and carried
            // in the thrown ApplicationException.
            if (_quickPdfLibrary.LoadFromFile(fileName, string.Empty) == 0)
            {
                log.ErrorFormat("PDF could not be loaded. {0}. Error Code: {1}", fileName, _quickPdfLibrary.LastErrorCode());
                throw new ApplicationException(string.Format("PDF could not be loaded. Error Code: {1}", fileName, _quickPdfLibrary.LastErrorCode()));
            }

            int documentID = _quickPdfLibrary.SelectedDocument();
            // Encrypted documents are decrypted before rendering.
            if (_quickPdfLibrary.EncryptionStatus() != 0)
            {
                _quickPdfLibrary.Decrypt();
            }

            var graphicsObject = this.CreateGraphics();
            int dpi;
            // The smaller of the screen's two DPI values is used; for example, 96 by 120 renders
            // at 96.
            if (graphicsObject.DpiX < graphicsObject.DpiY)
            {
                dpi = (int)graphicsObject.DpiX;
            }
            else
            {
                dpi = (int)graphicsObject.DpiY;
            }
            
            for (int i = 0; i < _quickPdfLibrary.PageCount(); i++)
            {
                byte[] imageBytes = _quickPdfLibrary.RenderPageToString(dpi, i + 1, 7);
                yield return imageBytes;
            }

            // The document is removed from the library only after the caller has enumerated every
            // page.
            _quickPdfLibrary.RemoveDocument(documentID);
        }

        /// <summary>
        /// Appends a copy of the bitmap as a new page and shows it; the temporary IEImage is
        /// blanked and then disposed.
        /// </summary>
        public void ImportImage(Bitmap bitmap)
        {
            int imageIndex = -1;

            using (IEImage image = new IEImage())
            {
                image.CopyFromImage(bitmap);
                imageIndex = this.ImageListViewer.ImageList.AppendImage(image);
                image.Blank();
            }

            if (imageIndex != -1)
            {
                this.ViewImage(imageIndex, true);
            }

            this.OnImageListChanged();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// An empty viewer reports no image, no selection, no undo and zoom 0; otherwise it reports
        /// the selection, whether an undo step exists, and the current zoom.
        /// </summary>
        protected void OnImageChanged()
        {
            if (this.ImageChanged != null)
            {
                ImageChangedEventArgs imageChangedEventArgs;
                if (this.ImageViewer.Image.IsEmpty())
                {
                    imageChangedEventArgs = new ImageChangedEventArgs(false, false, false, 0);
                }
                else
                {
                    imageChangedEventArgs = new ImageChangedEventArgs(true, this.ImageViewer.Selected, this.ImageViewer.Image.UndoCount > 0, this.ImageViewer.Zoom);
                }
                this.ImageChanged(this, imageChangedEventArgs);
            }
        }

        /// <summary>
        /// Sends the page count, the number of selected pages and the selected index.
        /// </summary>
        private void OnImageListChanged()
        {
            if (this.ImageListChanged != null)
            {
                this.ImageListChanged(this, new ImageListChangedEventArgs(this.ImageListViewer.ImageList.ImageCount, this.ImageListViewer.MultiSelectedImagesCount, this.ImageListViewer.SelectedImage));
            }
        }

        protected void OnActiveSourceChanged()
        {
            if (this.ActiveSourceChanged != null)
            {
                this.ActiveSourceChanged(this, new EventArgs());
            }
        }

        protected void OnProgress(ProgressEventArgs args)
        {
            if (this.Progress != null)
            {
                this.Progress(this, args);
            }
        }
        #endregion

        #region Printing

        /// <summary>
        /// Prints every page.
        /// </summary>
        public void Print()
        {
            Print(false);
        }

        /// <summary>
        /// PDF content is printed from the file at currentFileName, not from the rendered list
        /// pages; image content is printed from the list.
        /// </summary>
        public void Print(bool printSelectedOnly)
        {
            if (this.FileType == FileType.PDF)
            {
                PrintPDF(this.currentFileName, printSelectedOnly, this.ImageListViewer);
            }
            else
            {
                Print(this.ImageListViewer, printSelectedOnly);
            }
        }

        /// <summary>
        /// Prints a file without loading it into this control: a PDF goes to the default printer
        /// with every page, and any other file is loaded into a temporary IEMulti and printed if it
        /// has pages.
        /// </summary>
        public static void Print(string fileName)
        {
            if (Path.GetExtension(fileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                InitializeQuickPDFLibrary();
                _quickPdfLibrary.LoadFromFile(fileName, string.Empty);
                int nPDFDocumentID = _quickPdfLibrary.SelectedDocument();
                if (_quickPdfLibrary.EncryptionStatus() != 0)
                {
                    _quickPdfLibrary.Decrypt();
                }
                int nPrintOptions = _quickPdfLibrary.PrintOptions(1, 0, fileName);
                _quickPdfLibrary.PrintDocument(_quickPdfLibrary.GetDefaultPrinterName(), 1, _quickPdfLibrary.PageCount(), nPrintOptions);
                _quickPdfLibrary.RemoveDocument(nPDFDocumentID);
            }
            else
            {
                using (var ieMulti = new IEMulti())
                {
                    try
                    {
                        ieMulti.ImageList.LoadImages(fileName);
                    }
                    catch (Exception ex)
                    {
                        log.Error("An error occurred while attempting to load an image file");
                        log.Error(ex.Message);
                        log.Debug(ex);
                        // Load errors are logged and rethrown, so the caller sees the failure.
                        throw;
                    }

                    if (ieMulti.ImageList.ImageCount > 0)
                    {
                        Print(ieMulti);
                    }
                }
            }
        }
        /// <summary>
        /// Prints every page of the list.
        /// </summary>
        private static void Print(IEMulti ieMulti)
        {
            Print(ieMulti, false);
        }

        /// <summary>
        /// Prints list pages as one job, each centred and fitted to the paper; errors are logged
        /// and rethrown.
        /// </summary>
        private static void Print(IEMulti ieMulti, bool printSelectedOnly)
        {
            // PrintBegin and PrintEnd bracket the whole job; PrintEnd runs in the finally block
            // even when a page fails.
            IEImage.PrintBegin();
            try
            {
                var pagesPrinted = 0;
                using (var image = new IEImage())
                {
                    for (var count = 0; count < ieMulti.ImageList.ImageCount; count++)
                    {
                        if (!printSelectedOnly || ieMulti.IsSelected(count))
                        {
                            ieMulti.ImageList.CopyTo(count, image);

                            // A page break goes before every printed page except the first, so N
                            // pages produce N - 1 breaks.
                            if (pagesPrinted > 0)
                            {
                                IEImage.PrintNewPage();
                            }
                            image.PrintImage(0, 0, 0, 0, IEImage.PrintVerticalPos.pvp_CenterOnPage, IEImage.PrintHorizontalPos.php_CenterOnPage, IEImage.PrintSize.ps_FitOnPage, 0.0d, 0.0d, 1.0d);
                            image.Blank();
                            pagesPrinted++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error printing image");
                log.Error(ex.Message);
                log.Debug(ex);
                throw;
            }
            finally
            {
                // Stops printing session and releases all the allocated resources
                IEImage.PrintEnd();
            }
        }

        /// <summary>
        /// Prints the PDF file to the default printer, optionally limited to the pages selected in
        /// the list; list index i corresponds to PDF page i + 1 because ImportPDF appends one list
        /// page per PDF page in order.
        /// </summary>
        private static void PrintPDF(string fileName, bool printSelectedOnly, IEMulti ieMulti)
        {
            InitializeQuickPDFLibrary();
            _quickPdfLibrary.LoadFromFile(fileName, string.Empty);
            int nPDFDocumentID = _quickPdfLibrary.SelectedDocument();
            if (_quickPdfLibrary.EncryptionStatus() != 0)
            {
                _quickPdfLibrary.Decrypt();
            }
            
            int nPrintOptions = _quickPdfLibrary.PrintOptions(1, 0, fileName);
            string printerName = _quickPdfLibrary.GetDefaultPrinterName();
            
            if (printSelectedOnly)
            {
                // Pages are deleted from last to first so that earlier page numbers do not shift.
                // With 4 pages and only index 1 selected, pages 4, 3 and 1 are deleted, leaving
                // original page 2.
                for (var count = ieMulti.ImageList.ImageCount - 1; count >= 0; count--)
                {
                    if (!ieMulti.IsSelected(count))
                    {
                        // No save is called, so only the copy loaded in the library loses pages.
                        _quickPdfLibrary.DeletePages(count + 1, 1);
                    }
                }
            }

            _quickPdfLibrary.PrintDocument(_quickPdfLibrary.GetDefaultPrinterName(), 1, _quickPdfLibrary.PageCount(), nPrintOptions);
            _quickPdfLibrary.RemoveDocument(nPDFDocumentID);
        }
        #endregion

        /// <summary>
        /// Resets the control to a clean state.  Next image will be image 1.
        /// </summary>
        public void Reset()
        {
            //delete all of the images
            this.DeleteAll();
            // Clears the remembered file so that later saves and prints do not reuse it.
            this.currentFileName = string.Empty;
            this._fileType = FileType.Image;
        }

        #region Rotation

        /// <summary>
        /// Selected rotates the multi-selected pages; the other targets walk zero-based indices
        /// with a stride, and every rotated page is written back to the list.
        /// </summary>
        public void Rotate(Rotation rotateType, RotationTargets targets)
        {
            if (targets == RotationTargets.Selected)
            {
                this.RotateSelected(rotateType);
            }
            else
            {
                var start = 0;
                // With stop at -1 and step 0, a target outside the cases below runs no iterations.
                var stop = -1;
                var step = 0;
                switch (targets)
                {
                    case RotationTargets.All:
                        start = 0;
                        stop = this.ImageListViewer.ImageList.ImageCount - 1;
                        step = 1;
                        break;
                    // Even means page numbers 2, 4, …, which are indices 1, 3, …; Odd means pages
                    // 1, 3, …; OddStartingAtThree means pages 3, 5, ….
                    case RotationTargets.Even:
                        start = 1;
                        stop = this.ImageListViewer.ImageList.ImageCount - 1;
                        step = 2;
                        break;
                    case RotationTargets.Odd:
                        start = 0;
                        stop = this.ImageListViewer.ImageList.ImageCount - 1;
                        step = 2;
                        break;
                    case RotationTargets.OddStartingAtThree:
                        start = 2;
                        stop = this.ImageListViewer.ImageList.ImageCount - 1;
                        step = 2;
                        break;
                }
                using (IEImage image = new IEImage())
                {
                    for (int count = start; count <= stop; count += step)
                    {
                        this.ImageListViewer.ImageList.CopyTo(count, image);

                        image.SaveUndo();

                        switch (rotateType)
                        {
                            case Rotation.Left:
                                // Left is +90 and Right is -90 degrees, both using fast
                                // antialiasing; Flip turns the page by 180 degrees.
                                image.Rotate(90, true, AntialiasMode.ierFast);
                                break;
                            case Rotation.Right:
                                image.Rotate(-90, true, AntialiasMode.ierFast);
                                break;
                            case Rotation.Flip:
                                image.Rotate(180, true, AntialiasMode.ierFast);
                                break;
                        }

                        this.ImageListViewer.ImageList.SetImage(count, image);
                        image.Blank();
                    }
                }
            }
            // When exactly one page is selected the viewer reloads it so that it shows the
            // rotation, without refitting.
            if (this.ImageListViewer.MultiSelectedImagesCount == 1)
            {
                this.ViewImage(this.ImageListViewer.SelectedImage, false);
            }
        }

        /// <summary>
        /// Rotates each page in the multi-selection by copying it out, turning it and writing it
        /// back.
        /// </summary>
        private void RotateSelected(Rotation rotateType)
        {
            using (var image = new IEImage())
            {
                for (var count = 0; count < this.ImageListViewer.MultiSelectedImagesCount; count++)
                {
                    var imageIndex = this.ImageListViewer.MultiSelectedImages(count);

                    this.ImageListViewer.ImageList.CopyTo(imageIndex, image);

                    image.SaveUndo();

                    switch (rotateType)
                    {
                        case Rotation.Left:
                            image.Rotate(90, true, AntialiasMode.ierFast);
                            break;
                        case Rotation.Right:
                            image.Rotate(-90, true, AntialiasMode.ierFast);
                            break;
                        case Rotation.Flip:
                            image.Rotate(180, true, AntialiasMode.ierFast);
                            break;
                    }

                    this.ImageListViewer.ImageList.SetImage(imageIndex, image);
                    image.Blank();
                }
            }
        }
        #endregion

        #region Saving

        /// <summary>
        /// A .pdf extension, in any case, writes a PDF; every other extension writes TIFF data.
        /// </summary>
        public bool Save(string fileName)
        {
            if (Path.GetExtension(fileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                return this.ExportToPDF(fileName);
            }

            return this.SaveAsTiff(fileName);
        }

        /// <summary>
        /// Sets per-page TIFF options: 1-bit pages use G4 compression and all others JPEG
        /// compression. TIFF_ImageIndex places each page at its own position in the file.
        /// </summary>
        public bool SaveAsTiff(string fileName)
        {
            for (var count = 0; count < this.ImageListViewer.ImageList.ImageCount; count++)
            {
                IOParams parameters = this.ImageListViewer.ImageList.GetIOParams(count);
                parameters.TIFF_ImageIndex = count;

                if (parameters.BitsPerSample == 1)
                {
                    parameters.TIFF_Compression = IOParams.TIFFCompression.tc_G4;
                }
                else
                {
                    parameters.TIFF_Compression = IOParams.TIFFCompression.tc_JPEG_MS;
                }
            }

            return this.WriteImageListToFile(fileName, IEFileFormats.ff_TIFF);
        }

        /// <summary>
        /// When the content came from a PDF, the original file is copied, so page edits made in the
        /// viewer are not part of the result; image content is written page by page into a new PDF.
        /// </summary>
        public bool ExportToPDF(string fileName)
        {
            try
            {
                if (this.FileType == FileType.PDF)
                {
                    // Copying is skipped when the target is the source path, compared
                    // case-insensitively, since the file is already there.
                    if (!fileName.Equals(this.currentFileName, StringComparison.OrdinalIgnoreCase))
                    {
                        File.Copy(this.currentFileName, fileName, true);
                    }
                }
                else
                {
                    using (IEImage image = new IEImage())
                    {
                        image.CreatePDFFile(fileName);

                        for (var count = 0; count < this.ImageListViewer.ImageList.ImageCount; count++)
                        {
                            this.ImageListViewer.ImageList.CopyTo(count, image);
                            image.SaveToPDF();
                        }

                        image.ClosePDFFile();
                        image.Blank();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                log.Error("Error saving image");
                log.Error(ex.Message);
                log.Debug(ex);
                XtraMessageBox.Show(this, string.Format("An error occurred while saving:\r\n{0}", ex.Message), "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.OnProgress(new ProgressEventArgs(100));
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Errors are shown and logged and yield false,
        /// and progress 100 is raised in every case.
        /// </summary>
        private bool WriteImageListToFile(string fileName, IEFileFormats format)
        {
            try
            {
                using (FileStream stream = File.Open(fileName, FileMode.Create))
                {
                    this.ImageListViewer.ImageList.SaveImages(stream, format);
                    stream.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                log.Error("Error saving image");
                log.Error(ex.Message);
                log.Debug(ex);
                XtraMessageBox.Show(this, string.Format("An error occurred while saving:\r\n{0}", ex.Message), "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.OnProgress(new ProgressEventArgs(100));
            }
        }
        
        #endregion

        /// <summary>
        /// Acquires pages from the active TWAIN source into the list and shows one; insert keeps
        /// the current selection and returns to it afterwards.
        /// </summary>
        public void Scan(bool insert)
        {
            log.DebugFormat("Starting scan on {0}", this.ActiveSource);

            // PDF pages must be replaced by a scan. Cancelling the prompt ends the method before
            // anything is scanned or any event is raised.
            if (_fileType == FileType.PDF)
            {
                if (!VerifyOverwrite()) return;

                this.ImageListViewer.ImageList.Clear();
            }

            this.scanInProgress = true;
            // The count before scanning becomes the index of the first new page, as in
            // ImportImage.
            var startCount = this.ImageListViewer.ImageList.ImageCount;
            var selected = this.ImageListViewer.SelectedImage;

            if (!insert)
            {
                this.ImageListViewer.Deselect();
            }

            try
            {
                if (this.ImageListViewer.ImageList.AcquireFromTWain())
                {
                    log.DebugFormat("Successful scan");
                    // The type switches to Image only when acquisition reports success.
                    this._fileType = FileType.Image;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "An error occurred while attempting to perform a scan.  Please check your scanner configuration and connectivity and try again.", "Scanning Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error("An error occurred while attempting to scan");
                log.Error(ex.Message);
                log.Debug(ex);
            }
            finally
            {
                this.scanInProgress = false;
                this.OnProgress(new ProgressEventArgs(100));
            }

            // A page is shown only when the scan actually added pages.
            if (this.ImageListViewer.ImageList.ImageCount > startCount)
            {
                //if this is an insert action
                if (insert && selected != -1)
                {
                    this.ViewImage(selected, true);
                }
                else
                {
                    this.ViewImage(startCount, true);
                }
            }

            this.OnImageListChanged();
        }

        /// <summary>
        /// Single-level undo: after one step the remaining history is cleared, so a second Undo
        /// does nothing until another edit saves an undo step. The restored page is written back to
        /// the list.
        /// </summary>
        public void Undo()
        {
            if (!this.ImageViewer.Image.IsEmpty() &&
                this.ImageViewer.Image.UndoCount > 0)
            {

                this.ImageViewer.Image.Undo();
                this.ImageViewer.Image.ClearUndo();
                this.ImageViewer.UnSelect();
                this.ImageListViewer.ImageList.SetImage(this.ImageListViewer.SelectedImage, this.ImageViewer.Image);
                this.OnImageChanged();
            }
        }

        /// <summary>
        /// Fit values not handled in the switch change nothing but still raise ImageChanged.
        /// </summary>
        public void ImageFit(Fit fit)
        {
            switch (fit)
            {
                case Fit.BestFit:
                    this.ImageViewer.Fit();
                    break;
                case Fit.FitHeight:
                    this.ImageViewer.FitToHeight();
                    break;
                case Fit.FitWidth:
                    this.ImageViewer.FitToWidth();
                    break;
            }

            this.OnImageChanged();
        }

        #region Event Handlers

        private void imagePrintingDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            
        }

        /// <summary>
        /// Only zoom changes are reported, so listeners showing the zoom level stay current.
        /// </summary>
        private void ImageViewer_ViewChange(object sender, IEViewChangeEventArgs e)
        {
            if (e.Changed == IEViewChangeEventArgs.ViewChanged.vc_Zoom)
            {
                this.OnImageChanged();
            }
        }

        /// <summary>
        /// Defers reporting selection changes to the timer tick rather than raising the event
        /// inside the mouse handler.
        /// </summary>
        private void ImageViewer_MouseUp(object sender, MouseEventArgs e)
        {
            this.timerSigh.Start();
        }

        private void timerSigh_Tick(object sender, EventArgs e)
        {
            this.timerSigh.Enabled = false;
            this.OnImageChanged();
        }

        /// <summary>
        /// Keeps listeners informed of the page count as each page arrives during acquisition.
        /// </summary>
        private void ImageListViewer_AcquireBitmap(object sender, EventArgs e)
        {
            this.OnImageListChanged();
        }

        /// <summary>
        /// Relays the library's percentage through the control's own Progress event.
        /// </summary>
        private void ImageListViewer_Progress(object sender, IEProgressEventArgs e)
        {
            this.OnProgress(new ProgressEventArgs(e.Percentage));
        }

        /// <summary>
        /// With exactly one page selected, that page is shown unless it is already in the viewer;
        /// with none or several selected, the viewer is blanked.
        /// </summary>
        private void ImageListViewer_SelectImage(object sender, IESelectImageEventArgs e)
        {
            if (this.ImageListViewer.MultiSelectedImagesCount == 1)
            {
                if (e.Index != this.lastSelectedIndex)
                {
                    this.ViewImage(e.Index, false);
                }
            }
            else
            {
                this.ClearImage();
            }

            this.OnImageListChanged();
        }

        /// <summary>
        /// Dragging starts only with the left button, a single selected page and non-PDF content;
        /// the list control itself is the drag data, which DragOver checks.
        /// </summary>
        private void ImageList_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left &&
                this.ImageListViewer.MultiSelectedImagesCount == 1 &&
                _fileType != FileType.PDF)
            {
                this.ImageListViewer.DoDragDrop(this.ImageListViewer, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Moves the selected page to the index under the drop point and records that index as the
        /// one shown.
        /// </summary>
        private void ImageListViewer_DragDrop(object sender, DragEventArgs e)
        {
            Point thumbDragDrop;
            int imageIndex;
            thumbDragDrop = this.ImageListViewer.PointToClient(new Point(e.X, e.Y));
            imageIndex = this.ImageListViewer.ImageAtPos(thumbDragDrop.X, thumbDragDrop.Y);

            this.ImageListViewer.ImageList.MoveImage(this.ImageListViewer.SelectedImage, imageIndex);
            this.lastSelectedIndex = imageIndex;
        }

        /// <summary>
        /// Only drags carrying this control's own list are accepted, so thumbnails can be reordered
        /// but nothing can be dropped in from elsewhere.
        /// </summary>
        private void ImageListViewer_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(IEMulti)))
            {
                var image = (IEMulti)e.Data.GetData(typeof(IEMulti));
                if (image == this.ImageListViewer)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Delete removes the selected pages, except when the list holds rendered PDF pages.
        /// </summary>
        private void ImageListViewer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && _fileType != FileType.PDF)
            {
                this.DeleteSelected();
            }
        }
        #endregion

        /// <summary>
        /// components owns the timer; the viewer and the list are disposed explicitly as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && this.ImageListViewer != null)
            {
                this.ImageListViewer.Dispose();
            }
            if (disposing && this.ImageViewer != null)
            {
                this.ImageViewer.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ImageViewer = new HiComponents.IEvolution.IEViewer();
            this.ImageListViewer = new HiComponents.IEvolution.IEMulti();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.timerSigh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageViewer
            // 
            this.ImageViewer.AutoCursors = true;
            this.ImageViewer.CenterNewObjects = false;
            this.ImageViewer.DelayDisplaySelection = true;
            this.ImageViewer.DelayZoomFilter = false;
            this.ImageViewer.DisplayGrid = false;
            this.ImageViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageViewer.EnableAnnotationsZoom = true;
            this.ImageViewer.EnableInteractionHints = true;
            this.ImageViewer.EnableSelectRectangle = false;
            this.ImageViewer.ForceALTkey = false;
            this.ImageViewer.ImageHorizAlignment = HiComponents.IEvolution.IEViewer.HAlign.ha_Center;
            this.ImageViewer.ImageVerticalAlignment = HiComponents.IEvolution.IEViewer.VAlign.va_Center;
            this.ImageViewer.InternalCursor = HiComponents.IEvolution.IEViewer.InternalCursorType.ct_AniMagnifyIn;
            this.ImageViewer.LayersDrawBox = false;
            this.ImageViewer.LayersResizeAspectRatio = HiComponents.IEvolution.IEViewer.LayersResizeAspectRatioType.lr_Keep;
            this.ImageViewer.LayersRotateStep = 45;
            this.ImageViewer.LayersRotationAntialias = true;
            this.ImageViewer.LayersSelectConstrains = true;
            this.ImageViewer.Location = new System.Drawing.Point(0, 0);
            this.ImageViewer.MeasureTrack = false;
            this.ImageViewer.MouseWheelAction = HiComponents.IEvolution.IEViewer.MouseWheelActions.mw_NoAction;
            this.ImageViewer.Name = "ImageViewer";
            this.ImageViewer.ObjectMaxMovingDistance = 1;
            this.ImageViewer.ObjectsEnableFastDrawing = true;
            this.ImageViewer.ObjectsSelectOnMouseDown = true;
            this.ImageViewer.ObjectsUseCentralGrip = false;
            this.ImageViewer.ObjGripShape = HiComponents.IEvolution.IEGripShape.gs_Circle;
            this.ImageViewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ImageViewer.SelectionAspectRatio = -1;
            this.ImageViewer.SelectionGridSize = 1;
            this.ImageViewer.SelectionMarkOuter = true;
            this.ImageViewer.Size = new System.Drawing.Size(633, 585);
            this.ImageViewer.SmoothScrollValue = 8;
            this.ImageViewer.TabIndex = 6;
            this.ImageViewer.TransitionTiming = HiComponents.IEvolution.IEViewer.IETransitionTiming.ttt_Animation;
            this.ImageViewer.VideoCaptureFitFreeze = true;
            this.ImageViewer.VideoCaptureShowVideo = false;
            this.ImageViewer.VideoCaptureSource = 0;
            this.ImageViewer.ViewX = 0;
            this.ImageViewer.ViewY = 0;
            this.ImageViewer.Zoom = 100;
            this.ImageViewer.ZoomFilter = HiComponents.IEvolution.IEResampleFilter.rfHamTriangle;
            this.ImageViewer.ZoomSelectionAspectRatio = true;
            this.ImageViewer.ZoomX = 100;
            this.ImageViewer.ZoomY = 100;
            this.ImageViewer.ViewChange += new HiComponents.IEvolution.IEViewer.ViewChangeEventHandler(this.ImageViewer_ViewChange);
            this.ImageViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImageViewer_MouseUp);
            // 
            // ImageListViewer
            // 
            this.ImageListViewer.AllowDrop = true;
            this.ImageListViewer.Animation = null;
            this.ImageListViewer.BackColor = System.Drawing.SystemColors.Window;
            this.ImageListViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageListViewer.DrawImageBackground = false;
            this.ImageListViewer.EnableAlphaChannel = true;
            this.ImageListViewer.EnableMultiSelect = true;
            this.ImageListViewer.FillThumbnail = true;
            this.ImageListViewer.GridWidth = 1;
            this.ImageListViewer.Location = new System.Drawing.Point(0, 0);
            this.ImageListViewer.LookAhead = 0;
            this.ImageListViewer.MultiSelecting = false;
            this.ImageListViewer.Name = "ImageListViewer";
            this.ImageListViewer.Playing = false;
            this.ImageListViewer.PlayLoop = true;
            this.ImageListViewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ImageListViewer.ScrollBars = HiComponents.IEvolution.IEScrollBars.sb_Vert;
            this.ImageListViewer.ScrollBarsAlwaysVisible = true;
            this.ImageListViewer.SelectedImage = -1;
            this.ImageListViewer.SelectionAntialiased = true;
            this.ImageListViewer.SelectionStyle = HiComponents.IEvolution.IEMulti.SelectionStyleType.sl_Rectangle;
            this.ImageListViewer.SelectionWidth = 2;
            this.ImageListViewer.ShowText = true;
            this.ImageListViewer.Size = new System.Drawing.Size(130, 585);
            this.ImageListViewer.TabIndex = 7;
            this.ImageListViewer.ThumbnailDisplayFilter = HiComponents.IEvolution.IEResampleFilter.rfHamTriangle;
            this.ImageListViewer.ThumbnailsBorderWidth = 0;
            this.ImageListViewer.TransitionDuration = 1000;
            this.ImageListViewer.TransitionEffect = HiComponents.IEvolution.IEMulti.Transition.tr_None;
            this.ImageListViewer.ViewX = 0;
            this.ImageListViewer.ViewY = 0;
            this.ImageListViewer.VisibleFrame = 0;
            this.ImageListViewer.VisibleSelection = true;
            this.ImageListViewer.WallPaperStyle = HiComponents.IEvolution.IEMulti.WallPaperStyleType.wp_Tile;
            this.ImageListViewer.AcquireBitmap += new System.EventHandler(this.ImageListViewer_AcquireBitmap);
            this.ImageListViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImageList_MouseMove);
            this.ImageListViewer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImageListViewer_KeyDown);
            this.ImageListViewer.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImageListViewer_DragDrop);
            this.ImageListViewer.SelectImage += new HiComponents.IEvolution.IEMulti.SelectImageEventHandler(this.ImageListViewer_SelectImage);
            this.ImageListViewer.DragOver += new System.Windows.Forms.DragEventHandler(this.ImageListViewer_DragOver);
            this.ImageListViewer.Progress += new HiComponents.IEvolution.IEMulti.ProgressEventHandler(this.ImageListViewer_Progress);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.ImageListViewer);
            this.splitContainerControl1.Panel1.MinSize = 130;
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.ImageViewer);
            this.splitContainerControl1.Size = new System.Drawing.Size(768, 585);
            this.splitContainerControl1.SplitterPosition = 130;
            this.splitContainerControl1.TabIndex = 8;
            // 
            // timerSigh
            // 
            this.timerSigh.Tick += new System.EventHandler(this.timerSigh_Tick);
            // 
            // ScanningControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ScanningControl";
            this.Size = new System.Drawing.Size(768, 585);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container that owns the timer, so that it is disposed together with the
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
