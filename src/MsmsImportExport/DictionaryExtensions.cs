/*
 * Typed lookup helpers for string-keyed object dictionaries. One Get throws when the key is
 * absent, and the other returns the given default. AddRange copies pairs in one by one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MsmsImportExport
{
    internal static class DictionaryExtensions
    {
        public static T Get<T>(this IDictionary<string, object> hit, string name)
        {
            object result;
            if (!hit.TryGetValue(name, out result))
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Element: {0} not found", name));

            // The stored object is cast directly, so a value of a different type throws
            // InvalidCastException instead of being converted.
            return (T) result;
        }

        public static T Get<T>(this IDictionary<string, object> hit, string name, T defaultValue)
        {
            object result;
            return hit.TryGetValue(name, out result) ? (T) result : defaultValue;
        }

        internal static void AddRange(this IDictionary<string, object> hit, IEnumerable<KeyValuePair<string, object>> items)
        {
            foreach (var item in items)
                hit.Add(item);
        }
    }
}
