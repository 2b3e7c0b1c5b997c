/*
 * Five sections implicitly numbered 0 to 4 by declaration order.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFileNewSection
  {
    msoOpenDocument,
    msoNew,
    msoNewfromExistingFile,
    msoNewfromTemplate,
        msoBottomSection,
    }
}
