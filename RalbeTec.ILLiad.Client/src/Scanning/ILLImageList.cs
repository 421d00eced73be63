using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using RalbeTec.Scripting;
using DevExpress.XtraRichEdit;
using RalbeTec.Utility;
using DevExpress.XtraRichEdit.API.Native;

namespace RalbeTec.ILLiad.Client.Scanning {
    /// <summary>
    /// Event args for when an image has changed in the <c>ILLImageList</c>.
    /// </summary>
    public class ImageChangedEventArgs : EventArgs {
        private bool editingImage;
        private bool selected;
        private bool canUndo;
        private double zoom;

        /// <summary>
        /// Determines if any of the selected images are editable.
        /// </summary>
        public bool EditingImage {
            get {
                return editingImage;
            }
        }

        /// <summary>
        /// True when a selection exists at the moment the change is raised; it is not recomputed
        /// later.
        /// </summary>
        public bool Selected {
            get {
                return selected;
            }
        }

        /// <summary>
        /// Determines if an operation can be undone.
        /// </summary>
        public bool CanUndo {
            get {
                return canUndo;
            }

            // This is the only setter in these args, so undo availability can be revised after the
            // event is raised.
            set {
                canUndo = value;
            }
        }

        /// <summary>
        /// Stored exactly as passed, with no range check, so zero or negative values reach handlers
        /// unchanged.
        /// </summary>
        public double Zoom {
            get {
                return zoom;
            }
        }

        /// <summary>
        /// Every value is fixed here; only CanUndo can change afterwards, so a handler that sets it
        /// changes what later handlers of the same event read.
        /// </summary>
        public ImageChangedEventArgs(bool editingImage, bool selected, bool canUndo, double zoom) {
            this.editingImage = editingImage;
            this.selected = selected;
            this.canUndo = canUndo;
            this.zoom = zoom;
        }
    }

    /// <summary>
    /// Event args when the <c>ILLImageList</c> list is changed.
    /// </summary>
    public class ImageListChangedEventArgs : EventArgs {
        private int imageCount;
        private int selectedCount;
        private int selectedImage;
        public int ImageCount {
            get {
                return imageCount;
            }
        }

        public int SelectedCount {
            get {
                return selectedCount;
            }
        }

        public int SelectedImage {
            get {
                return selectedImage;
            }
        }

        /// <summary>
        /// The counts are stored without checks, so an empty list arrives as zero counts and
        /// SelectedImage is whatever value the caller chose to signal no selection.
        /// </summary>
        public ImageListChangedEventArgs(int imageCount, int selectedCount, int selectedImage) {
            this.imageCount = imageCount;
            this.selectedCount = selectedCount;
            this.selectedImage = selectedImage;
        }
    }

    /// <summary>
    /// Event args for when the progress bar is to be updated.
    /// </summary>
    public class ProgressEventArgs : EventArgs {
        private int percentage;

        public int Percentage {
            get {
                return percentage;
            }
        }

        /// <summary>
        /// The percentage is not clamped, so values below 0 or above 100 pass straight to the
        /// progress bar handler.
        /// </summary>
        public ProgressEventArgs(int percentage) {
            this.percentage = percentage;
        }
    }
}
