/*
 * Lets the user locate an .mgf file through a dialog and opens the chosen file as a stream.
 */
using System.IO;
using System.Windows.Forms;

namespace ProteomeDiscovererMsmsImportExport
{
    public class UseFindMgfFileDialog : IAskForMgfFile
    {
        public Stream Open(string spectrumFile)
        {
            var fileFinder = new FindMgfFile { TargetFileName = spectrumFile };

            if (fileFinder.ShowDialog() == DialogResult.OK)
            {
                return fileFinder.OpenFile();
            }

            // A cancelled dialog gives null, and the caller must handle it.
            return null;
        }
    }
}
