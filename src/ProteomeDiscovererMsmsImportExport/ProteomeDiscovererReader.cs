/*
 * Reads a Proteome Discoverer Excel export in which each protein row, marked by an accession, is
 * followed by its peptide rows. The first row holds the protein column headers. The row right
 * after the first protein holds the peptide column headers, which are reused for every later
 * protein. Each peptide row becomes a PeptideSearchHit tied to the most recent protein, with run
 * names resolved through ChooseRunFileName and cached MGF headers. The constructor consumes the
 * header row, so ReadHits continues from where it stopped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelTableReader;
using MsmsImportExport;
using ProteomeDiscovererMsmsImportExport.Properties;

namespace ProteomeDiscovererMsmsImportExport
{
    public sealed class ProteomeDiscovererReader
    {
        private readonly IEnumerator<ExcelTableRow> reader;
        private readonly ExcelTableColumn accessionColumn;
        private readonly ExcelTableColumn massColumn;
        private readonly ExcelTableColumn descriptionColumn;
        private readonly ChooseRunFileName chooseFileRunName;

        public static IEnumerable<PeptideSearchHit> ReadExcelFile(FileSystemInfo excelFile, IAskUserToVerifyRunName verifyRunName,
            IAskForMgfFile askForMgfFile)
        {
            // The hits are copied with ToList before the ExcelReader and Englishizer are disposed,
            // so no rows are read lazily after the file is closed.
            using (new Englishizer())
                using (var reader = new ExcelReader(excelFile.FullName, 1, 52,
                    r => r.IsEmpty()))
                {
                    var importer = new ProteomeDiscovererReader(reader, verifyRunName, excelFile);
                    return importer.ReadHits(askForMgfFile).ToList();
                }
        }

        public ProteomeDiscovererReader(IEnumerable<ExcelTableRow> rows, IAskUserToVerifyRunName verifyRunName,
            FileSystemInfo excelFileName)
        {
            chooseFileRunName = new ChooseRunFileName(verifyRunName, excelFileName);

            reader = rows.GetEnumerator();
            // An empty sheet fails here rather than later in ReadHits.
            if (!reader.MoveNext()) throw new InvalidOperationException("File contains no data");

            var proteinSearchResultColumns = reader.Current.ReadColumnHeaders();

            // Both spellings of the accession header are accepted. The mass and description
            // columns may be missing, but the accession column may not.
            accessionColumn = proteinSearchResultColumns.Column("Accession") ?? proteinSearchResultColumns.Column("Accession #");
            massColumn = proteinSearchResultColumns.Column("MW [kDa]");
            descriptionColumn = proteinSearchResultColumns.Column("Description");
            if (accessionColumn == null)
                throw new InvalidOperationException(Resources.AccessionColumnMissing);
        }

        public ProteinInformation ReadProtein()
        {
            var accession = reader.Current.ReadString(accessionColumn);
            // A missing mass reads as -1 and stays -1. A positive kDa value is converted to Da, so
            // 52.3 becomes 52300.
            var massInKiloDa = reader.Current.ReadDouble(massColumn, -1);
            var description = reader.Current.ReadString(descriptionColumn, string.Empty);

            return new ProteinInformation(accession, description ?? string.Empty,
                                          massInKiloDa > 0 ? massInKiloDa*1000.0 : -1);
        }

        public IEnumerable<PeptideSearchHit> ReadHits(IAskForMgfFile askForMgfFile)
        {
            try
            {
                var mgfFiles = new MascotGenericFormatFiles(askForMgfFile);
                var hits = new List<PeptideSearchHit>();
                ProteinInformation protein = null;
                PeptideTableHeaders peptideSearchResultColumns = null;

                // The enumerator already stands on the protein header row, so the first MoveNext
                // lands on the first data row.
                while (reader.MoveNext())
                {
                    var proteinAccessionColumnValue = reader.Current.ReadString(accessionColumn);
                    if (!string.IsNullOrEmpty(proteinAccessionColumnValue))
                    {
                        protein = ReadProtein();

                        // Only the row after the first protein is read as peptide headers. The
                        // extra MoveNext consumes that row so it is not treated as a peptide.
                        if (peptideSearchResultColumns == null && reader.MoveNext())
                        {
                            peptideSearchResultColumns = new PeptideTableHeaders(reader.Current, chooseFileRunName, mgfFiles);
                        }
                    }
                    else
                    {
                        // A peptide row that appears before any protein row cannot be tied to a
                        // protein.
                        if (protein == null || peptideSearchResultColumns == null)
                            throw new InvalidOperationException(Resources.NoAccessionValueFound);

                        try
                        {
                            // Repeated peptide header rows under later proteins are found by the
                            // literal "Sequence" in the sequence column and skipped.
                            if (CurrentRowIsAnotherPeptideHeaderRow(peptideSearchResultColumns)) continue;
                            // A SkippedPeptideException drops only this row.
                            hits.Add(peptideSearchResultColumns.ReadPeptideLine(protein, reader.Current));
                        }
                        catch (SkippedPeptideException) { }
                    }
                }

                return hits;
            }
            catch (ExcelTableIncorrectValueTypeException ex)
            {
                // Wrong cell types are rethrown as InvalidOperationException with the same
                // message, matching the other format errors raised here.
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        private bool CurrentRowIsAnotherPeptideHeaderRow(PeptideTableHeaders peptideColumns)
        {
            // The cell is read as object, so any cell type can be compared by its text.
            var peptideSequence = reader.Current.Read<object>(peptideColumns.SequenceColumn);
            return peptideSequence != null && peptideSequence.ToString() == "Sequence";
        }
    }
}
