/*
 * Two distribute directions, implicitly 0 and 1 in declaration order.
 */
namespace Microsoft.Office.Core {
  internal enum MsoDistributeCmd
  {
    msoDistributeHorizontally,
        msoDistributeVertically,
  }
}
