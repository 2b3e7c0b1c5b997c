/*
 * Install options implicitly numbered 0 to 2 by declaration order.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFeatureInstall
  {
    msoFeatureInstallNone,
    msoFeatureInstallOnDemand,
        msoFeatureInstallOnDemandWithUI,
  }
}
