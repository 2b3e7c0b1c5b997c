/*
 * Attaches a display string to an enum member, which is read back through reflection.
 */
using System;

namespace ProteomeDiscovererMsmsImportExport
{
    class StringValueAttribute : Attribute
    {
        public string StringValue { get; private set; }

        public StringValueAttribute(string value)
        {
            StringValue = value;
        }
    }
}
