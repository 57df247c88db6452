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
            PointF result;

            result = new PointF
            (
                (float)cpnt->xcoord_,
                (float)cpnt->ycoord_
            );

            return result;
        }
    }
#pragma warning restore 1591
}
