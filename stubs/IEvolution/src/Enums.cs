// Stand-in for HiComponents.IEvolution (not served): the enumerations, small value types and event
// arguments that RalbeTec.ILLiad.Client's ScanningControl uses, written from those calls.
using System;
using System.Drawing;

namespace HiComponents.IEvolution
{
    /// <summary>File formats an image or a page list is written in.</summary>
    public enum IEFileFormats
    {
        ff_TIFF,
        ff_PNG
    }

    /// <summary>Quality of the resampling a rotation uses.</summary>
    public enum AntialiasMode
    {
        ierFast,
        ierBicubic
    }

    /// <summary>Filter used to draw zoomed images and thumbnails.</summary>
    public enum IEResampleFilter
    {
        rfHamTriangle
    }

    /// <summary>Shape of the grips drawn on objects.</summary>
    public enum IEGripShape
    {
        gs_Circle
    }

    /// <summary>Scroll bars a thumbnail list shows.</summary>
    public enum IEScrollBars
    {
        sb_Vert
    }

    /// <summary>A colour as the editing functions take it.</summary>
    public struct IERGB
    {
        public IERGB(Color color)
        {
            this.Color = color;
        }

        public Color Color { get; }
    }

    /// <summary>What changed in a viewer's view.</summary>
    public class IEViewChangeEventArgs : EventArgs
    {
        public enum ViewChanged
        {
            vc_Zoom
        }

        public IEViewChangeEventArgs(ViewChanged changed)
        {
            this.Changed = changed;
        }

        public ViewChanged Changed { get; }
    }

    /// <summary>Progress of a load or an acquisition, 0-100.</summary>
    public class IEProgressEventArgs : EventArgs
    {
        public IEProgressEventArgs(int percentage)
        {
            this.Percentage = percentage;
        }

        public int Percentage { get; }
    }

    /// <summary>The page a user selected in a thumbnail list.</summary>
    public class IESelectImageEventArgs : EventArgs
    {
        public IESelectImageEventArgs(int index)
        {
            this.Index = index;
        }

        public int Index { get; }
    }

    /// <summary>
    /// Input/output parameters of one page: its bit depth, resolution and the TIFF options it is
    /// written with. Bilevel pages (1 bit per sample) are written 1 bit deep, others as RGB.
    /// </summary>
    public class IOParams
    {
        public enum TIFFCompression
        {
            tc_None,
            tc_G4,
            tc_JPEG_MS
        }

        public int BitsPerSample { get; set; } = 8;

        public int TIFF_ImageIndex { get; set; }

        public TIFFCompression TIFF_Compression { get; set; }

        internal float Dpi { get; set; } = 96f;

        internal IOParams Clone()
        {
            return (IOParams)this.MemberwiseClone();
        }
    }
}
