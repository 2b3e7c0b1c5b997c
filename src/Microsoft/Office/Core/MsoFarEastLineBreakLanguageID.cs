/*
 * The explicit values do not ascend, and Traditional Chinese is listed last but has the smallest
 * value.
 */
namespace Microsoft.Office.Core {
  internal enum MsoFarEastLineBreakLanguageID
  {
    MsoFarEastLineBreakLanguageJapanese = 1041,
    MsoFarEastLineBreakLanguageKorean = 1042,
    MsoFarEastLineBreakLanguageSimplifiedChinese = 2052,
        MsoFarEastLineBreakLanguageTraditionalChinese = 1028,
  }
}
