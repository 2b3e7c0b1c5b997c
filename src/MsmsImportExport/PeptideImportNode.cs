/*
 * String constants naming the protein, peptide, modification, spectrum query and run fields of an
 * imported peptide. The class only holds these names and cannot be instantiated.
 */
namespace MsmsImportExport
{
    using System;

    using ProteomeDiscovererMsmsImportExport;

    internal static class PeptideImportNode
    {
        public const String ProteinAccession = "proteinAccession";
        public const String ProteinDescription = "proteinDescription";
        public const String ProteinMass = "proteinMass";
        /// <summary>
        /// The key strings drop the "Peptide" prefix that these constant names carry.
        /// </summary>
        public const String PeptidePrecedingAA = "precedingAA";
        public const String PeptideFollowingAA = "followingAA";
        public const String PeptideSequence = "peptideSequence";
        public const String PeptideMass = "peptideMass";
        public const String PeptideModifications = "modifications";
        public const String ModificationPosition = "modificationPosition";
        public const String ModificationDescription = "modificationDescription";
        public const String ProteinScore = "proteinScore";
        public const String QueryTitle = "queryTitle";
        public const String Mz = "mz";
        /// <summary>
        /// The charge key is the short "z", not "charge".
        /// </summary>
        public const String Charge = "z";
        public const String RetentionTime = "retentionTime";
        /// <summary>
        /// Two separate keys let an exact run name and an approximate one be stored side by side.
        /// </summary>
        public const String ExactRunName = "exactRunName";
        public const String ApproximateRunName = "approximateRunName";
    }
}
