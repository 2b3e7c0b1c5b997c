/*
 * Asks the user, through a modal dialog, whether a run name fits a spreadsheet file. Once the user
 * answers yes to all, the instance stops showing the dialog and accepts every later name.
 */
using System.IO;
using System.Windows.Forms;

namespace ProteomeDiscovererMsmsImportExport
{
    public class AskUserToVerifyRunName : IAskUserToVerifyRunName
    {
        private bool yesToAll;
        private readonly bool askYesToAll;

        public AskUserToVerifyRunName(bool askYesToAll)
        {
            this.askYesToAll = askYesToAll;
        }

        public bool IsNameCorrect(string runName, FileSystemInfo excelFileName)
        {
            // The flag lasts for the life of the instance, so one instance should serve a single
            // batch of files.
            if (yesToAll) return true;
            using (var form = new VerifyRunNameForm {AskYesToAll = askYesToAll})
            {
                form.FileNames(excelFileName.Name, runName);
                form.ShowDialog();
                yesToAll = form.AnswerIsYesToAll;
                // Only a Yes result counts as confirmation; any other way of closing the dialog
                // returns false.
                return form.DialogResult == DialogResult.Yes;
            }
        }
    }
}
