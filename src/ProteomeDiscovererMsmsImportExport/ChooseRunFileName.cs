using System.IO;

namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Guesses a run name from the workbook's file name, for exports without a Spectrum File
    /// column, and asks the user to confirm it.
    /// </summary>
    internal class ChooseRunFileName
    {
        private readonly IAskUserToVerifyRunName verifyRunName;
        private readonly FileSystemInfo excelFile;

        public ChooseRunFileName(IAskUserToVerifyRunName verifyRunName, FileSystemInfo excelFile)
        {
            this.verifyRunName = verifyRunName;
            this.excelFile = excelFile;
        }

        /// <summary>
        /// The workbook's file name without its extension: "Sample01.xlsx" gives "Sample01".
        /// </summary>
        public string DefaultRunName { get { return Path.GetFileNameWithoutExtension(excelFile.Name); } }

        public bool AskUserIfDefaultIsCorrect() { return verifyRunName.IsNameCorrect(DefaultRunName, excelFile); }
    }
}
