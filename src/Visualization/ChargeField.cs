/*
 * Wraps a native charge-field object so that managed callers can sample its fields and its z
 * coordinate at a time t and a point (x, z). Every call passes the pointer from GetInstance, and
 * each native double result is narrowed to float, or to a PointF for vector results.
 */
namespace ManagedWrappers
{
    using ManagedWrappers;
    using System.Drawing;

    public partial class ChargeField : ChargeFieldHandle
    {
        unsafe public ChargeField(double charge, double amplitude, double circularFrequency)
            : base(NativeMethods.ChargeFieldConstructor(charge, amplitude, circularFrequency))
        {
        }
        unsafe public PointF ElectricFieldNormalized(double t, double x, double z)
        {
            Math.ComputationalPoint point;
            // The native call fills the stack-allocated point through its address, and only that
            // point's x and y coordinates end up in the returned PointF.
            NativeMethods.ChargeFieldElectricFieldNormalized(GetInstance(), t, x, z, &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }
        unsafe public float MagneticField(double t, double x, double z)
        {
            return (float)NativeMethods.ChargeFieldMagneticField(GetInstance(), t, x, z);
        }
        unsafe public float MagneticFieldAmplitude(double t, double x, double z)
        {
            return (float)NativeMethods.ChargeFieldMagneticFieldAmplitude(GetInstance(), t, x, z);
        }
        unsafe public float MagneticFieldNormalized(double t, double x, double z)
        {
            // Both native values are divided in double precision before narrowing, so an amplitude
            // of zero gives infinity or NaN rather than an exception.
            return (float)(NativeMethods.ChargeFieldMagneticField(GetInstance(), t, x, z) / NativeMethods.ChargeFieldMagneticFieldAmplitude(GetInstance(), t, x, z));
        }
        unsafe public float ZCoordinate(double t)
        {
            return (float)NativeMethods.ChargeFieldZCoordinate(GetInstance(), t);
        }
        unsafe public float ZCoordinateNormalized(double t)
        {
            return (float)NativeMethods.ChargeFieldZCoordinateNormalized(GetInstance(), t);
        }
    }
}
