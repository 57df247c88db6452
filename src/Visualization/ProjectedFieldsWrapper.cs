/*
 * Wraps a native projected-fields object that is built from a charge, an amplitude, a circular
 * frequency and a two-dimensional offset. SetObservationPoint sends a three-dimensional point to
 * the native object. Each getter has the native code fill one stack-allocated point by address and
 * returns that point's x and y as a PointF. Some getters take no time (the axis directions and the
 * observation point) and the field getters are sampled at time t.
 */
namespace ManagedWrappers
{
    using System.Drawing;

    public partial class ProjectedFieldsWrapper : ProjectedFieldsHandle
    {
        /// <summary>
        /// The float offsets go straight to the native constructor, and the base handle takes
        /// ownership of the returned pointer.
        /// </summary>
        unsafe public ProjectedFieldsWrapper(double charge, double amplitude, double circularFrequency, float offsetX, float offsetY)
            : base(NativeMethods.ProjectedChargeFieldsConstructor(charge, amplitude, circularFrequency, offsetX, offsetY))
        {
        }

        unsafe public void SetObservationPoint(double x, double y, double z)
        {
            // Only the native object is updated here, and no copy of the point is kept on the
            // managed side.
            NativeMethods.ProjectedChargeFieldsSetObservationPoint(GetInstance(), x, y, z);
        }

        unsafe public PointF XAxisDirection()
        {
            Math.ComputationalPoint point;
            NativeMethods.ProjectedChargeFieldsXAxisDirection(GetInstance(), &point);
            // The native direction is reduced to its x and y components, narrowed to float.
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public PointF YAxisDirection()
        {
            Math.ComputationalPoint point;
            NativeMethods.ProjectedChargeFieldsYAxisDirection(GetInstance(), &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public PointF ZAxisDirection()
        {
            Math.ComputationalPoint point;
            NativeMethods.ProjectedChargeFieldsZAxisDirection(GetInstance(), &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public PointF GetObservationPoint()
        {
            Math.ComputationalPoint point;
            // Only the x and y of the native point come back, as floats.
            NativeMethods.ProjectedChargeFieldsGetObservationPoint(GetInstance(), &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public PointF GetProjectedElectricFieldDerivative(double t)
        {
            Math.ComputationalPoint point;
            NativeMethods.ProjectedChargeFieldsGetProjectedElectricFieldDerivative(GetInstance(), t, &point);
            // The time t is passed through unchanged, and the native point is copied into the
            // PointF before the method returns.
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public PointF GetProjectedMagneticField(double t)
        {
            Math.ComputationalPoint point;
            NativeMethods.ProjectedChargeFieldsGetProjectedMagneticField(GetInstance(), t, &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public PointF GetPointingVector(double t)
        {
            Math.ComputationalPoint point;
            // Same pattern as the other getters: the stack point lasts only for this call, and its
            // coordinates are copied into the returned value.
            NativeMethods.ProjectedChargeFieldsGetPointingVector(GetInstance(), t, &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }
    }
}
