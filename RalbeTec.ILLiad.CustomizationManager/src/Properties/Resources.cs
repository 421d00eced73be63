using System.Drawing;

namespace RalbeTec.ILLiad.CustomizationManager.Properties
{
    /// <summary>
    /// The program's texts and images. The images are blank placeholders of the size their names
    /// give (the original art is not part of the source).
    /// </summary>
    internal static class Resources
    {
        public static string ApplicationTitle { get { return "ILLiad Customization Manager"; } }

        /// <summary>Registry key under HKEY_CURRENT_USER that holds the program's per-user data (favorites).</summary>
        public static string RegistryPath { get { return @"Software\RalbeTec\ILLiad\CustomizationManager"; } }

        public static Bitmap AddDatabase16 { get { return Blank(16); } }
        public static Bitmap AddDatabase32 { get { return Blank(32); } }
        public static Bitmap Copy16 { get { return Blank(16); } }
        public static Bitmap Copy32 { get { return Blank(32); } }
        public static Bitmap Database16 { get { return Blank(16); } }
        public static Bitmap Docs16 { get { return Blank(16); } }
        public static Bitmap Docs32 { get { return Blank(32); } }
        public static Bitmap Edit16 { get { return Blank(16); } }
        public static Bitmap Edit32 { get { return Blank(32); } }
        public static Bitmap FastForward16 { get { return Blank(16); } }
        public static Bitmap FastForward32 { get { return Blank(32); } }
        public static Bitmap FindAgain16 { get { return Blank(16); } }
        public static Bitmap FindAgain32 { get { return Blank(32); } }
        public static Bitmap Rewind16 { get { return Blank(16); } }
        public static Bitmap Rewind32 { get { return Blank(32); } }
        public static Bitmap SkipBack16 { get { return Blank(16); } }
        public static Bitmap SkipBack32 { get { return Blank(32); } }
        public static Bitmap SkipForward16 { get { return Blank(16); } }
        public static Bitmap SkipForward32 { get { return Blank(32); } }
        public static Bitmap StopPlay16 { get { return Blank(16); } }
        public static Bitmap StopPlay32 { get { return Blank(32); } }
        public static Bitmap Wizard16 { get { return Blank(16); } }
        public static Bitmap Wizard32 { get { return Blank(32); } }
        public static Bitmap ZoomIn16 { get { return Blank(16); } }
        public static Bitmap ZoomIn32 { get { return Blank(32); } }
        public static Bitmap adfav_16x16 { get { return Blank(16); } }
        public static Bitmap aspectratio_16 { get { return Blank(16); } }
        public static Bitmap aspectratio_32 { get { return Blank(32); } }
        public static Bitmap cancl_16x16 { get { return Blank(16); } }
        public static Bitmap cancl_32x32 { get { return Blank(32); } }
        public static Bitmap category_32x32 { get { return Blank(32); } }
        public static Bitmap database_32 { get { return Blank(32); } }
        public static Bitmap del_16x16 { get { return Blank(16); } }
        public static Bitmap del_32x32 { get { return Blank(32); } }
        public static Bitmap favs_16x16 { get { return Blank(16); } }
        public static Bitmap favs_32x32 { get { return Blank(32); } }
        public static Bitmap filter_16 { get { return Blank(16); } }
        public static Bitmap filter_32 { get { return Blank(32); } }
        public static Bitmap help_16 { get { return Blank(16); } }
        public static Bitmap ref_32x32 { get { return Blank(32); } }
        public static Bitmap remov_16x16 { get { return Blank(16); } }
        public static Bitmap save_16x16 { get { return Blank(16); } }
        public static Bitmap save_32x32 { get { return Blank(32); } }
        public static Bitmap srch_13x13 { get { return Blank(13); } }

        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }
    }
}
