// Stand-in for SpreadsheetGear: only the members RalbeTec.ILLiad.Client calls (Utility/Printing.cs),
// written over ClosedXML. Rows and columns are zero-based, as the callers use them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClosedXML.Excel;
using SpreadsheetGear.Data;

namespace SpreadsheetGear
{
    /// <summary>
    /// Thin wrappers over ClosedXML: the workbook set hands out Workbook objects, which double as
    /// their own sheet collection, and Worksheet and Range turn the callers' zero-based positions
    /// into ClosedXML's one-based rows and columns on each access, holding no cell data themselves.
    /// </summary>
    public enum FileFormat
    {
        OpenXMLWorkbook
    }

    public static class Factory
    {
        public static IWorkbookSet GetWorkbookSet()
        {
            return new WorkbookSet();
        }

        public static IWorkbook GetWorkbook(string fileName)
        {
            return GetWorkbookSet().Workbooks.Open(fileName);
        }
    }

    public interface IWorkbookSet : IDisposable
    {
        string Experimental { get; set; }
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Add();
        IWorkbook Open(string fileName);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        void SaveAs(string fileName, FileFormat fileFormat);
        void Close();
    }

    public interface IWorksheets : IEnumerable<IWorksheet>
    {
        int Count { get; }
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
        IWorksheet Add();
    }

    public interface IWorksheet
    {
        string Name { get; set; }
        IRange Cells { get; }
        IRange UsedRange { get; }
    }

    public interface IRange
    {
        IRange this[int row, int column] { get; }
        IRange this[int row1, int column1, int row2, int column2] { get; }
        object Value { get; set; }
        string NumberFormat { get; set; }
        IRange EntireColumn { get; }
        IRange Columns { get; }
        int RowCount { get; }
        int ColumnCount { get; }
        void AutoFit();
        void CopyFromDataTable(DataTable dataTable, SetDataFlags flags);
    }

    internal class WorkbookSet : IWorkbookSet, IWorkbooks
    {
        /// <summary>
        /// The value is stored and otherwise ignored here, whereas SpreadsheetGear reads it to turn
        /// on experimental behaviour.
        /// </summary>
        public string Experimental { get; set; }
        public IWorkbooks Workbooks { get { return this; } }

        public IWorkbook Add()
        {
            var book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            return new Workbook(book);
        }

        public IWorkbook Open(string fileName)
        {
            return new Workbook(new XLWorkbook(fileName));
        }

        public void Dispose()
        {
        }
    }

    internal class Workbook : IWorkbook, IWorksheets
    {
        private readonly XLWorkbook book;

        public Workbook(XLWorkbook book)
        {
            this.book = book;
        }

        public IWorksheets Worksheets { get { return this; } }
        public int Count { get { return book.Worksheets.Count; } }
        public IWorksheet this[int index] { get { return new Worksheet(book.Worksheet(index + 1)); } }

        public IWorksheet this[string name]
        {
            get
            {
                IXLWorksheet sheet;
                return book.TryGetWorksheet(name, out sheet) ? new Worksheet(sheet) : null;
            }
        }

        public IWorksheet Add()
        {
            int n = book.Worksheets.Count + 1;
            while (book.Worksheets.Contains("Sheet" + n)) n++;
            return new Worksheet(book.AddWorksheet("Sheet" + n));
        }

        public void SaveAs(string fileName, FileFormat fileFormat)
        {
            // The format argument is ignored; ClosedXML always writes an Open XML workbook.
            book.SaveAs(fileName);
        }

        public void Close()
        {
            book.Dispose();
        }

        public IEnumerator<IWorksheet> GetEnumerator()
        {
            return book.Worksheets.Select(s => (IWorksheet)new Worksheet(s)).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal class Worksheet : IWorksheet
    {
        private readonly IXLWorksheet sheet;

        public Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        public IRange Cells { get { return new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); } }

        /// <summary>From A1 to the last row and column holding a value (none: an empty range).</summary>
        public IRange UsedRange
        {
            get
            {
                // Unlike SpreadsheetGear, the range always starts at A1 and counts only cells with
                // contents, and an empty sheet gives a range of no cells rather than A1.
                var lastRow = sheet.LastRowUsed(XLCellsUsedOptions.Contents);
                var lastColumn = sheet.LastColumnUsed(XLCellsUsedOptions.Contents);
                return new Range(sheet, 1, 1, lastRow == null ? 0 : lastRow.RowNumber(), lastColumn == null ? 0 : lastColumn.ColumnNumber());
            }
        }
    }

