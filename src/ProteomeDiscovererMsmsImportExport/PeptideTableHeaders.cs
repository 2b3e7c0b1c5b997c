/*
 * Finds the peptide columns in a spreadsheet header row, then turns each data row into a search
 * hit that names its run. Sequence, charge, modification and first scan columns are required, and
 * either XCorr or IonScore must be present. The remaining columns are optional and fall back to
 * derived values or sentinels. Without a Spectrum File column, every peptide takes the default run
 * name from the chooser. A Spectrum File naming an .mgf file is resolved through the mgf reader to
 * a more specific name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelTableReader;
using MsmsImportExport;

namespace ProteomeDiscovererMsmsImportExport
{
    class PeptideTableHeaders
    {
        private readonly ExcelTableColumn sequenceColumn;
        private readonly ExcelTableColumn scoreColumn;
        private readonly ExcelTableColumn chargeColumn;
        private readonly ExcelTableColumn mzColumn;
        private readonly ExcelTableColumn mhPlusColumn;
        private readonly ExcelTableColumn deltaMassColumn;
        private readonly ExcelTableColumn runNameColumn;
        private readonly ExcelTableColumn rtColumn;
        private readonly ExcelTableColumn modificationColumn;
        private readonly ExcelTableColumn firstScanColumn;
        private readonly ChooseRunFileName chooseRunName;
        private readonly MascotGenericFormatFiles mgfFileReader;

        public PeptideTableHeaders(ExcelTableRow headerRow, ChooseRunFileName chooseRunName, MascotGenericFormatFiles mgfFileReader)
        {
            // Every title in the enum is searched for, so the header reader gets the full list,
            // including optional columns.
            var columns = headerRow.ReadColumnHeaders(AllValues<PeptideColumnTitle>().Select(e => e.StringValue()));
            this.mgfFileReader = mgfFileReader;
            this.chooseRunName = chooseRunName;
            sequenceColumn = columns.RequiredColumn(PeptideColumnTitle.Sequence.StringValue());
            // XCorr is preferred, and IonScore is used only when no XCorr column exists.
            scoreColumn = columns.Column(PeptideColumnTitle.XCorr.StringValue()) ??
                          columns.Column(PeptideColumnTitle.IonScore.StringValue());
            if (scoreColumn == null) throw new InvalidOperationException("No peptide score column found");
            chargeColumn = columns.RequiredColumn(PeptideColumnTitle.Charge.StringValue());
            mhPlusColumn = columns.Column(PeptideColumnTitle.MassPlusHydrogen.StringValue());
            mzColumn = columns.Column(PeptideColumnTitle.MassOverCharge.StringValue());
            deltaMassColumn = columns.Column(PeptideColumnTitle.DeltaMassPartsPerMillion.StringValue());
            rtColumn = columns.Column(PeptideColumnTitle.RetentionTime.StringValue());
            modificationColumn = columns.RequiredColumn(PeptideColumnTitle.Modifications.StringValue());
            firstScanColumn = columns.RequiredColumn(PeptideColumnTitle.FirstScan.StringValue());
            runNameColumn = columns.Column(PeptideColumnTitle.SpectrumFile.StringValue());

            // If the user rejects the default run name, the whole file is skipped rather than
            // given a wrong run.
            if (runNameColumn == null && !chooseRunName.AskUserIfDefaultIsCorrect())
                throw new SkipFileException();
        }

        public ExcelTableColumn SequenceColumn { get { return sequenceColumn;} }

        /// <summary>
        /// A missing required cell turns into a SkippedPeptideException, so only this peptide is
        /// dropped. A missing .mgf file instead raises SkipFileException, which reaches the caller
        /// unchanged.
        /// </summary>
        public PeptideSearchHit ReadPeptideLine(ProteinInformation protein, ExcelTableRow row)
        {
            try
            {
                var sequence = row.ReadRequiredString(sequenceColumn).ToUpper(CultureInfo.InvariantCulture);
                var score = row.ReadDouble(scoreColumn);
                // Charge is read as a double, and the cast drops any fractional part.
                var charge = (int)row.ReadRequiredDouble(chargeColumn);
                var mz = ReadMz(row, charge);
                var molecularMass = ReadPeptideMass(row, mz, charge);
                var scanNumber = (int) row.ReadRequiredDouble(firstScanColumn);

                var unmodified = new PeptideInformation(sequence, molecularMass);
                var modifications = ReadModifications(row, unmodified);
                var runName = RunName(row, mz, charge, scanNumber);
                // A null run name counts as an unusable peptide and not as a missing value.
                if(runName == null) throw new SkippedPeptideException("Cannot identify correct run");

                return new TitledPeptideSearchHit(protein, new PeptideInformation(sequence, modifications, molecularMass), score,
                    runName, charge, scanNumber);
            }
            catch (ExcelTableValueMissingException exception)
            {
                throw new SkippedPeptideException(exception.Message, exception);
            }
        }

        private string RunName(ExcelTableRow row, double mz, int charge,  int scanNumber)
        {
            // The default name from the chooser is used exactly as stored, without the extension
            // handling below.
            return runNameColumn == null ? chooseRunName.DefaultRunName : ReadRunName(row, mz, charge, scanNumber);
        }

        private string ReadRunName(ExcelTableRow row, double mz, int charge, int scanNumber)
        {
            var runName = row.ReadRequiredString(runNameColumn);
            var extension = Path.GetExtension(runName);
            // An .mgf name is resolved only when a retention time column exists. Without one, the
            // name is returned with its extension kept.
            if (StringComparer.OrdinalIgnoreCase.Equals(extension, ".mgf") && rtColumn != null)
            {
                var retentionTime = row.ReadRequiredDouble(rtColumn);
                var mgfFile = mgfFileReader.File(runName);
                if (mgfFile == null) throw new SkipFileException("Missing .mgf file");
                // The retention time is in minutes, and the file picks a name from m/z, charge,
                // scan and time.
                return mgfFile.FileName(mz, charge, scanNumber, TimeSpan.FromMinutes(retentionTime));
            }
            if (StringComparer.OrdinalIgnoreCase.Equals(extension, ".raw"))
            {
                // For .raw files the bare file name is the run name. Any folder part is dropped
                // along with the extension.
                runName = Path.GetFileNameWithoutExtension(runName);
            }
            return runName;
        }

        private double ReadMz(ExcelTableRow row, int charge)
        {
            // NaN marks an absent value. An m/z column always wins, and M+H is used only to derive
            // m/z when that column is empty.
            var mz = row.ReadDouble(mzColumn, double.NaN);
            var mhPlus = row.ReadDouble(mhPlusColumn, double.NaN);

            if (double.IsNaN(mz) && !double.IsNaN(mhPlus))
            {
                mz = MassCharge.FromMHPlus(mhPlus, charge).MZ;
            }
            return mz;
        }

        private double ReadPeptideMass(ExcelTableRow row, double mz, int charge)
        {
            var deltaMass = row.ReadDouble(deltaMassColumn, double.NaN);
            
            // A mass of -1 means it could not be derived, because the m/z or the ppm error is
            // missing.
            return double.IsNaN(mz) || double.IsNaN(deltaMass) ? 
                -1 : CalculatedMass(new MassCharge(mz, charge), deltaMass);
        }

        private IEnumerable<PeptideModification> ReadModifications(ExcelTableRow row, PeptideInformation unmodified)
        {
            var allModifications = row.ReadString(modificationColumn, string.Empty);
            const char modificationSeparator = ' ';
            // Empty pieces, such as those left by doubled spaces or an empty cell, are dropped by
            // the filter below.
            var modificationStrings = allModifications.Split(modificationSeparator);
            foreach (string modificationString in modificationStrings.Where(s => s.Length > 0))
            {
                // This is an iterator, so tokens are parsed only when the sequence is enumerated,
                // and parse errors appear at that point.
                yield return ModificationParser.Parse(modificationString, unmodified);
            }
        }

        private static double CalculatedMass(MassCharge mass, double deltaMass)
        {
            // This removes the ppm error from the measured mass. For example, a mass of 1000 with
            // a 5 ppm error gives 1000 / 1.000005, about 999.995.
            return mass.MolecularMass / (1 + deltaMass / 1000000);
        }

        /// <summary>
        /// Values come in the enum's underlying numeric order.
        /// </summary>
        private static IEnumerable<TEnum> AllValues<TEnum>()
        {
            return Enum.GetValues(typeof (TEnum)).Cast<TEnum>();
        }
    }
}
