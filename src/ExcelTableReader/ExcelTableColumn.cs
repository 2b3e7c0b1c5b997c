/*
 * Holds a column's 0-based position within a row's entries, as ExcelTableColumns assigns it.
 */
using System;

namespace ExcelTableReader
{
	public class ExcelTableColumn
	{
		public int Index{ get; private set; }
		public ExcelTableColumn(int index)
		{
			Index = index;
		}
	}
}