    /// <summary>A block of cells; row and column numbers here are ClosedXML's one-based ones.</summary>
    internal class Range : IRange
    {
        private readonly IXLWorksheet sheet;
        private readonly int row1, column1, row2, column2;

        public Range(IXLWorksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
        }

        public IRange this[int row, int column] { get { return this[row, column, row, column]; } }

        public IRange this[int r1, int c1, int r2, int c2]
        {
            get { return new Range(sheet, row1 + r1, column1 + c1, row1 + r2, column1 + c2); }
        }

        public int RowCount { get { return Math.Max(0, row2 - row1 + 1); } }
        public int ColumnCount { get { return Math.Max(0, column2 - column1 + 1); } }

        private IXLRange XL { get { return sheet.Range(row1, column1, row2, column2); } }

        /// <summary>
        /// Only the top left cell is read or written, whereas SpreadsheetGear gives an array of
        /// values for a range of several cells and sets a value into each cell.
        /// </summary>
        public object Value
        {
            get
            {
                var cell = sheet.Cell(row1, column1);
                return cell.IsEmpty() ? null : cell.Value;
            }
            set { SetCell(sheet.Cell(row1, column1), value, false); }
        }

        public string NumberFormat
        {
            get { return sheet.Cell(row1, column1).Style.NumberFormat.Format; }
            set
            {
                if (row1 == 1 && row2 == XLHelper.MaxRowNumber)
                {
                    for (int c = column1; c <= column2; c++) sheet.Column(c).Style.NumberFormat.Format = value;
                }
                else
                {
                    XL.Style.NumberFormat.Format = value;
                }
            }
        }

        public IRange EntireColumn { get { return new Range(sheet, 1, column1, XLHelper.MaxRowNumber, column2); } }

        public IRange Columns { get { return this; } }

        public void AutoFit()
        {
            if (RowCount > 0 && ColumnCount > 0)
            {
                for (int c = column1; c <= column2; c++) sheet.Column(c).AdjustToContents(row1, row2);
            }
        }

        /// <summary>
        /// Writes the table's rows from the range's top left cell down (its column names first unless
        /// NoColumnHeaders). InsertCells moves the cells below down to make room; AllText writes every value as text.
        /// </summary>
        public void CopyFromDataTable(DataTable dataTable, SetDataFlags flags)
        {
            bool headers = (flags & SetDataFlags.NoColumnHeaders) == 0;
            bool allText = (flags & SetDataFlags.AllText) != 0;
            int rows = dataTable.Rows.Count + (headers ? 1 : 0);
            if (rows == 0) return;

            if ((flags & SetDataFlags.InsertCells) != 0)
            {
                var last = sheet.LastRowUsed(XLCellsUsedOptions.Contents);
                if (last != null && last.RowNumber() >= row1)
                {
                    sheet.Row(row1).InsertRowsAbove(rows);
                }
            }

            int r = row1;
            if (headers)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    sheet.Cell(r, column1 + column.Ordinal).Value = column.ColumnName;
                }
                r++;
            }
            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    SetCell(sheet.Cell(r, column1 + column.Ordinal), row[column], allText);
                }
                r++;
            }
        }

        private static void SetCell(IXLCell cell, object value, bool asText)
        {
            if (value == null || value is DBNull)
            {
                cell.Clear(XLClearOptions.Contents);
            }
            else if (asText || value is string)
            {
                cell.SetValue(Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture));
            }
            else
            {
                cell.Value = value;
            }
        }
    }
}

namespace SpreadsheetGear.Data
{
    [Flags]
    public enum SetDataFlags
    {
        None = 0,
        NoColumnHeaders = 1,
        InsertCells = 2,
        AllText = 4
    }
}
