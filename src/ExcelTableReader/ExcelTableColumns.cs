/*
 * Maps header titles taken from a row's entries to their 0-based column positions, keeping only
 * non-empty titles that the selector accepts, so later reads can look columns up by heading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ExcelTableReader.Properties;

namespace ExcelTableReader
{
	public class ExcelTableColumns
	{
		/// <summary>
		/// Uses the default case-sensitive comparer, so a lookup must match the header's exact case
		/// even when the selector accepted it while ignoring case.
		/// </summary>
		readonly Dictionary<string, ExcelTableColumn> columnKey;

		public ExcelTableColumns(object[] columnTitles, IExcelColumnSelector columnSelector)
		{
			columnKey = new Dictionary<string, ExcelTableColumn>();
			for(var columnIndex = 0; columnIndex < columnTitles.Length; columnIndex++)
			{
				if(columnTitles[columnIndex] != null)
				{
					var columnTitle = columnTitles[columnIndex].ToString();
					if(!String.IsNullOrEmpty(columnTitle) && columnSelector.IncludeColumn(columnTitle))
					{
						try
						{
							// A repeated title makes Add throw, which is reported as an invalid
							// header entry. For example, titles "Id", null, "", "Name" give Id at
							// 0 and Name at 3.
							columnKey.Add(columnTitle, new ExcelTableColumn(columnIndex));
						}
						catch(ArgumentException exception)
						{
							throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, Resources.InvalidHeaderEntry, columnTitle), exception);
						}
					}
				}
			}
		}

		public ExcelTableColumn Column(string heading)
		{
			ExcelTableColumn result;
			// An unknown heading yields null rather than an exception; RequiredColumn turns that
			// null into an error naming the heading.
			columnKey.TryGetValue(heading, out result);
			return result;
		}

		public ExcelTableColumn RequiredColumn(string heading)
		{
			var result = Column(heading);
			if(result == null)
			{
				throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, Resources.ColumnHeaderMissingFormat, heading));
			}
			return result;
		}
	}
}
