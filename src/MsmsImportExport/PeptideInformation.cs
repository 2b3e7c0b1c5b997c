using System.Collections.Generic;
using System.Linq;

namespace MsmsImportExport
{
    /// <summary>
    /// A peptide's sequence, its modifications and its neutral mass in Da (-1 when unknown).
    /// </summary>
    public class PeptideInformation
    {
        public PeptideInformation(string sequence, double molecularMass) : this(sequence, Enumerable.Empty<PeptideModification>(), molecularMass) { }

        /// <summary>
        /// The modifications are read at once, so a text that cannot be parsed fails here.
        /// </summary>
        public PeptideInformation(string sequence, IEnumerable<PeptideModification> modifications, double molecularMass)
        {
            Sequence = sequence;
            Modifications = modifications.ToList();
            MolecularMass = molecularMass;
        }

        public string Sequence { get; private set; }

        public IEnumerable<PeptideModification> Modifications { get; private set; }

        public double MolecularMass { get; private set; }

        /// <summary>
        /// Residues count from 0, so an N-terminal modification sits on the first residue and a
        /// C-terminal one on the last.
        /// </summary>
        public int NTerminal { get { return 0; } }

        public int CTerminal { get { return Sequence.Length - 1; } }
    }
}
