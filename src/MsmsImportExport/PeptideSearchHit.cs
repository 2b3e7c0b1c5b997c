using System.Collections.Generic;
using System.Linq;

namespace MsmsImportExport
{
    /// <summary>
    /// One peptide hit of a protein with its score, handed to the host as a dictionary keyed by
    /// PeptideImportNode.
    /// </summary>
    public class PeptideSearchHit
    {
        private readonly ProteinInformation protein;
        private readonly PeptideInformation peptide;
        private readonly double score;

        public PeptideSearchHit(ProteinInformation protein, PeptideInformation peptide, double score)
        {
            this.protein = protein;
            this.peptide = peptide;
            this.score = score;
        }

        /// <summary>
        /// Fields the hit has no value for are left out. The score is the record's only score
        /// field, proteinScore.
        /// </summary>
        public virtual IDictionary<string, object> ToExportFormat()
        {
            return new Dictionary<string, object>
                       {
                           { PeptideImportNode.ProteinAccession, protein.Accession },
                           { PeptideImportNode.ProteinDescription, protein.Description },
                           { PeptideImportNode.ProteinMass, protein.Mass },
                           { PeptideImportNode.PeptideSequence, peptide.Sequence },
                           { PeptideImportNode.PeptideMass, peptide.MolecularMass },
                           { PeptideImportNode.PeptideModifications, peptide.Modifications.Select(m => (IDictionary<string, object>)new Dictionary<string, object>
                                                                                                          {
                                                                                                              { PeptideImportNode.ModificationPosition, m.Position },
                                                                                                              { PeptideImportNode.ModificationDescription, m.Name }
                                                                                                          }).ToList() },
                           { PeptideImportNode.ProteinScore, score }
                       };
        }
    }
}
