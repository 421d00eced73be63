using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Utility
{
    /// <summary>
    /// Saves the rows and columns a grid shows to a file the user picks: an Excel sheet, a
    /// tab-separated text file or an HTML page, by the extension chosen.
    /// </summary>
    public static class GridExporter
    {
        public static void ExportGrid(GridView view)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel Files (*.xls)|*.xls|Text Files (*.txt)|*.txt|HTML Files (*.html)|*.html";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ExportGrid(view, dialog.FileName);
            }
        }

        public static void ExportGrid(GridView view, string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".txt":
                    view.ExportToText(fileName);
                    break;
                case ".htm":
                case ".html":
                    view.ExportToHtml(fileName);
                    break;
                default:
                    view.ExportToXls(fileName);
                    break;
            }
        }
    }
}
