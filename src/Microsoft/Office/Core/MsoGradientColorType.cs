/*
 * Gradient color kinds valued 1 to 4, with Mixed at -2.
 */
namespace Microsoft.Office.Core {
  internal enum MsoGradientColorType
  {
    msoGradientColorMixed = -2,
    msoGradientOneColor = 1,
    msoGradientTwoColors = 2,
    msoGradientPresetColors = 3,
        msoGradientMultiColor = 4,
    }
}
