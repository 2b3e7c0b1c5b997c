/*
 * Column selector that accepts every header, used when no column list is given.
 */
namespace ExcelTableReader
{
	class UseAllColumns: IExcelColumnSelector
	{
		public bool IncludeColumn(string header)
		{
			return true;
		}
	}
}
