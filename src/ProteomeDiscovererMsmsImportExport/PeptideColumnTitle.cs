namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// The column titles for peptides from a .pdMsms file. Every member is passed to the header
    /// reader, so an added member is searched for in each table.
    /// </summary>
    internal enum PeptideColumnTitle
    {
        /// <summary>
        /// The StringValue text must match the export column titles character for character,
        /// including units and symbols such as "ΔM [ppm]".
        /// </summary>
        [StringValue("Sequence")]
        Sequence,
        [StringValue("XCorr")]
        XCorr,
        [StringValue("IonScore")]
        IonScore,
        [StringValue("Charge")]
        Charge,
        [StringValue("m/z [Da]")]
        MassOverCharge,
        /// <summary>
        /// Looked up among the headers but not read by PeptideTableHeaders.
        /// </summary>
        [StringValue("DeltaScan")]
        DeltaScans,
        [StringValue("Modifications")]
        Modifications,
        [StringValue("First Scan")]
        FirstScan,
        [StringValue("Spectrum File")]
        SpectrumFile,
        /// <summary>
        /// Treated as the singly protonated mass and converted to m/z only when the m/z column is
        /// absent.
        /// </summary>
        [StringValue("MH+ [Da]")]
        MassPlusHydrogen,
        [StringValue("RT [min]")]
        RetentionTime,
        [StringValue("ΔM [ppm]")]
        DeltaMassPartsPerMillion
    }
}
