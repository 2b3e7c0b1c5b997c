/*
 * Sort keys numbered 1 to 7 in declaration order, and no member equals 0, so
 * default(MsoFileFindSortBy) matches none of them.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeLibType(16)]
    internal enum MsoFileFindSortBy
  {
    msoFileFindSortbyAuthor = 1,
    msoFileFindSortbyDateCreated = 2,
    msoFileFindSortbyLastSavedBy = 3,
    msoFileFindSortbyDateSaved = 4,
    msoFileFindSortbyFileName = 5,
    msoFileFindSortbySize = 6,
        msoFileFindSortbyTitle = 7,
    }
}
