using System.Collections.Generic;
using System.Globalization;

namespace MsmsImportExport
{
    /// <summary>
    /// A hit that knows its spectrum: the run, the charge and the scan it was identified in.
    /// </summary>
    internal class TitledPeptideSearchHit : PeptideSearchHit
    {
        private readonly string runName;
        private readonly int charge;
        private readonly int scanNumber;

        public TitledPeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, double score, string runName, int charge, int scanNumber)
            : base(protein, peptide, score)
        {
            this.runName = runName;
            this.charge = charge;
            this.scanNumber = scanNumber;
        }

        /// <summary>
        /// The query title is the spectrum's title as a peak-list file gives it, for example
        /// "Sample01.1234.1234.2.dta".
        /// </summary>
        public override IDictionary<string, object> ToExportFormat()
        {
            var result = base.ToExportFormat();
            result.AddRange(new Dictionary<string, object>
                                {
                                    { PeptideImportNode.QueryTitle, string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{1}.{2}.dta", runName, scanNumber, charge) },
                                    { PeptideImportNode.Charge, charge },
                                    { PeptideImportNode.ExactRunName, runName }
                                });
            return result;
        }
    }
}
