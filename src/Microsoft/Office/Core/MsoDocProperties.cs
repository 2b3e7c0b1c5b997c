/*
 * Property value types numbered 1 to 5, and no member equals 0.
 */
namespace Microsoft.Office.Core {
  internal enum MsoDocProperties
  {
    msoPropertyTypeNumber = 1,
    msoPropertyTypeBoolean = 2,
    msoPropertyTypeDate = 3,
    msoPropertyTypeString = 4,
        msoPropertyTypeFloat = 5,
  }
}
