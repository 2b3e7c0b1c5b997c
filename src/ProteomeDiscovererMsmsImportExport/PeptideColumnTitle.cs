namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Every member is passed to the header reader, so an added member is searched for in each
    /// table.
    /// </summary>
    enum PeptideColumnTitle
    {
        [StringValue("Annotated Sequence")]
        Sequence,
        [StringValue("XCorr")]
        XCorr,
        [StringValue("Ion Score")]
        IonScore,
        [StringValue("Charge")]
        Charge,
        [StringValue("mz [Da]")]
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
        [StringValue("mass [Da]")]
        MassPlusHydrogen,
        [StringValue("RT [min]")]
        RetentionTime,
        [StringValue("Delta M [ppm]")]
        DeltaMassPartsPerMillion
    }
}
