// Stand-in for Excel and its interop assembly (Microsoft.Office.Interop.Excel). Excel cannot run
// here, so Workbooks.Open reads the whole workbook with ExcelDataReader and the ranges are served
// from what it read. Only the members that the plug-in calls are here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAction
    {
        xlDoNotSaveChanges
    }

    public enum XlRangeValueDataType
    {
        xlRangeValueDefault
    }

    public interface Application
    {
        Workbooks Workbooks { get; }

        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        /// <summary>
        /// Workbooks hold no file open once read, so there is nothing left to release.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        internal Workbooks() { }

        /// <summary>
        /// Reads every worksheet of an .xls or .xlsx file. A file that is missing or is no workbook
        /// throws COMException, as Excel does.
        /// </summary>
        public Workbook Open(string Filename, bool ReadOnly)
        {
            try
            {
                using (var stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    var worksheets = new List<Worksheet>();
                    do
                    {
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            for (var column = 0; column < row.Length; column++) row[column] = reader.GetValue(column);
                            rows.Add(row);
                        }
                        worksheets.Add(new Worksheet(rows));
                    }
                    while (reader.NextResult());
                    return new Workbook(new Sheets(worksheets));
                }
            }
            catch (Exception exception)
            {
                throw new COMException(exception.Message, exception);
            }
        }
    }

    public class Workbook
    {
        private readonly Sheets worksheets;

        internal Workbook(Sheets worksheets) { this.worksheets = worksheets; }

        public Sheets Worksheets { get { return worksheets; } }

        /// <summary>
        /// The workbook was read into memory and is never written, so closing leaves the file as
        /// it was.
        /// </summary>
        public void Close(XlSaveAction SaveChanges) { }
    }

    public class Sheets
    {
        private readonly List<Worksheet> worksheets;

        internal Sheets(List<Worksheet> worksheets) { this.worksheets = worksheets; }

        /// <summary>
        /// Counts from 1, as Excel does.
        /// </summary>
        public object this[int Index] { get { return worksheets[Index - 1]; } }
    }

    public class Worksheet
    {
        private readonly List<object[]> rows;

        internal Worksheet(List<object[]> rows)
        {
            this.rows = rows;
            Range = new WorksheetRanges(this);
        }

        /// <summary>
        /// Excel's indexed property Range[Cell1, Cell2].
        /// </summary>
        public WorksheetRanges Range { get; private set; }

        /// <summary>
        /// Row and column count from 1; a cell past the sheet's data is blank.
        /// </summary>
        internal object Cell(int row, int column)
        {
            if (row > rows.Count) return null;
            var cells = rows[row - 1];
            return column > cells.Length ? null : cells[column - 1];
        }
    }

    public class WorksheetRanges
    {
        private readonly Worksheet worksheet;

        internal WorksheetRanges(Worksheet worksheet) { this.worksheet = worksheet; }

        /// <summary>
        /// The rectangle between two A1-style cell names, such as "A1" and "AZ1".
        /// </summary>
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                int firstRow, firstColumn, lastRow, lastColumn;
                ParseCellName((string)Cell1, out firstRow, out firstColumn);
                ParseCellName((string)Cell2, out lastRow, out lastColumn);
                return new Range(worksheet, firstRow, firstColumn, lastRow, lastColumn);
            }
        }

        private static void ParseCellName(string name, out int row, out int column)
        {
            column = 0;
            var position = 0;
            for (; position < name.Length && char.IsLetter(name[position]); position++)
                column = column * 26 + char.ToUpperInvariant(name[position]) - 'A' + 1;
            row = int.Parse(name.Substring(position), CultureInfo.InvariantCulture);
        }
    }

    public class Range
    {
        private readonly Worksheet worksheet;
        private readonly int firstRow;
        private readonly int firstColumn;
        private readonly int lastRow;
        private readonly int lastColumn;

        internal Range(Worksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.worksheet = worksheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        /// <summary>
        /// A two-dimensional array of the cells, rows first, whose bounds start at 1: numbers as
        /// double, text as string, blank cells as null. A single cell gives its value alone, as
        /// Excel does.
        /// </summary>
        public object get_Value(XlRangeValueDataType RangeValueDataType)
        {
            if (firstRow == lastRow && firstColumn == lastColumn) return worksheet.Cell(firstRow, firstColumn);
            var rowCount = lastRow - firstRow + 1;
            var columnCount = lastColumn - firstColumn + 1;
            var values = Array.CreateInstance(typeof(object), new[] { rowCount, columnCount }, new[] { 1, 1 });
            for (var row = 1; row <= rowCount; row++)
                for (var column = 1; column <= columnCount; column++)
                    values.SetValue(worksheet.Cell(firstRow + row - 1, firstColumn + column - 1), row, column);
            return values;
        }
    }
}
