// Stand-in for Excel reached through COM (the Office interop assembly
// Microsoft.Office.Interop.Excel; Excel itself is not here). Only the members that 051 ExcelModule
// calls. The workbooks are held by the served ClosedXML package: Workbooks.Open reads an .xlsx,
// Workbooks.Add makes a new one, and showing the application (Visible = true) writes each new
// workbook to BookN.xlsx in the working folder, as Excel names new books, and hands it to the
// desktop's program for .xlsx files where there is one.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public enum XlRangeValueDataType
    {
        xlRangeValueDefault = 10,
        xlRangeValueXMLSpreadsheet = 11,
        xlRangeValueMSPersistXML = 12
    }

    public class Application
    {
        private bool visible;

        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Showing Excel hands the open workbooks to the user: new ones are written to
        /// BookN.xlsx in the working folder and opened with the desktop's program.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    Workbooks.Show();
            }
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();
        private int newBooks;

        public Workbook Add(object Template)
        {
            var xl = new XLWorkbook();
            xl.AddWorksheet("Sheet1");
            newBooks++;
            var book = new Workbook(xl, null, "Book" + newBooks);
            books.Add(book);
            return book;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var book = new Workbook(new XLWorkbook(Filename), Filename, Path.GetFileName(Filename));
            books.Add(book);
            return book;
        }

        /// <summary>Closes every workbook; changes that were not saved are dropped.</summary>
        public void Close()
        {
            foreach (var book in books)
                book.Xl.Dispose();
            books.Clear();
        }

        internal void Show()
        {
            foreach (var book in books.Where(x => x.FullName == null))
            {
                string path = Path.Combine(Environment.CurrentDirectory, book.Name + ".xlsx");
                book.Xl.SaveAs(path);
                book.FullName = path;
                try
                {
                    Process.Start(path);
                }
                catch (Exception)
                {
                    // No program for .xlsx on this desktop: the file stays for the user.
                }
            }
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Xl;

        internal Workbook(XLWorkbook xl, string fullName, string name)
        {
            Xl = xl;
            FullName = fullName;
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The file the workbook was read from or written to; null while it is new.</summary>
        public string FullName { get; internal set; }

        public object ActiveSheet
        {
            get
            {
                var sheet = Xl.Worksheets.FirstOrDefault(x => x.TabActive) ?? Xl.Worksheets.First();
                return new Worksheet(sheet);
            }
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Xl;

        internal Worksheet(IXLWorksheet sheet)
        {
            Xl = sheet;
            Range = new WorksheetRanges(this);
        }

        public string Name
        {
            get { return Xl.Name; }
            set { Xl.Name = value; }
        }

        /// <summary>Every cell of the sheet; Cells[row, column] counts from 1.</summary>
        public Range Cells
        {
            get { return new Range(Xl, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); }
        }

        /// <summary>The cells from A1 to the last cell that holds a value.</summary>
        public Range UsedRange
        {
            get
            {
                var used = Xl.RangeUsed();
                if (used == null)
                    return new Range(Xl, 1, 1, 1, 1);
                return new Range(Xl, 1, 1, used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        /// <summary>Range["A1", "B2"]: the COM indexed property Range.</summary>
        public WorksheetRanges Range { get; private set; }
    }

    public class WorksheetRanges
    {
        private readonly Worksheet sheet;

        internal WorksheetRanges(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                var first = sheet.Xl.Cell(Cell1.ToString()).Address;
                var last = Cell2 == null ? first : sheet.Xl.Cell(Cell2.ToString()).Address;
                return new Range(sheet.Xl, first.RowNumber, first.ColumnNumber, last.RowNumber, last.ColumnNumber);
            }
        }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int row1, column1, row2, column2;

        internal Range(IXLWorksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
        }

        private IXLRange Xl
        {
            get { return sheet.Range(row1, column1, row2, column2); }
        }

        /// <summary>
        /// The cell at row and column counted from the range's first cell. Setting it writes the
        /// value: numbers as numbers, dates as dates, text that starts with an apostrophe as the
        /// text after it (the apostrophe only marks it as text, as in Excel).
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = row1 + Convert.ToInt32(RowIndex) - 1;
                int column = column1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
            set
            {
                var cell = sheet.Cell(row1 + Convert.ToInt32(RowIndex) - 1, column1 + Convert.ToInt32(ColumnIndex) - 1);
                SetCell(cell, value);
            }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range Columns
        {
            get { return this; }
        }

        public object NumberFormat
        {
            get { return sheet.Cell(row1, column1).Style.NumberFormat.Format; }
            set { Xl.Style.NumberFormat.Format = Convert.ToString(value); }
        }

        public Font Font
        {
            get { return new Font(Xl); }
        }

        public Interior Interior
        {
            get { return new Interior(Xl); }
        }

        /// <summary>Fits the width of each column of the range to the range's contents.</summary>
        public object AutoFit()
        {
            for (int column = column1; column <= column2; column++)
                sheet.Column(column).AdjustToContents(row1, row2);
            return true;
        }

        /// <summary>
        /// The values of the range: one value for one cell, otherwise an array [row, column]
        /// counted from 1. Empty cells are null, numbers double, dates DateTime.
        /// </summary>
        public dynamic get_Value(object RangeValueDataType = null)
        {
            if (row1 == row2 && column1 == column2)
                return GetCell(sheet.Cell(row1, column1));

            var values = (object[,])Array.CreateInstance(typeof(object), new[] { row2 - row1 + 1, column2 - column1 + 1 }, new[] { 1, 1 });
            for (int row = row1; row <= row2; row++)
                for (int column = column1; column <= column2; column++)
                    values[row - row1 + 1, column - column1 + 1] = GetCell(sheet.Cell(row, column));
            return values;
        }

        private static object GetCell(IXLCell cell)
        {
            XLCellValue value = cell.Value;
            switch (value.Type)
            {
                case XLDataType.Blank:
                    return null;
                case XLDataType.Boolean:
                    return value.GetBoolean();
                case XLDataType.Number:
                    return value.GetNumber();
                case XLDataType.DateTime:
                    return value.GetDateTime();
                case XLDataType.TimeSpan:
                    return value.GetTimeSpan().TotalDays;
                default:
                    return value.ToString();
            }
        }

        private static void SetCell(IXLCell cell, object value)
        {
            if (value == null || value as string == string.Empty)
            {
                // Excel keeps no value for an empty text.
                cell.Value = Blank.Value;
            }
            else if (value is string text)
            {
                if (text.StartsWith("'"))
                {
                    cell.Value = text.Substring(1);
                    cell.Style.IncludeQuotePrefix = true;
                }
                else
                {
                    cell.Value = text;
                }
            }
            else if (value is DateTime date)
            {
                cell.Value = date;
            }
            else if (value is bool flag)
            {
                cell.Value = flag;
            }
            else if (value is IConvertible && !(value is char))
            {
                cell.Value = Convert.ToDouble(value);
            }
            else
            {
                cell.Value = value.ToString();
            }
        }

        internal static XLColor ToColor(object value)
        {
            if (value is Color color)
                return XLColor.FromColor(color);
            // Excel colours as numbers are OLE colours (0x00BBGGRR).
            return XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(value)));
        }
    }

    public class Font
    {
        private readonly IXLRange range;

        internal Font(IXLRange range)
        {
            this.range = range;
        }

        public object Bold
        {
            get { return range.FirstCell().Style.Font.Bold; }
            set { range.Style.Font.Bold = Convert.ToBoolean(value); }
        }

        public object Color
        {
            get { return (double)ColorTranslator.ToOle(range.FirstCell().Style.Font.FontColor.Color); }
            set { range.Style.Font.FontColor = Range.ToColor(value); }
        }
    }

    public class Interior
    {
        private readonly IXLRange range;

        internal Interior(IXLRange range)
        {
            this.range = range;
        }

        public object Color
        {
            get { return (double)ColorTranslator.ToOle(range.FirstCell().Style.Fill.BackgroundColor.Color); }
            set { range.Style.Fill.BackgroundColor = Range.ToColor(value); }
        }
    }
}
