/*
 * Reads one worksheet row over COM into an ExcelTableRow, and converts 1-based column and row
 * numbers into A1-style cell names used both for the range request and for error messages.
 */
using System;
using System.Globalization;
using System.Text;
using ExcelTableReader.Properties;
using Microsoft.Office.Interop.Excel;

namespace ExcelTableReader
{
	static class ExcelWorkbookExtensions
	{
		public static ExcelTableRow ReadRow(this Worksheet worksheet, int index, int columnCount)
		{
			var firstCell = CellNumber(1, index);
			// For columnCount 3 and index 4 the range runs from A4 to C4; columnCount 1 asks for a
			// single cell.
			var lastCell = CellNumber(columnCount, index);
			var range = worksheet.Range[firstCell, lastCell];
			var value = range.get_Value(XlRangeValueDataType.xlRangeValueDefault);
			// A multi-cell range returns a two-dimensional array that starts at index 1; a single
			// cell returns its value alone.
			var entries = value as Array;
			if(entries == null)
			{
				return new ExcelTableRow(new[] { value }, index);
			}
			// Copies the array's only row, whose first index is 1, into a 0-based array, so entry
			// i holds sheet column i + 1.
			var row = new object[entries.GetLength(1)];
			for(int i = 0; i < row.Length; i++)
			{
				row[i] = entries.GetValue(1, i + 1);
			}
			return new ExcelTableRow(row, index);
		}

		public static string CellNumber(int columnIndex, int rowIndex)
		{
			return ColumnNumber(columnIndex) + rowIndex.ToString(CultureInfo.CurrentCulture);
		}

		public static string ColumnNumber(int column)
		{
			if(column < 1)
			{
				throw new ArgumentException("Value must be greater than 0", "column");
			}
			int remainder;
			// Letters come from column - 1 split by 26. Column 28 gives quotient 1 and remainder
			// 1, so A then B makes "AB", and column 26 gives 0 and 25, so "Z". At most two letters
			// are built, so any column above 702 ("ZZ") throws in ToColumnLetter.
			var quotient = Math.DivRem(column - 1, 26, out remainder);
			var result = new StringBuilder(2);
			if(quotient > 0)
			{
				result.Append(ToColumnLetter(quotient - 1));
			}
			result.Append(ToColumnLetter(remainder));
			return result.ToString();
		}

		static string ToColumnLetter(int column)
		{
			if(column > 25)
			{
				throw new ArgumentException(Resources.ColumnMustNotBeMoreThan26, "column");
			}
			// Offsets 0 to 25 map onto the letters A to Z.
			return Char.ConvertFromUtf32('A' + column);
		}
	}
}
