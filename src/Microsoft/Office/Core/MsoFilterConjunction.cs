/*
 * And and Or, implicitly 0 and 1 by declaration order.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFilterConjunction
  {
    msoFilterConjunctionAnd,
        msoFilterConjunctionOr,
  }
}
