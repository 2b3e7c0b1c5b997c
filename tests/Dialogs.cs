using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProteomeDiscovererMsmsImportExport.Tests
{
    /// <summary>
    /// How a test answers one dialog that the code under test shows: its expected title and what
    /// to do with it.
    /// </summary>
    internal sealed class Answer
    {
        private Answer(string title, Action<Form> act)
        {
            Title = title;
            Act = act;
        }

        public string Title { get; }

        public Action<Form> Act { get; }

        /// <summary>
        /// Types the files into the "File name" box of Mono's open-file dialog and clicks Open.
        /// </summary>
        public static Answer Open(string title, params string[] files)
        {
            var names = files.Length == 1 ? Path.GetFullPath(files[0]) : string.Join(" ", files.Select(f => "\"" + Path.GetFullPath(f) + "\""));
            return new Answer(title, form =>
            {
                Dialogs.Controls<ComboBox>(form)[1].Text = names;
                Dialogs.Click(form, "Open");
            });
        }

        public static Answer Press(string title, string button) { return new Answer(title, form => Dialogs.Click(form, button)); }
    }

    internal static class Dialogs
    {
        /// <summary>
        /// Runs the call while a timer answers each dialog it shows, in order. A dialog beyond
        /// the answers is closed. Returns the titles of the dialogs seen.
        /// </summary>
        public static List<string> Run(Action call, params Answer[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Visible && !handled.Contains(f));
                    if (form == null) return;
                    handled.Add(form);
                    seen.Add(form.Text);
                    if (seen.Count <= answers.Length) answers[seen.Count - 1].Act(form);
                    else form.Close();
                };
                timer.Start();
                call();
            }
            return seen;
        }

        /// <summary>
        /// Like Run, and asserts that exactly the answered dialogs were shown.
        /// </summary>
        public static T Answer<T>(Func<T> call, params Answer[] answers)
        {
            var result = default(T);
            var seen = Run(() => result = call(), answers);
            Assert.Equal(answers.Select(a => a.Title), seen);
            return result;
        }

        internal static List<T> Controls<T>(Control parent) where T : Control
        {
            var found = parent.Controls.OfType<T>().ToList();
            foreach (Control child in parent.Controls) found.AddRange(Controls<T>(child));
            return found;
        }

        internal static void Click(Form form, string text) { Controls<Button>(form).First(b => b.Text == text).PerformClick(); }
    }
}
