// Resources of the client: the registry path, addresses and texts it shows, and its art. The art is
// missing, so every image and icon is a blank placeholder of its size.
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace RalbeTec.ILLiad.Client.Properties
{
    /// <summary>
    /// Every image getter builds its image on first use and then hands back the same cached object
    /// for as long as the process runs. Nothing here ever disposes or removes an entry, so a caller
    /// that disposes or draws on a returned image changes it for every other caller.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Holds both Bitmap and Icon values, keyed by the exact string each getter passes. The
        /// default comparer is ordinal and case-sensitive. A name must never be used by both Blank
        /// and BlankIcon, or the later cast in one of them throws InvalidCastException.
        /// </summary>
        private static readonly Dictionary<string, object> art = new Dictionary<string, object>();

        /// <summary>
        /// Returns the cached Bitmap for a name, or creates a size by size Bitmap and stores it.
        /// The size is used only on the first call for a name; later calls with another size still
        /// get the first image.
        /// </summary>
        private static Bitmap Blank(string name, int size)
        {
            // The lookup and the insert happen under one lock, so two threads asking for the same
            // name cannot each build an image. The lock also keeps the Dictionary from being
            // changed concurrently, which it does not support.
            lock (art)
            {
                object image;
                if (!art.TryGetValue(name, out image))
                {
                    // The chained assignment stores the new Bitmap and keeps it in image, so the
                    // first caller gets the same instance that later callers will find.
                    art[name] = image = new Bitmap(size, size);
                }
                return (Bitmap)image;
            }
        }

        /// <summary>A blank (transparent) icon of the given size, built as an .ico stream.</summary>
        private static Icon BlankIcon(string name, int size)
        {
            // Uses the same lock object as Blank, so building a bitmap and building an icon never
            // run at the same time.
            lock (art)
            {
                object icon;
                if (!art.TryGetValue(name, out icon))
                {
                    MemoryStream stream = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(stream);
                    // In the ICO format a 32-bit image has 4 bytes per pixel, and the 1-bit AND
                    // mask pads each row to a multiple of 32 bits. For size 16 this gives pixels =
                    // 1024 and mask = 16 × 1 × 4 = 64. For size 32 it gives 4096 and 128.
                    int pixels = size * size * 4, mask = size * ((size + 31) / 32) * 4;
                    // ICONDIR header: a reserved zero, type 1 for an icon and a count of one
                    // image.
                    w.Write((short)0); w.Write((short)1); w.Write((short)1);
                    // ICONDIRENTRY width and height are single bytes, so only sizes up to 255 fit
                    // directly. They are followed by a zero color count, for images with more than
                    // 256 colors, and a reserved zero.
                    w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
                    // The entry gives 1 plane and 32 bits per pixel, then the image's byte length
                    // (40-byte header plus pixels plus mask: 1128 for size 16). The offset 22 is
                    // the 6-byte ICONDIR plus the 16-byte entry.
                    w.Write((short)1); w.Write((short)32); w.Write(40 + pixels + mask); w.Write(22);
                    // BITMAPINFOHEADER of 40 bytes. The height is doubled because an icon's bitmap
                    // height counts the color rows and the mask rows together.
                    w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
                    // Compression 0 means uncompressed RGB. Next comes the pixel-plus-mask byte
                    // count, then zero resolutions and zero palette counts.
                    w.Write(0); w.Write(pixels + mask); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
                    // All pixel bytes are zero, which gives every pixel an alpha of 0.
                    w.Write(new byte[pixels]);
                    byte[] and = new byte[mask];
                    // Every AND-mask bit is set, which also marks every pixel as transparent for
                    // readers that use the mask instead of alpha.
                    for (int i = 0; i < and.Length; i++) and[i] = 0xFF;
                    w.Write(and);
                    // The stream is rewound so that the Icon constructor reads from the start of
                    // the header written above.
                    stream.Position = 0;
                    art[name] = icon = new Icon(stream);
                }
                return (Icon)icon;
            }
        }
        /// <summary>
        /// Returned as a fixed string on every call; nothing here reads settings or the registry.
        /// </summary>
        internal static string DefaultSite { get { return "ILL"; } }
        /// <summary>
        /// The escaped backslashes give a subkey path with no hive, so the code that opens it
        /// chooses the root key.
        /// </summary>
        internal static string RegistryPath { get { return "Software\\RalbeTec\\ILLiad\\Client"; } }
        /// <summary>
        /// The addresses are literals with a trailing slash, returned unchanged on each call.
        /// </summary>
        internal static string UrlCommunityPortal { get { return "https://community.ralbetec.example/"; } }
        internal static string UrlDocumentation { get { return "https://docs.ralbetec.example/illiad/"; } }
        internal static string UrlOclcILLiad { get { return "https://ralbetec.example/illiad/oclc/"; } }
        internal static string UrlRalbeTec { get { return "https://ralbetec.example/"; } }
        /// <summary>
        /// One comma-separated string with no spaces, in lower case and in alphabetical order.
        /// Splitting on commas gives the words without trimming, and input must be lower-cased
        /// before it is compared to them.
        /// </summary>
        internal static string PubMedStopWords { get { return "a,about,again,all,almost,also,although,always,among,an,and,another,any,are,as,at,be,because,been,before,being,between,both,but,by,can,could,did,do,does,done,due,during,each,either,enough,especially,etc,for,found,from,further,had,has,have,having,here,how,however,i,if,in,into,is,it,its,itself,just,kg,km,made,mainly,make,may,mg,might,ml,mm,most,mostly,must,nearly,neither,no,nor,obtained,of,often,on,our,overall,perhaps,pmid,quite,rather,really,regarding,seem,seen,several,should,show,showed,shown,shows,significantly,since,so,some,such,than,that,the,their,theirs,them,then,there,therefore,these,they,this,those,through,thus,to,upon,use,used,using,various,very,was,we,were,what,when,which,while,with,within,without,would"; } }
        /// <summary>
        /// The four clone captions differ only in New or Same and in Borrowing or Lending, so each
        /// one names one of the four combinations.
        /// </summary>
        internal static string CloneToNewBorrowing { get { return "Clone to New Borrowing Request"; } }
        internal static string CloneToNewLending { get { return "Clone to New Lending Request"; } }
        internal static string CloneToSameBorrowing { get { return "Clone to Same Borrowing Request"; } }
        internal static string CloneToSameLending { get { return "Clone to Same Lending Request"; } }
        /// <summary>
        /// Caption text for the option on a confirmation dialog; it is a plain string with no
        /// placeholders to format.
        /// </summary>
        internal static string ConfirmationDialogStopShowingMessage { get { return "Do not show this message again"; } }
        /// <summary>
        /// From here on, each Bitmap getter passes its own property name as the cache key. Its size
        /// is 16 or 32, matching the number at the end of the name.
        /// </summary>
        internal static Bitmap About16 { get { return Blank("About16", 16); } }
        internal static Bitmap Account16 { get { return Blank("Account16", 16); } }
        internal static Bitmap Account32 { get { return Blank("Account32", 32); } }
        internal static Bitmap Add16 { get { return Blank("Add16", 16); } }
        internal static Bitmap Add32 { get { return Blank("Add32", 32); } }
        internal static Bitmap AddAdmin32 { get { return Blank("AddAdmin32", 32); } }
        internal static Bitmap AddFlag16 { get { return Blank("AddFlag16", 16); } }
        internal static Bitmap AddFlag32 { get { return Blank("AddFlag32", 32); } }
        internal static Bitmap AddRecord16 { get { return Blank("AddRecord16", 16); } }
        internal static Bitmap AddRecord32 { get { return Blank("AddRecord32", 32); } }
        internal static Bitmap AddTransaction16 { get { return Blank("AddTransaction16", 16); } }
        internal static Bitmap AddTransaction32 { get { return Blank("AddTransaction32", 32); } }
        internal static Bitmap AddUser16 { get { return Blank("AddUser16", 16); } }
        internal static Bitmap AddUser32 { get { return Blank("AddUser32", 32); } }
        /// <summary>
        /// Icon getters use separate keys from the Bitmap getters with similar names, such as
        /// AddressBook16 and AddressBook32, so they cannot collide in the shared cache.
        /// </summary>
        internal static Icon AddressBook { get { return BlankIcon("AddressBook", 32); } }
        internal static Icon Find { get { return BlankIcon("Find", 32); } }
        /// <summary>
        /// The only 16-pixel icon. Its key must stay different from the Flag16 bitmap key further
        /// down; sharing a key would make one of the two getters fail its cast.
        /// </summary>
        internal static Icon Flag16_Icon { get { return BlankIcon("Flag16_Icon", 16); } }
        internal static Bitmap AddressBook16 { get { return Blank("AddressBook16", 16); } }
        internal static Bitmap AddressBook32 { get { return Blank("AddressBook32", 32); } }
        internal static Bitmap Alarm16 { get { return Blank("Alarm16", 16); } }
        internal static Bitmap Alarm32 { get { return Blank("Alarm32", 32); } }
        /// <summary>
        /// Built as a single still 32-pixel Bitmap, although its name carries no size.
        /// </summary>
        internal static Bitmap AnimatedSearch { get { return Blank("AnimatedSearch", 32); } }
        internal static Bitmap Apps16 { get { return Blank("Apps16", 16); } }
        internal static Bitmap Apps32 { get { return Blank("Apps32", 32); } }
        internal static Icon Borrowing { get { return BlankIcon("Borrowing", 32); } }
        internal static Bitmap Borrowing16 { get { return Blank("Borrowing16", 16); } }
        internal static Bitmap Borrowing32 { get { return Blank("Borrowing32", 32); } }
        internal static Bitmap Calc16 { get { return Blank("Calc16", 16); } }
        internal static Bitmap Calc32 { get { return Blank("Calc32", 32); } }
        internal static Bitmap Calendar16 { get { return Blank("Calendar16", 16); } }
        internal static Bitmap Calendar32 { get { return Blank("Calendar32", 32); } }
        internal static Bitmap Cancel16 { get { return Blank("Cancel16", 16); } }
        internal static Bitmap Cancel32 { get { return Blank("Cancel32", 32); } }
        internal static Bitmap Cart16 { get { return Blank("Cart16", 16); } }
        internal static Bitmap Cart32 { get { return Blank("Cart32", 32); } }
        internal static Bitmap CheckIn16 { get { return Blank("CheckIn16", 16); } }
        internal static Bitmap CheckIn32 { get { return Blank("CheckIn32", 32); } }
        internal static Bitmap CheckOut16 { get { return Blank("CheckOut16", 16); } }
        internal static Bitmap CheckOut32 { get { return Blank("CheckOut32", 32); } }
        internal static Icon Client { get { return BlankIcon("Client", 32); } }
        internal static Bitmap Client16 { get { return Blank("Client16", 16); } }
        internal static Bitmap Client32 { get { return Blank("Client32", 32); } }
        internal static Bitmap Close16 { get { return Blank("Close16", 16); } }
        internal static Bitmap Close32 { get { return Blank("Close32", 32); } }
        internal static Bitmap Confg16 { get { return Blank("Confg16", 16); } }
        internal static Bitmap Confg32 { get { return Blank("Confg32", 32); } }
        internal static Bitmap Connect16 { get { return Blank("Connect16", 16); } }
        internal static Bitmap Connect32 { get { return Blank("Connect32", 32); } }
        internal static Bitmap Copy16 { get { return Blank("Copy16", 16); } }
        internal static Bitmap Copy32 { get { return Blank("Copy32", 32); } }
        internal static Bitmap CopyRecord16 { get { return Blank("CopyRecord16", 16); } }
        internal static Bitmap CopyRecord32 { get { return Blank("CopyRecord32", 32); } }
        internal static Bitmap Database16 { get { return Blank("Database16", 16); } }
        internal static Bitmap Database32 { get { return Blank("Database32", 32); } }
        internal static Bitmap Delete16 { get { return Blank("Delete16", 16); } }
        internal static Bitmap Delete32 { get { return Blank("Delete32", 32); } }
        internal static Bitmap DeleteAdmin16 { get { return Blank("DeleteAdmin16", 16); } }
        internal static Bitmap DeleteAdmin32 { get { return Blank("DeleteAdmin32", 32); } }
        /// <summary>
        /// Unlike most entries, this one has only a 16-pixel version in this class.
        /// </summary>
        internal static Bitmap DeleteTransaction16 { get { return Blank("DeleteTransaction16", 16); } }
        internal static Bitmap Disconnect16 { get { return Blank("Disconnect16", 16); } }
        internal static Bitmap Disconnect32 { get { return Blank("Disconnect32", 32); } }
        internal static Bitmap Docs16 { get { return Blank("Docs16", 16); } }
        internal static Bitmap Docs32 { get { return Blank("Docs32", 32); } }
        internal static Icon DocumentDelivery { get { return BlankIcon("DocumentDelivery", 32); } }
        internal static Bitmap DocumentDelivery16 { get { return Blank("DocumentDelivery16", 16); } }
        internal static Bitmap DocumentDelivery32 { get { return Blank("DocumentDelivery32", 32); } }
        internal static Bitmap Edit16 { get { return Blank("Edit16", 16); } }
        internal static Bitmap Edit32 { get { return Blank("Edit32", 32); } }
        internal static Bitmap EditRecord16 { get { return Blank("EditRecord16", 16); } }
        internal static Bitmap EditRecord32 { get { return Blank("EditRecord32", 32); } }
        internal static Bitmap EditTransaction16 { get { return Blank("EditTransaction16", 16); } }
        internal static Bitmap EditTransaction32 { get { return Blank("EditTransaction32", 32); } }
        internal static Bitmap Export16 { get { return Blank("Export16", 16); } }
        internal static Bitmap Export32 { get { return Blank("Export32", 32); } }
        internal static Bitmap ExportData16 { get { return Blank("ExportData16", 16); } }
        internal static Bitmap ExportData32 { get { return Blank("ExportData32", 32); } }
        internal static Bitmap Filter16 { get { return Blank("Filter16", 16); } }
        internal static Bitmap Filter32 { get { return Blank("Filter32", 32); } }
        internal static Bitmap Find16 { get { return Blank("Find16", 16); } }
        internal static Bitmap Find32 { get { return Blank("Find32", 32); } }
        internal static Bitmap FindAgain16 { get { return Blank("FindAgain16", 16); } }
        internal static Bitmap FindAgain32 { get { return Blank("FindAgain32", 32); } }
        /// <summary>
        /// Its key differs from Flag16_Icon above, so this Bitmap and that Icon are cached apart.
        /// </summary>
        internal static Bitmap Flag16 { get { return Blank("Flag16", 16); } }
        internal static Bitmap Forms16 { get { return Blank("Forms16", 16); } }
        internal static Bitmap Forms32 { get { return Blank("Forms32", 32); } }
        internal static Bitmap Forward16 { get { return Blank("Forward16", 16); } }
        internal static Bitmap Forward32 { get { return Blank("Forward32", 32); } }
        internal static Bitmap Fraud16 { get { return Blank("Fraud16", 16); } }
        internal static Bitmap Fraud32 { get { return Blank("Fraud32", 32); } }
        internal static Bitmap Go16 { get { return Blank("Go16", 16); } }
        internal static Bitmap Go32 { get { return Blank("Go32", 32); } }
        internal static Bitmap Group16 { get { return Blank("Group16", 16); } }
        internal static Bitmap Group32 { get { return Blank("Group32", 32); } }
        internal static Bitmap HD16 { get { return Blank("HD16", 16); } }
        internal static Bitmap HD32 { get { return Blank("HD32", 32); } }
        internal static Bitmap Help16 { get { return Blank("Help16", 16); } }
        internal static Bitmap Help32 { get { return Blank("Help32", 32); } }
        internal static Bitmap History16 { get { return Blank("History16", 16); } }
        internal static Bitmap History32 { get { return Blank("History32", 32); } }
        internal static Icon Home { get { return BlankIcon("Home", 32); } }
        internal static Bitmap Image16 { get { return Blank("Image16", 16); } }
        internal static Bitmap Image32 { get { return Blank("Image32", 32); } }
        internal static Bitmap Import16 { get { return Blank("Import16", 16); } }
        internal static Bitmap Import32 { get { return Blank("Import32", 32); } }
        internal static Bitmap ImportData16 { get { return Blank("ImportData16", 16); } }
        internal static Bitmap ImportData32 { get { return Blank("ImportData32", 32); } }
        internal static Bitmap Invoice16 { get { return Blank("Invoice16", 16); } }
        internal static Bitmap Invoice32 { get { return Blank("Invoice32", 32); } }
        internal static Bitmap Lending16 { get { return Blank("Lending16", 16); } }
        internal static Bitmap Lending32 { get { return Blank("Lending32", 32); } }
        internal static Bitmap Lock16 { get { return Blank("Lock16", 16); } }
        internal static Bitmap Lock32 { get { return Blank("Lock32", 32); } }
        internal static Bitmap Mail16 { get { return Blank("Mail16", 16); } }
        internal static Bitmap Mail32 { get { return Blank("Mail32", 32); } }
        internal static Bitmap Mortgage16 { get { return Blank("Mortgage16", 16); } }
        internal static Bitmap Mortgage32 { get { return Blank("Mortgage32", 32); } }
        internal static Bitmap Move16 { get { return Blank("Move16", 16); } }
        internal static Bitmap Move32 { get { return Blank("Move32", 32); } }
        internal static Bitmap New16 { get { return Blank("New16", 16); } }
        internal static Bitmap New32 { get { return Blank("New32", 32); } }
        internal static Bitmap Next16 { get { return Blank("Next16", 16); } }
        internal static Bitmap Next32 { get { return Blank("Next32", 32); } }
        internal static Bitmap Odyssey16 { get { return Blank("Odyssey16", 16); } }
        internal static Bitmap Odyssey32 { get { return Blank("Odyssey32", 32); } }
        internal static Bitmap Open16 { get { return Blank("Open16", 16); } }
        internal static Bitmap Open32 { get { return Blank("Open32", 32); } }
        internal static Bitmap Pictures16 { get { return Blank("Pictures16", 16); } }
        internal static Bitmap Pictures32 { get { return Blank("Pictures32", 32); } }
        internal static Bitmap Previous16 { get { return Blank("Previous16", 16); } }
        internal static Bitmap Previous32 { get { return Blank("Previous32", 32); } }
        internal static Bitmap Print16 { get { return Blank("Print16", 16); } }
        internal static Bitmap Print32 { get { return Blank("Print32", 32); } }
        internal static Bitmap PrintMailingLabels16 { get { return Blank("PrintMailingLabels16", 16); } }
        internal static Bitmap PrintMailingLabels32 { get { return Blank("PrintMailingLabels32", 32); } }
        internal static Bitmap PrintPreview16 { get { return Blank("PrintPreview16", 16); } }
        internal static Bitmap PrintPreview32 { get { return Blank("PrintPreview32", 32); } }
        internal static Bitmap PrintRecord16 { get { return Blank("PrintRecord16", 16); } }
        internal static Bitmap PrintRecord32 { get { return Blank("PrintRecord32", 32); } }
        internal static Icon Record { get { return BlankIcon("Record", 32); } }
        internal static Bitmap Record16 { get { return Blank("Record16", 16); } }
        internal static Bitmap Record32 { get { return Blank("Record32", 32); } }
        /// <summary>
        /// The "_png" suffix is part of both the property name and the key, while Undo16 and Undo32
        /// have none.
        /// </summary>
        internal static Bitmap Redo16_png { get { return Blank("Redo16_png", 16); } }
        internal static Bitmap Redo32_png { get { return Blank("Redo32_png", 32); } }
        internal static Bitmap Refresh16 { get { return Blank("Refresh16", 16); } }
        internal static Bitmap Refresh32 { get { return Blank("Refresh32", 32); } }
        internal static Bitmap Remove16 { get { return Blank("Remove16", 16); } }
        internal static Bitmap RemoveCart16 { get { return Blank("RemoveCart16", 16); } }
        internal static Bitmap RemoveCart32 { get { return Blank("RemoveCart32", 32); } }
        internal static Bitmap RemoveFlag16 { get { return Blank("RemoveFlag16", 16); } }
        internal static Bitmap RemoveFlag32 { get { return Blank("RemoveFlag32", 32); } }
        internal static Bitmap Rewind16 { get { return Blank("Rewind16", 16); } }
        internal static Bitmap Rewind32 { get { return Blank("Rewind32", 32); } }
        internal static Bitmap Save16 { get { return Blank("Save16", 16); } }
        internal static Bitmap Save32 { get { return Blank("Save32", 32); } }
        internal static Bitmap SaveAs16 { get { return Blank("SaveAs16", 16); } }
        internal static Bitmap SaveAs32 { get { return Blank("SaveAs32", 32); } }
        internal static Bitmap Savings16 { get { return Blank("Savings16", 16); } }
        internal static Bitmap Savings32 { get { return Blank("Savings32", 32); } }
        internal static Bitmap Script16 { get { return Blank("Script16", 16); } }
        internal static Bitmap Script32 { get { return Blank("Script32", 32); } }
        internal static Bitmap Search16 { get { return Blank("Search16", 16); } }
        internal static Bitmap Search32 { get { return Blank("Search32", 32); } }
        internal static Bitmap Security16 { get { return Blank("Security16", 16); } }
        internal static Bitmap Security32 { get { return Blank("Security32", 32); } }
        internal static Bitmap Shipping16 { get { return Blank("Shipping16", 16); } }
        internal static Bitmap Shipping32 { get { return Blank("Shipping32", 32); } }
        internal static Bitmap SignIn16 { get { return Blank("SignIn16", 16); } }
        internal static Bitmap SignIn32 { get { return Blank("SignIn32", 32); } }
        internal static Bitmap SignOut16 { get { return Blank("SignOut16", 16); } }
        internal static Bitmap SignOut32 { get { return Blank("SignOut32", 32); } }
        internal static Bitmap SortByDate16 { get { return Blank("SortByDate16", 16); } }
        internal static Bitmap SortByDate32 { get { return Blank("SortByDate32", 32); } }
        internal static Bitmap Stop16 { get { return Blank("Stop16", 16); } }
        internal static Bitmap Stop32 { get { return Blank("Stop32", 32); } }
        internal static Bitmap SystemInfo16 { get { return Blank("SystemInfo16", 16); } }
        internal static Bitmap SystemInfo32 { get { return Blank("SystemInfo32", 32); } }
        /// <summary>
        /// Another name without a size; it is built at 32 pixels.
        /// </summary>
        internal static Bitmap TabControl { get { return Blank("TabControl", 32); } }
        internal static Bitmap Table16 { get { return Blank("Table16", 16); } }
        internal static Bitmap Trash16 { get { return Blank("Trash16", 16); } }
        internal static Bitmap Trash32 { get { return Blank("Trash32", 32); } }
        internal static Bitmap Undo16 { get { return Blank("Undo16", 16); } }
        internal static Bitmap Undo32 { get { return Blank("Undo32", 32); } }
        internal static Icon User { get { return BlankIcon("User", 32); } }
        internal static Bitmap User16 { get { return Blank("User16", 16); } }
        internal static Bitmap User32 { get { return Blank("User32", 32); } }
        internal static Bitmap Web16 { get { return Blank("Web16", 16); } }
        internal static Bitmap Web32 { get { return Blank("Web32", 32); } }
        internal static Bitmap Wizard16 { get { return Blank("Wizard16", 16); } }
        internal static Bitmap Wizard32 { get { return Blank("Wizard32", 32); } }
        internal static Bitmap WorldCat16 { get { return Blank("WorldCat16", 16); } }
        internal static Bitmap WorldCat32 { get { return Blank("WorldCat32", 32); } }
        internal static Bitmap ZoomIn16 { get { return Blank("ZoomIn16", 16); } }
        internal static Bitmap ZoomIn32 { get { return Blank("ZoomIn32", 32); } }
        /// <summary>
        /// The keys match their lower-case property names exactly, and since the cache compares
        /// keys by case, "aeon_16" and a key such as "Aeon_16" would be separate entries.
        /// </summary>
        internal static Bitmap aeon_16 { get { return Blank("aeon_16", 16); } }
        internal static Bitmap aeon_32 { get { return Blank("aeon_32", 32); } }
        internal static Bitmap artex_icon_16 { get { return Blank("artex_icon_16", 16); } }
        internal static Bitmap artex_icon_32 { get { return Blank("artex_icon_32", 32); } }
        internal static Bitmap aspectratio_16 { get { return Blank("aspectratio_16", 16); } }
        internal static Bitmap aspectratio_32 { get { return Blank("aspectratio_32", 32); } }
        internal static Bitmap crop_16 { get { return Blank("crop_16", 16); } }
        internal static Bitmap crop_32 { get { return Blank("crop_32", 32); } }
        internal static Bitmap fitheigth_16 { get { return Blank("fitheigth_16", 16); } }
        internal static Bitmap fitheigth_32 { get { return Blank("fitheigth_32", 32); } }
        internal static Bitmap fitwidth_16 { get { return Blank("fitwidth_16", 16); } }
        internal static Bitmap fitwidth_32 { get { return Blank("fitwidth_32", 32); } }
        internal static Bitmap loop_16 { get { return Blank("loop_16", 16); } }
        internal static Bitmap loop_32 { get { return Blank("loop_32", 32); } }
        internal static Bitmap pan_16 { get { return Blank("pan_16", 16); } }
        internal static Bitmap pan_32 { get { return Blank("pan_32", 32); } }
        internal static Bitmap select16 { get { return Blank("select16", 16); } }
        internal static Bitmap select32 { get { return Blank("select32", 32); } }
        /// <summary>
        /// Both warning images exist only at 16 pixels. Their size is written in the name as
        /// "16x16", and Blank builds them square at 16.
        /// </summary>
        internal static Bitmap seriouswarning_16x16 { get { return Blank("seriouswarning_16x16", 16); } }
        internal static Bitmap warning_16x16 { get { return Blank("warning_16x16", 16); } }
    }
}
