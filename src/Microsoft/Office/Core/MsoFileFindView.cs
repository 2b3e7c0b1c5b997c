/*
 * Three view modes valued 1 to 3, and no member equals 0.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeLibType(16)]
    internal enum MsoFileFindView
  {
    msoViewFileInfo = 1,
    msoViewPreview = 2,
        msoViewSummaryInfo = 3,
  }
}
