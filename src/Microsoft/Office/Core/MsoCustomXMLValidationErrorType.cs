/*
 * Validation error kinds numbered 0 to 2 by declaration order, so reordering them changes their
 * values.
 */
namespace Microsoft.Office.Core {
  internal enum MsoCustomXMLValidationErrorType
  {
    msoCustomXMLValidationErrorSchemaGenerated,
    msoCustomXMLValidationErrorAutomaticallyCleared,
        msoCustomXMLValidationErrorManual,
  }
}
