/*
 * Reads the text of the StringValue attribute placed on an enum member. It accepts any enum, not
 * only peptide column titles.
 */
using System;
using System.Reflection;

namespace ProteomeDiscovererMsmsImportExport
{
    static class PeptideColumnTitleExtensions
    {
        internal static string StringValue(this Enum value)
        {
            var fieldInformation = value.GetType().GetField(value.ToString());

            var attributes = fieldInformation.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];

            // A member without the attribute gives null.
            return attributes != null && attributes.Length > 0 ? attributes[0].StringValue : null;
        }
    }
}
