namespace ExcelTableReader
{
	/// <summary>
	/// Decides which header titles of a row become columns.
	/// </summary>
	public interface IExcelColumnSelector
	{
		bool IncludeColumn(string header);
	}
}
