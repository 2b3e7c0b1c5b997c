/*
 * Checks the worksheet reader against a workbook in the Data folder, and checks header lookup and
 * typed cell reads on rows built in memory. ExcelTableRow takes the row's cell values and its row
 * number; columns count from 0, so column 2 of row 5 is named cell C5 in the error messages.
 */
using System;
using System.Linq;
using ExcelTableReader;
using Xunit;

namespace ProteomeDiscovererMsmsImportExport.Tests
{
    /// <summary>
    /// Rows of a worksheet, header lookup and typed cell reads of one worksheet row.
    /// </summary>
    public class ExcelTableTests
    {
        [Fact]
        public void ExcelReader_OneColumn_ReadsTheSingleCellOfEachRow()
        {
            using (var reader = new ExcelReader("Data/TwoProteins.xlsx", 1, 1, r => r.IsEmpty()))
            {
                // The header row is read like any other row, so its title comes before the data.
                Assert.Equal(new[] { "Accession", "P02769" }, reader.Select(r => r.ReadString(new ExcelTableColumn(0))));
            }
        }

        [Fact]
        public void ExcelReader_MissingWorksheet_QuitsTheApplicationItStarted()
        {
            // The count is static, which is why the assembly turns off parallel tests; another
            // test opening a workbook at the same time could change it.
            var open = ExcelReader.OpenExcelApplicationsCount;

            Assert.ThrowsAny<Exception>(() => new ExcelReader("Data/TwoProteins.xlsx", 2, 52, r => r.IsEmpty()));
            Assert.Equal(open, ExcelReader.OpenExcelApplicationsCount);
        }

        [Fact]
        public void ReadColumnHeaders_FindsTitlesAndRejectsDuplicatesAndMissingOnes()
        {
            var columns = new ExcelTableRow(new object[] { "Sequence", null, "Charge" }, 1).ReadColumnHeaders();

            // A blank header cell still takes its position, so Charge stays at index 2.
            Assert.Equal(2, columns.Column("Charge").Index);
            Assert.Null(columns.Column("Score"));
            Assert.Equal("A column with the title 'Score' could not be found in the excel file.",
                         Assert.Throws<InvalidOperationException>(() => columns.RequiredColumn("Score")).Message);
            Assert.Equal("There is an invalid heading entry: Charge",
                         Assert.Throws<InvalidOperationException>(() => new ExcelTableRow(new object[] { "Charge", "Charge" }, 1).ReadColumnHeaders()).Message);
        }

        [Fact]
        public void ReadColumnHeaders_SpecifiedColumns_KeepsOnlyThoseIgnoringCase()
        {
            // Only the named titles are kept, so the duplicate Charge is not rejected here;
            // "SEQUENCE" matches "Sequence".
            var columns = new ExcelTableRow(new object[] { "Sequence", "Charge", "Charge" }, 1).ReadColumnHeaders(new[] { "SEQUENCE" });

            Assert.Equal(0, columns.Column("Sequence").Index);
            Assert.Null(columns.Column("Charge"));
        }

        [Fact]
        public void Read_BlankOrWrongTypeCell_NamesTheCell()
        {
            var row = new ExcelTableRow(new object[] { "LVNELTEFAK", "two", null, 2.0 }, 5);
            var blank = new ExcelTableColumn(2);

            // The required reads refuse a blank cell instead of returning a default.
            Assert.Equal("There is no value at cell 'C5'.", Assert.Throws<InvalidOperationException>(() => row.ReadRequiredString(blank)).Message);
            Assert.Equal("There is no value at cell 'C5'.", Assert.Throws<InvalidOperationException>(() => row.ReadRequiredDouble(blank)).Message);
            Assert.Equal("Unable to convert value 'two' in cell 'B5' to type Double",
                         Assert.ThrowsAny<Exception>(() => row.ReadDouble(new ExcelTableColumn(1))).Message);
            // The number 2.0 appears as '2' in the message and is not turned into text.
            Assert.Equal("Unable to convert value '2' in cell 'D5' to type String",
                         Assert.ThrowsAny<Exception>(() => row.ReadString(new ExcelTableColumn(3))).Message);
            // With a default, a blank cell or a missing column (null) gives the default instead of
            // throwing.
            Assert.Equal(-1, row.ReadDouble(blank, -1));
            Assert.Equal(-1, row.ReadDouble(null, -1));
            Assert.Null(row.ReadString(blank));
        }

        [Fact]
        public void CellNumber_PastColumnZ_TakesTwoLetters()
        {
            var row = new ExcelTableRow(new object[0], 5);

            Assert.Equal("Z5", row.CellNumber(new ExcelTableColumn(25)));
            Assert.Equal("AB5", row.CellNumber(new ExcelTableColumn(27)));
            // Index 51 is 26 + 25, so it gives A then Z, just as 27 gives AB.
            Assert.Equal("AZ5", row.CellNumber(new ExcelTableColumn(51)));
        }
    }
}
