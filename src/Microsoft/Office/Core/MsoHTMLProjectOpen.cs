/*
 * Two open views valued 1 and 2, and no member equals 0.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeLibType(16)]
    internal enum MsoHTMLProjectOpen
  {
    msoHTMLProjectOpenSourceView = 1,
        msoHTMLProjectOpenTextView = 2,
    }
}
