/*
 * Turns a native point into a PointF by narrowing its x and y coordinates to float, with
 * missing-doc warning 1591 suppressed here.
 */
#pragma warning disable 1591

namespace ManagedWrappers
{
    using System.Drawing;

    /// <summary>
    /// C++ interoperability helper methods
    /// </summary>
    internal class ManagedWrappersMarshal
    {
        unsafe public static PointF GetPointFFromComputationalPoint(Math.ComputationalPoint* cpnt)
        {
            return new PointF
            (
                (float)cpnt->xcoord_,
                (float)cpnt->ycoord_
            );
        }
    }
#pragma warning restore 1591
}
