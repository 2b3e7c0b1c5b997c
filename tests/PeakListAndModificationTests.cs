/*
 * Checks the MGF header reader and the modification parser on small inline inputs. Each test
 * parses the shared PeakList afresh from an ASCII stream. FileName then looks up a run name from
 * m/z, charge, scan and retention time. ModificationParser turns modification text plus its
 * peptide into a zero-based position and a normalized name.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MsmsImportExport;
using Xunit;

namespace ProteomeDiscovererMsmsImportExport.Tests
{
    public class PeakListAndModificationTests
    {
        /// <summary>
        /// The second title has no .dta suffix yet still gives run Sample08, and the third entry
        /// lacks RTINSECONDS.
        /// </summary>
        private const string PeakList = @"BEGIN IONS
TITLE=Sample07.1500.1500.2.dta
PEPMASS=437.2032
RTINSECONDS=750
END IONS
BEGIN IONS
TITLE=Sample08.1501.1501.3
PEPMASS=437.2032
RTINSECONDS=751
END IONS
BEGIN IONS
TITLE=Sample09.1502.1502.2.dta
PEPMASS=437.2032
END IONS
";

        [Fact]
        public void Parse_IncompleteEntries_AreDropped()
        {
            var reader = MascotGenericFormatHeaderReader.Parse(new MemoryStream(Encoding.ASCII.GetBytes(PeakList)));

            // The third entry has no retention time.
            Assert.Equal(new[] { "Sample07", "Sample08" }, reader.Entries.Select(e => e.RunName));
        }

        /// <summary>
        /// The first two rows still match with m/z 0.00005 and time 0.9 s off; the rest miss on m/z
        /// 0.0002, time 1.5 s, charge or scan, and give null.
        /// </summary>
        [Theory]
        [InlineData(437.20325, 2, 1500, 750.9, "Sample07")]
        [InlineData(437.2032, 3, 1501, 751, "Sample08")]
        [InlineData(437.2034, 2, 1500, 750, null)]
        [InlineData(437.2032, 2, 1500, 751.5, null)]
        [InlineData(437.2032, 3, 1500, 750, null)]
        [InlineData(437.2032, 2, 1501, 750, null)]
        public void FileName_MatchesChargeScanAndMzAndTimeWithinTolerance(double mz, int charge, int scan, double seconds, string runName)
        {
            var reader = MascotGenericFormatHeaderReader.Parse(new MemoryStream(Encoding.ASCII.GetBytes(PeakList)));

            Assert.Equal(runName, reader.FileName(mz, charge, scan, TimeSpan.FromSeconds(seconds)));
        }

        [Theory]
        [InlineData("M5(Oxidation)", 4, "Oxidation (M)")]
        [InlineData("N-Term(Acetyl)", 0, "Acetyl (N-Term)")]
        [InlineData("c-term(Amidated)", 7, "Amidated (C-Term)")]
        public void ModificationParser_GivesZeroBasedPositionAndName(string text, int position, string name)
        {
            // PEPTMIDE has eight residues, so C-Term lands on index 7; the lower-case c-term shows
            // that case is ignored.
            var modification = ModificationParser.Parse(text, new PeptideInformation("PEPTMIDE", -1));

            Assert.Equal(position, modification.Position);
            Assert.Equal(name, modification.Name);
        }
    }
}
