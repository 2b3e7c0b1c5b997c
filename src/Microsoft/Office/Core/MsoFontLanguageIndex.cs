/*
 * Three script groups valued 1 to 3, and no member equals 0.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFontLanguageIndex
  {
    msoThemeLatin = 1,
    msoThemeComplexScript = 2,
        msoThemeEastAsian = 3,
  }
}
