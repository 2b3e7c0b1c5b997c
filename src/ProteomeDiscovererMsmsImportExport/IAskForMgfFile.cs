namespace ProteomeDiscovererMsmsImportExport
{
    using System.IO;

    /// <summary>
    /// Tries to open a specified mgf file, asking a user if it's not available.
    /// </summary>
    public interface IAskForMgfFile
    {
        /// <summary>
        /// Tries to opens a file, asking the user first if it is not found.
        /// </summary>
        Stream Open(string spectrumFile);
    }
}
