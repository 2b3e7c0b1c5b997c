/*
 * Discovers every export under the import-method contract in the assemblies of the program's own
 * folder, then, for each, prints its Title metadata and runs it, printing every record it returns
 * followed by a blank line. Records are string-keyed dictionaries; Print walks them recursively,
 * writing single values as "key: value" and nesting lists of records four spaces deeper per level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;

namespace ImportHost
{
    /// <summary>
    /// Does the host's part: finds the import methods exported in this folder through MEF, calls
    /// each and prints every hit it returns.
    /// </summary>
    internal static class Program
    {
        private const string ImportMethodContract = "Nonlinear.Evteza.Lcms.ProteinIdImportMethod";

        /// <summary>
        /// Windows Forms dialogs, such as the open-file dialogs an import can show, need a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            using (var catalog = new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory))
            using (var container = new CompositionContainer(catalog))
            {
                foreach (var import in container.GetExports<Func<IEnumerable<IDictionary<string, object>>>, IDictionary<string, object>>(ImportMethodContract))
                {
                    Console.WriteLine(import.Metadata["Title"]);
                    // Invoking the exported delegate runs the import itself, including any dialogs
                    // it shows, and yields its records.
                    foreach (var hit in import.Value())
                    {
                        Print(hit, "  ");
                        Console.WriteLine();
                    }
                }
            }
        }

        private static void Print(IDictionary<string, object> record, string indent)
        {
            foreach (var field in record)
            {
                var list = field.Value as IEnumerable;
                // A string is an IEnumerable of char, so it is printed as a value rather than
                // walked as a list.
                if (list == null || field.Value is string)
                {
                    Console.WriteLine("{0}{1}: {2}", indent, field.Key, field.Value);
                    continue;
                }
                Console.WriteLine("{0}{1}:", indent, field.Key);
                // Every list element must be a record, or the cast throws; a hit's modifications,
                // for example, print at six spaces under "  modifications:".
                foreach (IDictionary<string, object> item in list) Print(item, indent + "    ");
            }
        }
    }
}
