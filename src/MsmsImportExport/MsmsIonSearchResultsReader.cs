/*
 * Base class for readers that turn a results stream into titled peptide hits. The reader owns the
 * stream it is given and closes it when Dispose is called, following the standard dispose pattern.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MsmsImportExport
{
    internal abstract class MsmsIonSearchResultsReader : IDisposable
    {
        private readonly Stream stream;

        public abstract IEnumerable<TitledPeptideSearchHit> ReadHits();

        protected MsmsIonSearchResultsReader(Stream stream) { this.stream = stream; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing) stream.Dispose();
        }
    }
}
