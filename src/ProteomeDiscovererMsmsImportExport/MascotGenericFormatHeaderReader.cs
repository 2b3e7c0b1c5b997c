/*
 * Reads the spectrum headers of an MGF file and finds the run name of a spectrum from its m/z,
 * charge, scan number and retention time. Parse walks the lines once. It fills an entry between
 * BEGIN IONS and END IONS from the TITLE, PEPMASS and RTINSECONDS lines, and keeps the entry only
 * if every field is set. FileName then searches the kept entries with tolerant matching.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ProteomeDiscovererMsmsImportExport
{
    public class MascotGenericFormatHeaderReader
    {
        private readonly List<MascotGenericFormatHeaderEntry> entries = new List<MascotGenericFormatHeaderEntry>();

        public static MascotGenericFormatHeaderReader Parse(Stream stream)
        {
            // A null stream gives a null reader rather than an empty one, so callers must handle
            // null.
            if (stream == null) return null;

            // The stream is disposed here, so the caller hands over ownership of it.
            using (stream)
            using (var reader = new StreamReader(stream))
            {
                var header = new MascotGenericFormatHeaderReader();
                var entry = new MascotGenericFormatHeaderEntry();
                string line;
                while ((line = reader.ReadLine()) != null)
                    if (StringComparer.Ordinal.Equals(line, "BEGIN IONS"))
                        entry = new MascotGenericFormatHeaderEntry();
                    else if (StringComparer.Ordinal.Equals(line, "END IONS"))
                    {
                        // Incomplete entries are dropped. Because zero means unset, a spectrum
                        // whose charge, scan, m/z or retention time is zero is never kept.
                        if (entry.IsComplete) header.entries.Add(entry);
                        entry = new MascotGenericFormatHeaderEntry();
                    }
                    else if (line.StartsWith("TITLE=", StringComparison.Ordinal))
                    {
                        // The title is split on dots. For "Run1.1234.1234.2" this gives RunName
                        // "Run1", ScanNumber 1234 and Charge 2. Titles with fewer than four parts
                        // leave these fields unset.
                        var split = line.Replace("TITLE=", string.Empty).Split('.');
                        if (split.Length > 3)
                        {
                            entry.RunName = split[0];
                            entry.Charge = ParseInt32(split[3]);
                            entry.ScanNumber = ParseInt32(split[1]);
                        }
                    }
                    else if (line.StartsWith("PEPMASS=", StringComparison.Ordinal))
                        entry.Mz = Parse(line.Replace("PEPMASS=", string.Empty));
                    else if (line.StartsWith("RTINSECONDS=", StringComparison.Ordinal))
                        entry.RetentionTime = ParseTimeSpan(line.Replace("RTINSECONDS=", string.Empty));

                return header;
            }
        }

        /// <summary>
        /// Text that does not parse becomes 0, which IsComplete treats as missing.
        /// </summary>
        private static int ParseInt32(string text)
        {
            try
            {
                return int.Parse(text, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        private static TimeSpan ParseTimeSpan(string seconds) { return TimeSpan.FromSeconds(Parse(seconds)); }

        /// <summary>
        /// Any text that double.Parse rejects gives 0. This includes a number followed by a second
        /// space-separated field.
        /// </summary>
        private static double Parse(string text)
        {
            try
            {
                return double.Parse(text, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        public IEnumerable<MascotGenericFormatHeaderEntry> Entries { get { return entries; } }

        public string FileName(double mz, int charge, int scanNumber, TimeSpan retentionTime)
        {
            // When nothing matches, FirstOrDefault returns a default struct, so the result is null
            // rather than an exception.
            return entries.FirstOrDefault(e => e.Matches(mz, charge, scanNumber, retentionTime)).RunName;
        }
    }

    public struct MascotGenericFormatHeaderEntry
    {
        /// <summary>
        /// Zero and the default TimeSpan stand for "not set", since a new struct starts with every
        /// field at its default.
        /// </summary>
        public bool IsComplete { get { return RunName != null && ScanNumber != 0 && Charge != 0 && Mz != 0 && RetentionTime != default(TimeSpan); } }

        public bool Matches(double mz, int charge, int scanNumber, TimeSpan retentionTime)
        {
            // The m/z must agree within 0.0001 and the retention time within one second. For
            // example, 500.12345 matches 500.1234 (difference 0.00005) but not 500.1236
            // (difference 0.00015).
            return Charge == charge
                   && ScanNumber == scanNumber
                   && Math.Abs(mz - Mz) < 0.0001
                   && Math.Abs(retentionTime.TotalSeconds - RetentionTime.TotalSeconds) < 1.0;
        }

        public string RunName { get; set; }

        public double Mz { get; set; }

        public int Charge { get; set; }

        public int ScanNumber { get; set; }

        public TimeSpan RetentionTime { get; set; }
    }
}
