/*
 * Runs ProteomeDiscovererReader.ReadExcelFile on workbooks from the Data folder and compares
 * either what it yields or the InvalidOperationException it throws against expected text. Read
 * exports each record and flattens it into one space-separated line. A single string comparison
 * then covers accession, protein mass, sequence, peptide mass, score and run name.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ProteomeDiscovererMsmsImportExport.Tests
{
    /// <summary>
    /// Reading one exported workbook: protein rows each followed by their peptide rows.
    /// </summary>
    public class ReaderTests
    {
        private static string[] Read(string file)
        {
            // Peptide mass is rounded to four decimals so the expected lines do not depend on
            // digits beyond that. The other five fields are joined in their default string form.
            return ProteomeDiscovererReader.ReadExcelFile(new FileInfo(Path.Combine("Data", file)), new AskUserToVerifyRunName(false), new UseFindMgfFileDialog())
                .Select(h => h.ToExportFormat())
                .Select(h => string.Join(" ", h["proteinAccession"], h["proteinMass"], h["peptideSequence"], Math.Round((double)h["peptideMass"], 4), h["proteinScore"], h["exactRunName"]))
                .ToArray();
        }

        /// <summary>
        /// The three expected lines span two proteins and show that each peptide row takes the
        /// accession and mass of the protein row above it.
        /// </summary>
        [Fact]
        public void ReadExcelFile_TwoProteins_ReadsEachPeptideUnderItsProtein()
        {
            // The second protein's repeated header row is skipped, and VATVSLPR, which has no
            // score, is left out.
            Assert.Equal(new[]
                             {
                                 "P02769 69300 LVNELTEFAK 1162.6217 3.25 Sample01",
                                 "P02769 69300 DMCTVATLR 1016.4633 2.5 Sample01",
                                 "P00761 24400 LSSPATLNSR 1044.5554 2.75 Sample02"
                             },
                         Read("TwoProteins.xlsx"));
        }

        [Fact]
        public void ReadExcelFile_OnlyMHPlusColumn_GivesTheSameMassAsTheMzColumn()
        {
            // MH+ 1163.630724 at charge 2 is m/z 582.319, corrected for its error of 1.5 ppm.
            Assert.Equal("P02769 69300 LVNELTEFAK 1162.6217 52 Sample01", Read("MhPlusOnly.xlsx").Single());
        }

        [Theory]
        [InlineData("NoAccession.xlsx", "A column with the title 'Accession' could not be found in the excel file.")]
        [InlineData("PeptideBeforeProtein.xlsx", "A peptide row was found before any protein row with an accession value.")]
        [InlineData("NoScore.xlsx", "No peptide score column found")]
        [InlineData("TextForNumber.xlsx", "Unable to convert value 'two' in cell 'D4' to type Double")]
        [InlineData("BlankCharge.xlsx", "There is no value at cell 'D4'.")]
        [InlineData("Missing.xlsx", "Excel encountered an error while opening file 'Missing.xlsx': ")]
        public void ReadExcelFile_BrokenWorkbook_FailsWithItsMessage(string file, string message)
        {
            // StartsWith is used because a message can run on past the expected prefix, as the
            // Missing.xlsx case ends in a colon and space.
            var exception = Assert.Throws<InvalidOperationException>(() => Read(file));

            Assert.StartsWith(message, exception.Message);
        }
    }
}
