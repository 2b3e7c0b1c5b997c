/*
 * Diagram kinds valued 1 to 6, plus a Mixed member at -2.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeLibType(16)]
    internal enum MsoDiagramType
    {
        /// <summary>
        /// It is negative, so it cannot collide with the positive kinds.
        /// </summary>
        msoDiagramMixed = -2,
        msoDiagramOrgChart = 1,
        msoDiagramCycle = 2,
        msoDiagramRadial = 3,
        msoDiagramPyramid = 4,
        msoDiagramVenn = 5,
        msoDiagramTarget = 6,
    }
}
