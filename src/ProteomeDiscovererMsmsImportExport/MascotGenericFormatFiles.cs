/*
 * Caches parsed MGF headers by file name, so each file is asked for and parsed once per instance.
 * The first request for a name opens the file through IAskForMgfFile, and later requests reuse the
 * stored reader.
 */
using System.Collections.Generic;

namespace ProteomeDiscovererMsmsImportExport
{
    internal class MascotGenericFormatFiles
    {
        private readonly IAskForMgfFile askForMgfFile;
        private readonly Dictionary<string, MascotGenericFormatHeaderReader> readers = new Dictionary<string, MascotGenericFormatHeaderReader>();

        public MascotGenericFormatFiles(IAskForMgfFile askForMgfFile) { this.askForMgfFile = askForMgfFile; }

        public MascotGenericFormatHeaderReader File(string mgfFileName)
        {
            MascotGenericFormatHeaderReader result;
            if (!readers.TryGetValue(mgfFileName, out result))
            {
                // If Open returns null, Parse returns null, and that null is cached too, so the
                // same file is not asked for again.
                result = MascotGenericFormatHeaderReader.Parse(askForMgfFile.Open(mgfFileName));
                readers.Add(mgfFileName, result);
            }

            return result;
        }
    }
}
