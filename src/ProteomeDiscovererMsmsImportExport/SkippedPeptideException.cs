using System;
using System.Runtime.Serialization;

namespace ProteomeDiscovererMsmsImportExport
{
    /// <summary>
    /// Thrown when one peptide row cannot be imported; the reader drops that row and goes on.
    /// </summary>
    [Serializable]
    public class SkippedPeptideException : Exception
    {
        public SkippedPeptideException() {}
        public SkippedPeptideException(string message) : base(message) {}
        public SkippedPeptideException(string message, Exception inner) : base(message, inner) {}

        protected SkippedPeptideException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
