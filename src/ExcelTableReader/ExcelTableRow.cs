/*
 * Wraps one worksheet row as an array of cell values plus its 1-based sheet row number, and reads
 * typed values from it by column. Reads come in three strengths. With a default, a missing column
 * or empty cell gives the default. A plain read throws when an empty cell is read as a value type.
 * A required read turns any missing value into InvalidOperationException. A header row can also be
 * turned into an ExcelTableColumns map, and error messages name the cell in A1 form through
 * CellNumber.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using ExcelTableReader.Properties;

namespace ExcelTableReader
{
	public class ExcelTableRow
	{
		readonly object[] entries;
		
		public int RowIndex{ get; private set; }
		public ExcelTableRow(object[] entries, int rowIndex)
		{
			this.entries = entries;
			this.RowIndex = rowIndex;
		}

		public bool IsEmpty()
		{
			// A zero-length array also counts as empty.
			return entries.All(e => e == null);
		}

		public ExcelTableColumns ReadColumnHeaders()
		{
			return ReadColumnHeaders(new UseAllColumns());
		}
		public ExcelTableColumns ReadColumnHeaders(IEnumerable<string> columnSelector)
		{
			return ReadColumnHeaders(new UseSpecifiedColumns(columnSelector));
		}
		ExcelTableColumns ReadColumnHeaders(IExcelColumnSelector columnSelector)
		{
			return new ExcelTableColumns(entries, columnSelector);
		}

		public double ReadDouble(ExcelTableColumn column, double defaultValue)
		{
			return Read(column, defaultValue);
		}

		public string ReadString(ExcelTableColumn column, string defaultValue)
		{
			return Read(column, defaultValue);
		}

		public double ReadDouble(ExcelTableColumn column)
		{
			return Read<double>(column);
		}

		public string ReadString(ExcelTableColumn column)
		{
			return Read<string>(column);
		}

		public double ReadRequiredDouble(ExcelTableColumn column)
		{
			return ReadRequiredValue<double>(column);
		}

		public bool ReadRequiredBoolean(ExcelTableColumn column)
		{
			return ReadRequiredValue<bool>(column);
		}

		public string ReadRequiredString(ExcelTableColumn column)
		{
			var result = ReadRequiredValue<string>(column);
			// Read<string> returns null for an empty cell without throwing, so this check is what
			// rejects both null and empty text.
			if(String.IsNullOrEmpty(result))
			{
				throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, Resources.MissingValueAtCellFormat, CellNumber(column)));
			}
			return result;
		}

		T Read<T>(ExcelTableColumn column, T defaultValue)
		{
			// A null column, as Column returns for an absent heading, also gives the default; a
			// present value of the wrong type still throws from Read<T>.
			return column == null || entries[column.Index] == null ? defaultValue : Read<T>(column);
		}
		
		T ReadRequiredValue<T>(ExcelTableColumn column)
		{
			// Only a missing value is translated here; a wrong type still surfaces as
			// ExcelTableIncorrectValueTypeException.
			try
			{
				return Read<T>(column);
			}
			catch(ExcelTableValueMissingException exception)
			{
				throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, Resources.MissingValueAtCellFormat, CellNumber(column)), exception);
			}
		}

		public T Read<T>(ExcelTableColumn column)
		{
			try
			{
				// This is an unboxing cast, so the stored type must match T exactly. A boxed int
				// read as double throws InvalidCastException, null read as double throws
				// NullReferenceException, and null read as string returns null. An index past the
				// row's length throws IndexOutOfRangeException, which is not translated.
				return (T)(entries[column.Index]);
			}
			catch(NullReferenceException exception)
			{
				throw new ExcelTableValueMissingException(String.Format(CultureInfo.CurrentCulture, Resources.MissingValueAtCellFormat, CellNumber(column)), exception);
			}
			catch(InvalidCastException exception)
			{
				// Shortens the type name for the message, for example System.Double becomes
				// Double.
				var target = typeof(T).ToString().Replace("System.", String.Empty);
				var message = String.Format(CultureInfo.CurrentCulture, Resources.CouldNotConvertFormat, CellNumber(column), entries[column.Index], target);
				throw new ExcelTableIncorrectValueTypeException(message, exception);
			}
		}

		public string CellNumber(ExcelTableColumn column)
		{
			// Index is 0-based and sheet columns are 1-based, while RowIndex is already the sheet
			// row: Index 2 on row 5 gives C5.
			return ExcelWorkbookExtensions.CellNumber(column.Index + 1, RowIndex);
		}
	}
}
