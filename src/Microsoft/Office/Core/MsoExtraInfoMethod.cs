/*
 * Get and Post, implicitly 0 and 1 in declaration order.
 */
namespace Microsoft.Office.Core {
  internal enum MsoExtraInfoMethod
  {
    msoMethodGet,
        msoMethodPost,
  }
}
