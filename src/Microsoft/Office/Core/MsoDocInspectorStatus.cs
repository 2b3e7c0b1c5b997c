/*
 * Inspection outcomes implicitly numbered 0, 1 and 2 by declaration order.
 */
namespace Microsoft.Office.Core {
  internal enum MsoDocInspectorStatus
  {
    msoDocInspectorStatusDocOk,
    msoDocInspectorStatusIssueFound,
        msoDocInspectorStatusError,
  }
}
