/*
 * Lets the host import Proteome Discoverer Excel exports through a MEF-exported method. The method
 * shows a multi-select open dialog and reads each chosen file with ProteomeDiscovererReader. It
 * then converts every collected hit to the dictionary export format. One AskUserToVerifyRunName,
 * told whether several files were picked, checks run names for all files, and missing MGF files
 * are found through a file dialog.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelTableReader;
using MsmsImportExport;
using ProteomeDiscovererMsmsImportExport.Properties;

namespace ProteomeDiscovererMsmsImportExport
{
    public static class ProteomeDiscovererApi
    {
        /// <summary>
        /// MEF discovers this method under this contract name. The metadata supplies its display
        /// title, an identifier and the name of the MSMS export method.
        /// </summary>
        [Export("Nonlinear.Evteza.Lcms.ProteinIdImportMethod")]
        [ExportMetadata("Title", "Proteome Discoverer (.xls;.xlsx)")]
        [ExportMetadata("Identifier", "ProteomeDiscovererXls")]
        [ExportMetadata("MsmsExportMethod", "MgfFileBuiltIn")]
        public static IEnumerable<IDictionary<string, object>> ImportExtensibilityFormatHits() { return ImportHits().Select(h => h.ToExportFormat()); }

        public static IEnumerable<PeptideSearchHit> ImportHits()
        {
            var hitsAccumulator = new List<PeptideSearchHit>();

            using (var openFile = new OpenFileDialog
                                      {
                                          Filter = Resources.ProteomeDiscovererImportFilter,
                                          Multiselect = true,
                                          SupportMultiDottedExtensions = true,
                                          Title = Resources.ImportSearchResults
                                      })
            {
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    // The same instance handles every file. Its flag is true only when more than
                    // one file was selected.
                    var chooseRunName = new AskUserToVerifyRunName(openFile.FileNames.Length > 1);

                    foreach (var importedFile in openFile.FileNames)
                    {
                        // A SkipFileException drops only the file that raised it; hits from the
                        // other files are kept and the loop moves on.
                        try
                        {
                            var fileSpecificHits = ProteomeDiscovererReader.ReadExcelFile(
                                new FileInfo(importedFile), chooseRunName, new UseFindMgfFileDialog()).ToList();
                            hitsAccumulator.AddRange(fileSpecificHits);
                        }
                        catch (SkipFileException) { }
                    }
                }
            }

            // If the dialog is cancelled, the result is an empty list.
            return hitsAccumulator;
        }
    }
}
