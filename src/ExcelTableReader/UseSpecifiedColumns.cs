/*
 * Column selector that accepts only headers found in a given list, compared ordinally while
 * ignoring case.
 */
using System;
using System.Collections.Generic;

namespace ExcelTableReader
{
	class UseSpecifiedColumns: IExcelColumnSelector
	{
		readonly HashSet<string> headers;

		public UseSpecifiedColumns(IEnumerable<string> headers)
		{
			this.headers = new HashSet<string>(headers, StringComparer.OrdinalIgnoreCase);
		}
		
		public bool IncludeColumn(string header)
		{
			return headers.Contains(header);
		}
	}
}
