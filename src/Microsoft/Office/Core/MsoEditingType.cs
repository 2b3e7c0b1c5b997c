/*
 * Four editing kinds numbered 0 to 3 by declaration order.
 */
namespace Microsoft.Office.Core {
  internal enum MsoEditingType
  {
    msoEditingAuto,
    msoEditingCorner,
    msoEditingSmooth,
        msoEditingSymmetric,
  }
}
