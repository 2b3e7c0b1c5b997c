/*
 * Signals that a whole input file should be skipped, either by user choice or because a needed
 * .mgf file is missing.
 */
using System;
using System.Runtime.Serialization;

namespace ProteomeDiscovererMsmsImportExport
{
    [Serializable]
    public class SkipFileException : Exception
    {
        public SkipFileException() {}
        public SkipFileException(string message) : base(message) {}
        public SkipFileException(string message, Exception inner) : base(message, inner) {}

        /// <summary>
        /// Needed by the Serializable attribute so that the exception can be rebuilt when it is
        /// deserialized.
        /// </summary>
        protected SkipFileException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
