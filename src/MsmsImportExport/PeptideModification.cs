namespace MsmsImportExport
{
    /// <summary>
    /// A named modification at a zero-based residue position, such as "Oxidation (M)" at 4.
    /// </summary>
    public class PeptideModification
    {
        public PeptideModification(string name, int position)
        {
            Name = name;
            Position = position;
        }

        public string Name { get; private set; }

        public int Position { get; private set; }
    }
}
