/*
 * Extrusion color kinds valued 1 and 2, with Mixed at -2.
 */
namespace Microsoft.Office.Core {
  internal enum MsoExtrusionColorType
  {
    msoExtrusionColorTypeMixed = -2,
    msoExtrusionColorAutomatic = 1,
        msoExtrusionColorCustom = 2,
  }
}
