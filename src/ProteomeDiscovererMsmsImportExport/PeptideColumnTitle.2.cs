namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// The column titles for peptides from a .pdMsms file.
    /// </summary>
    internal enum PeptideColumnTitle
    {
        /// <summary>
        /// The StringValue text must match the export column titles character for character,
        /// including units and symbols such as "ΔM [ppm]".
        /// </summary>
        [StringValue("Sequence")] Sequence,
        [StringValue("XCorr")] XCorr,
        [StringValue("IonScore")] IonScore,
        [StringValue("Charge")] Charge,
        [StringValue("MH+ [Da]")] MassPlusHydrogen,
        [StringValue("m/z [Da]")] MassOverCharge,
        [StringValue("ΔM [ppm]")] DeltaMassPartsPerMillion,
        [StringValue("RT [min]")] RetentionTime,
        [StringValue("Modifications")] Modifications,
        [StringValue("First Scan")] FirstScan,
        [StringValue("Spectrum File")] SpectrumFile,
    }
}
