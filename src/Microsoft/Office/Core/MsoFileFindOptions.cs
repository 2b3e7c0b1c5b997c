/*
 * Search options valued 1 to 3, and no member equals 0.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeLibType(16)]
    internal enum MsoFileFindOptions
  {
    msoOptionsNew = 1,
    msoOptionsAdd = 2,
        msoOptionsWithin = 3,
  }
}
