using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ProteomeDiscovererMsmsImportExport.Properties;

namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Asks whether the run name guessed for a workbook is the run whose spectra it holds. Yes
    /// and No close it with that DialogResult; "Yes to all" closes it with Yes and
    /// AnswerIsYesToAll set.
    /// </summary>
    internal class VerifyRunNameForm : Form
    {
        private readonly Label question;
        private readonly Button yesToAllButton;
        private bool askYesToAll;

        public VerifyRunNameForm()
        {
            Text = Resources.VerifyRunNameTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(440, 120);

            question = new Label { Location = new Point(12, 12), Size = new Size(416, 60) };
            var yesButton = new Button { Text = Resources.Yes, DialogResult = DialogResult.Yes, Location = new Point(110, 84), Size = new Size(100, 26) };
            yesToAllButton = new Button { Text = Resources.YesToAll, DialogResult = DialogResult.Yes, Location = new Point(219, 84), Size = new Size(100, 26), Visible = false };
            yesToAllButton.Click += (sender, e) => AnswerIsYesToAll = true;
            var noButton = new Button { Text = Resources.No, DialogResult = DialogResult.No, Location = new Point(328, 84), Size = new Size(100, 26) };

            Controls.AddRange(new Control[] { question, yesButton, yesToAllButton, noButton });
            AcceptButton = yesButton;
            CancelButton = noButton;
        }

        /// <summary>
        /// The "Yes to all" button shows only when this is true.
        /// </summary>
        public bool AskYesToAll
        {
            get { return askYesToAll; }
            set
            {
                askYesToAll = value;
                yesToAllButton.Visible = value;
            }
        }

        public bool AnswerIsYesToAll { get; private set; }

        public void FileNames(string excelFileName, string runName)
        {
            question.Text = string.Format(CultureInfo.CurrentCulture, Resources.VerifyRunNameQuestionFormat, excelFileName, runName);
        }
    }
}
