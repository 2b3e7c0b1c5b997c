using System;
using System.Globalization;
using System.Threading;

namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Runs the spreadsheet automation in the en-US culture and puts the previous culture back on
    /// Dispose.
    /// </summary>
    internal sealed class Englishizer : IDisposable
    {
        private readonly CultureInfo previousCulture;

        public Englishizer()
        {
            previousCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = previousCulture; }
    }
}
