using System.IO;

namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Verifies with the user that we guessed this file's name correctly.
    /// </summary>
    public interface IAskUserToVerifyRunName
    {
        /// <summary>
        /// Given a name of a run, and files that contain spectra for that run,
        /// asks the user to verify or correct the name of the run.
        /// </summary>
        bool IsNameCorrect(string runName, FileSystemInfo excelFileName);
    }
}
