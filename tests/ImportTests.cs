/*
 * Runs the import the way a host would: a MEF container over the plug-in's assembly supplies the
 * single export under the import-method contract, and each test answers, in order, the dialogs the
 * import shows. Dialogs.Answer also fails a test if any dialog other than the answered ones
 * appears. The last two tests call the workbook reader directly so that the peak-list dialog can
 * be answered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using Xunit;

namespace ProteomeDiscovererMsmsImportExport.Tests
{
    /// <summary>
    /// The import as the host runs it: the method exported through MEF, its file dialog, and the
    /// run-name and peak-list dialogs it leads to.
    /// </summary>
    public class ImportTests
    {
        private const string ImportDialog = "Import search results";

        private static IEnumerable<IDictionary<string, object>> ImportThroughExport()
        {
            using (var catalog = new AssemblyCatalog(typeof(ProteomeDiscovererApi).Assembly))
            using (var container = new CompositionContainer(catalog))
            {
                var export = container.GetExports<Func<IEnumerable<IDictionary<string, object>>>, IDictionary<string, object>>("Nonlinear.Evteza.Lcms.ProteinIdImportMethod").Single();
                Assert.Equal("Proteome Discoverer (.xls;.xlsx)", export.Metadata["Title"]);
                // ToList runs the whole import while the container is still alive and while
                // Dialogs.Answer is answering its dialogs.
                return export.Value().ToList();
            }
        }

        [Fact]
        public void ExportedImport_TwoWorkbooksPicked_ReturnsHitsOfBothInOrder()
        {
            // Both workbooks are typed into a single "File name" box, each one quoted.
            var hits = Dialogs.Answer(ImportThroughExport, Answer.Open(ImportDialog, "Data/TwoProteins.xlsx", "Data/MhPlusOnly.xlsx")).ToList();

            Assert.Equal(new[] { "LVNELTEFAK", "DMCTVATLR", "LSSPATLNSR", "LVNELTEFAK" }, hits.Select(h => h["peptideSequence"]));
            var hit = hits[1];
            // Sorting the keys ordinally makes the check independent of dictionary order; "z" is
            // the charge.
            Assert.Equal(new[] { "exactRunName", "modifications", "peptideMass", "peptideSequence", "proteinAccession", "proteinDescription", "proteinMass", "proteinScore", "queryTitle", "z" },
                         hit.Keys.OrderBy(k => k, StringComparer.Ordinal));
            Assert.Equal("P02769", hit["proteinAccession"]);
            Assert.Equal("Serum albumin", hit["proteinDescription"]);
            Assert.Equal(69300, (double)hit["proteinMass"], 6);
            // The first factor is the neutral mass of m/z 339.8277 at charge 3: (339.8277 −
            // 1.007276) × 3 = 1016.461272 Da, compared to six decimals.
            Assert.Equal((339.8277 - 1.007276) * 3 / (1 - 2e-6), (double)hit["peptideMass"], 6);
            Assert.Equal(2.5, hit["proteinScore"]);
            // Run name, scan 1301 twice, then charge 3, matching z below.
            Assert.Equal("Sample01.1301.1301.3.dta", hit["queryTitle"]);
            Assert.Equal(3, hit["z"]);
            Assert.Equal("Sample01", hit["exactRunName"]);
            var modifications = (IEnumerable<IDictionary<string, object>>)hit["modifications"];
            // Positions count from 0, so the N-terminal acetyl sits on residue 0.
            Assert.Equal(new[] { "1 Oxidation (M)", "2 Carbamidomethyl (C)", "0 Acetyl (N-Term)" },
                         modifications.Select(m => m["modificationPosition"] + " " + m["modificationDescription"]));
        }

        [Fact]
        public void ImportHits_DialogCancelled_ReturnsNoHits()
        {
            Assert.Empty(Dialogs.Answer(ProteomeDiscovererApi.ImportHits, Answer.Press(ImportDialog, "Cancel")));
        }

        [Fact]
        public void ImportHits_DefaultRunNameRefused_SkipsTheWorkbook()
        {
            // Refusing the guessed run name drops the workbook, and no further dialog follows.
            var hits = Dialogs.Answer(ProteomeDiscovererApi.ImportHits, Answer.Open(ImportDialog, "Data/Sample03.xlsx"), Answer.Press("Verify run name", "No"));

            Assert.Empty(hits);
        }

        [Fact]
        public void ImportHits_YesToAll_AsksOnceAndImportsBothUnderTheirDefaultNames()
        {
            // Only one verify dialog is answered, so a second question for Sample04 would make
            // Answer fail the test.
            var hits = Dialogs.Answer(ProteomeDiscovererApi.ImportHits, Answer.Open(ImportDialog, "Data/Sample03.xlsx", "Data/Sample04.xlsx"),
                                      Answer.Press("Verify run name", "Yes to all"));

            // Each run name is its workbook's file name without the extension.
            Assert.Equal(new[] { "Sample03", "Sample04" }, hits.Select(h => h.ToExportFormat()["exactRunName"]));
        }

        [Fact]
        public void ReadExcelFile_PeakListLocated_TakesRunNamesFromItsSpectrumTitles()
        {
            // The peak-list dialog's title names the file the workbook refers to.
            var hits = Dialogs.Answer(() => ProteomeDiscovererReader.ReadExcelFile(new FileInfo("Data/Spectra.xlsx"), new AskUserToVerifyRunName(false), new UseFindMgfFileDialog()),
                                      Answer.Open("Locate Spectra.mgf", "Data/Spectra.mgf"));

            // The third peptide has no spectrum in the peak list, so its run is unknown and it is left out.
            Assert.Equal(new[] { "Sample07.1500.1500.2.dta", "Sample07.1612.1612.2.dta" }, hits.Select(h => h.ToExportFormat()["queryTitle"]));
        }

        [Fact]
        public void ReadExcelFile_PeakListDialogCancelled_SkipsTheFile()
        {
            // Run is used directly, since the call throws and leaves no result or titles to check.
            Assert.Throws<SkipFileException>(() => Dialogs.Run(() => ProteomeDiscovererReader.ReadExcelFile(new FileInfo("Data/Spectra.xlsx"), new AskUserToVerifyRunName(false), new UseFindMgfFileDialog()),
                                                               Answer.Press("Locate Spectra.mgf", "Cancel")));
        }
    }
}
