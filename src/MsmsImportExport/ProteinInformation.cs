namespace MsmsImportExport
{
    /// <summary>
    /// A protein as its row gives it. The mass is in Da, -1 when unknown.
    /// </summary>
    public class ProteinInformation
    {
        public ProteinInformation(string accession, string description, double mass)
        {
            Accession = accession;
            Description = description;
            Mass = mass;
        }

        public string Accession { get; private set; }

        public string Description { get; private set; }

        public double Mass { get; private set; }
    }
}
