using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ProteomeDiscovererMsmsImportExport.Properties;

namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Lets the user locate a peak-list file that an export names.
    /// </summary>
    internal class FindMgfFile
    {
        private string chosenFileName;

        public string TargetFileName { get; set; }

        /// <summary>
        /// Shows an open-file dialog titled with the file's name and filtered to it and to *.mgf.
        /// </summary>
        public DialogResult ShowDialog()
        {
            var name = Path.GetFileName(TargetFileName);
            using (var dialog = new OpenFileDialog
                                    {
                                        Title = string.Format(CultureInfo.CurrentCulture, Resources.FindMgfFileTitleFormat, name),
                                        Filter = string.Format(CultureInfo.CurrentCulture, Resources.FindMgfFileFilterFormat, name),
                                        FileName = name
                                    })
            {
                var result = dialog.ShowDialog();
                chosenFileName = dialog.FileName;
                return result;
            }
        }

        /// <summary>
        /// Opens the file chosen in the dialog for reading; the caller owns the stream.
        /// </summary>
        public Stream OpenFile() { return File.OpenRead(chosenFileName); }
    }
}
