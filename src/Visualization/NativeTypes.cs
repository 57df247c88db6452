#pragma warning disable 1591

// The native types of the Computational library (001_Visualization/src/Computational),
// as the wrappers point at them.

namespace Computational
{
    /// <summary>
    /// Computational::ChargeField, used through a pointer only
    /// </summary>
    public struct ChargeField
    {
    }

    /// <summary>
    /// Computational::ComputationalAPI, used through a pointer only
    /// </summary>
    public struct ComputationalAPI
    {
    }

    /// <summary>
    /// Computational::ProjectedChargeFields, used through a pointer only
    /// </summary>
    public struct ProjectedChargeFields
    {
    }
}

namespace ManagedWrappers.Math
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Math::ComputationalPoint
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComputationalPoint
    {
        /// <summary>
        /// With sequential layout the fields keep this order: two doubles, x then y. Reordering or
        /// adding fields changes how every ComputationalPoint* argument is read.
        /// </summary>
        public double xcoord_;
        public double ycoord_;
    }
}
#pragma warning restore 1591
