/*
 * Opens a workbook read-only in a newly started Excel application over COM, selects one worksheet,
 * and enumerates its rows from the first sheet row as ExcelTableRow values. Enumeration stops at
 * the first row for which the caller's predicate returns true. The constructor starts Excel, opens
 * the file and picks the sheet, in that order. If opening or sheet selection fails once Excel is
 * running, it calls Dispose so the application does not stay open. Dispose closes the workbook
 * without saving and quits Excel, and a static counter tracks applications started and not yet
 * quit across all readers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace ExcelTableReader
{
	sealed class ExcelReader: IEnumerable<ExcelTableRow>, IDisposable
	{
		readonly Predicate<ExcelTableRow> isLastRow;
		readonly int columnCount;
		/// <summary>
		/// Shared by every instance. It rises in StartExcel and falls only when StopExcel finds an
		/// application to quit, so calling Dispose twice changes it once.
		/// </summary>
		static int openExcelApplicationsCount;

		readonly Worksheet worksheet;
		Workbook workbook;
		Application excelApplication;

		public ExcelReader(string fileName, int worksheetIndex, int columnCount, Predicate<ExcelTableRow> isLastRow)
		{
			this.columnCount = columnCount;
			this.isLastRow = isLastRow;

			try
			{
				StartExcel();
				if(excelApplication == null)
				{
					throw new InvalidOperationException(Properties.Resources.CouldNotStartExcel2007);
				}
			}
			catch(System.Runtime.InteropServices.COMException exception)
			{
				throw new InvalidOperationException(Properties.Resources.CouldNotStartExcel2007, exception);
			}

			try
			{
				workbook = excelApplication.Workbooks.Open(fileName, ReadOnly: true);
			}
			catch(System.Runtime.InteropServices.COMException exception)
			{
				Dispose();
				// Dispose runs before the throw: the workbook is still null at this point, so it
				// only quits the application started above, and the message shows the file name
				// without its directory.
				throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, Properties.Resources.CouldNotOpenFileFormat, Path.GetFileName(fileName), exception.Message), exception);
			}
			try
			{
				var sheets = workbook.Worksheets;
				worksheet = (Worksheet)sheets[worksheetIndex];
			}
			catch
			{
				// A missing worksheet closes the workbook and quits the application, as a failed
				// open does.
				Dispose();
				throw;
			}
		}

		public static int OpenExcelApplicationsCount
		{
			get
			{
				return openExcelApplicationsCount;
			}
		}

		void StartExcel()
		{
			excelApplication = new ApplicationClass();
			openExcelApplicationsCount++;
		}

		void StopExcel()
		{
			if(excelApplication != null)
			{
				excelApplication.Quit();
				excelApplication = null;
				openExcelApplicationsCount--;
			}
		}

		/// <summary>
		/// Order matters: the workbook is closed before its application quits, and both fields are
		/// cleared so a repeated call does nothing.
		/// </summary>
		public void Dispose()
		{
			if(workbook != null)
			{
				workbook.Close(XlSaveAction.xlDoNotSaveChanges);
				workbook = null;
			}
			StopExcel();
		}

		public IEnumerator<ExcelTableRow> GetEnumerator()
		{
			// Sheet rows are 1-based, hence row + 1. Each new enumeration starts again at the
			// first row and ends only when isLastRow returns true, and that terminating row is not
			// yielded.
			for(var row = 0; ; row++)
			{
				var current = worksheet.ReadRow(row + 1, columnCount);
				if(isLastRow(current))
				{
					break;
				}

				yield return current;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
