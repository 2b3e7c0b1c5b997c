/*
 * Turns one modification token from the peptide table into a named modification at a zero-based
 * residue position. N-Term and C-Term tokens take the terminal positions of the unmodified
 * peptide. Any other token is split at its first run of digits into a residue type, a one-based
 * position and a bracketed name.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using MsmsImportExport;

namespace ProteomeDiscovererMsmsImportExport
{
    public static class ModificationParser
    {
        public static PeptideModification Parse(string text, PeptideInformation unmodified)
        {
            int position;
            string type;
            int nextIndex;
            
            if (text.StartsWith("N-Term", System.StringComparison.OrdinalIgnoreCase))
            {
                position = unmodified.NTerminal;
                type = "N-Term";
                nextIndex = "N-Term".Length;
            }
            else if (text.StartsWith("C-Term", System.StringComparison.OrdinalIgnoreCase))
            {
                position = unmodified.CTerminal;
                type = "C-Term";
                nextIndex ="C-Term".Length;
            }
            else
            {
                var matcher = new Regex("[0-9]+");
                var match = matcher.Match(text);
                // The table numbers residues from one, so one is subtracted here. A token with no
                // digits gives an empty match, and parsing the empty text throws a
                // FormatException.
                position = int.Parse(text.Substring(match.Index, match.Length), CultureInfo.InvariantCulture) - 1;
                type = text.Substring(0, match.Index);
                nextIndex = match.Index + match.Length;
            }
            
            // For example, "M1(Oxidation)" has its digits at index 1, so the position is 0, the
            // type is "M", the text left over is "(Oxidation)", and the name becomes "Oxidation
            // (M)".
            var modification = text.Substring(nextIndex, text.Length - nextIndex);
            modification = modification.Replace("(", string.Empty);
            modification = modification.Replace(")", string.Empty);
            var name = string.Format(CultureInfo.InvariantCulture, "{0} ({1})", modification, type);

            return new PeptideModification(name, position);
        }
    }
}
