/*
 * Two flip directions, implicitly 0 and 1 by declaration order.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFlipCmd
  {
    msoFlipHorizontal,
        msoFlipVertical,
    }
}
