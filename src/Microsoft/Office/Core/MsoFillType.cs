/*
 * Fill kinds valued 1 to 6, with Mixed at -2 outside that range.
 */
namespace Microsoft.Office.Core {
  internal enum MsoFillType
  {
    msoFillMixed = -2,
    msoFillSolid = 1,
    msoFillPatterned = 2,
    msoFillGradient = 3,
    msoFillTextured = 4,
    msoFillBackground = 5,
        msoFillPicture = 6,
  }
}
