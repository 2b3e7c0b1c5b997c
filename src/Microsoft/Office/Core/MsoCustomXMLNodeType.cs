/*
 * Custom XML node kinds with explicit numbers, where 5 and 6 are skipped, so the values are not
 * contiguous.
 */
namespace Microsoft.Office.Core {
  internal enum MsoCustomXMLNodeType
  {
    msoCustomXMLNodeElement = 1,
    msoCustomXMLNodeAttribute = 2,
    msoCustomXMLNodeText = 3,
        msoCustomXMLNodeCData = 4,
        msoCustomXMLNodeProcessingInstruction = 7,
        msoCustomXMLNodeComment = 8,
        msoCustomXMLNodeDocument = 9,
  }
}
