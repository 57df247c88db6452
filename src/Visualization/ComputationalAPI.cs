/*
 * Wraps a native computation object behind a disposable handle, for a UI that works with XZ and XY
 * planes. The caller sets wave data and the plane through the setter methods and then calls a
 * Calculate method. The caller then reads the results through the accessors, which return radii,
 * per-point amplitude arrays and single-point fields. Array accessors receive a native pointer
 * plus an element count and copy the data at once into new managed arrays through GetPointFArray.
 * Nothing is cached on the managed side, so each accessor call goes back to the native object.
 */
namespace ManagedWrappers
{
    using System;
    using System.Drawing;

    /// <summary>
    /// C++ ComputationalAPI wrapper class
    /// </summary>
    public partial class ComputationalAPI : ComputationalApiHandle
    {
        /// <summary>
        /// The returned native pointer is handed to the handle base class, which owns it and
        /// releases it on Dispose.
        /// </summary>
        unsafe public ComputationalAPI()
            : base(NativeMethods.ComputationalAPIConstructor())
        {
        }

        unsafe public void SetWaveData(double circularFrequency, double speed)
        {
            // The last argument is always 1.0, so callers of this wrapper cannot set that value.
            NativeMethods.ComputationalAPISetWaveData(GetInstance(), circularFrequency, speed, 1.0);
        }

        unsafe public void SetUpXYPlane(double height, double step)
        {
            NativeMethods.ComputationalAPISetUpXYPlane(GetInstance(), height, step);
        }

        unsafe public double GetCurrentDipoleMoment(double t)
        {
            return NativeMethods.ComputationalAPIGetCurrentDipoleMoment(GetInstance(), t);
        }
        unsafe public void CalculatePhaseSurface(double t)
        {
            NativeMethods.ComputationalAPICalculatePhaseSurface(GetInstance(), t);
        }

        unsafe public void CalculateEqualIntensitySurface(double intensity)
        {
            NativeMethods.ComputationalAPICalculateEqualIntensitySurface(GetInstance(), intensity);
        }

        unsafe public void CalculateFieldAmplitudes(UInt32 xzPlanePoints, UInt32 xyPlanePoints)
        {
            NativeMethods.ComputationalAPICalculateFieldAmplitudes(GetInstance(), xzPlanePoints, xyPlanePoints);
        }

        /// <summary>
        /// Accessors of CalculatePhaseSurface and CalculateEqualIntensitySurface results
        /// </summary>
        unsafe public float XZPlanePhaseSurfaceRadius()
        {
            // Each radius accessor reads a fresh native value on every call and narrows it to
            // float.
            return (float)NativeMethods.ComputationalAPIXZPlanePhaseSurfaceRadius(GetInstance());
        }

        unsafe public float XYPlanePhaseSurfaceRadius()
        {
            return (float)NativeMethods.ComputationalAPIXYPlanePhaseSurfaceRadius(GetInstance());
        }

        unsafe public float XZPlaneEqualIntensitySurfaceRadius()
        {
            return (float)NativeMethods.ComputationalAPIXZPlaneEqualIntensitySurfaceRadius(GetInstance());
        }

        unsafe public float XYPlaneEqualIntensitySurfaceInnerRadius()
        {
            return (float)NativeMethods.ComputationalAPIXYPlaneEqualIntensitySurfaceInnerRadius(GetInstance());
        }

        unsafe public float XYPlaneEqualIntensitySurfaceOuterRadius()
        {
            return (float)NativeMethods.ComputationalAPIXYPlaneEqualIntensitySurfaceOuterRadius(GetInstance());
        }

        unsafe public double GetTime(double x, double z)
        {
            // This result stays double, unlike most accessors here, which narrow to float.
            return NativeMethods.ComputationalAPIGetTime(GetInstance(), x, z);
        }

        unsafe public float GetIntensity(double x, double y, double z)
        {
            return (float)NativeMethods.ComputationalAPIGetIntensity(GetInstance(), x, y, z);
        }

        unsafe public double GetIntensityForDirection(double polarAngle)
        {
            // The result is kept as double, while GetIntensity narrows its result to float.
            return NativeMethods.ComputationalAPIGetIntensityForDirection(GetInstance(), polarAngle);
        }

        /// <summary>
        /// Accessors of CalculateFieldAmplitudes results
        /// </summary>
        unsafe public PointF[] XZPlaneGetAmplitudesOriginPoints()
        {
            uint count;
            // The native call returns a pointer to its points and writes their number into count.
            // Both are used at once to build the managed array, before any other native call is
            // made.
            Math.ComputationalPoint* points = NativeMethods.ComputationalAPIXZPlaneGetAmplitudesOriginPoints(GetInstance(), &count);
            return GetPointFArray(points, count);
        }

        unsafe public PointF[] XZPlaneGetElectricAmplitudes()
        {
            uint count;
            Math.ComputationalPoint* points = NativeMethods.ComputationalAPIXZPlaneGetElectricAmplitudes(GetInstance(), &count);
            return GetPointFArray(points, count);
        }

        unsafe public float[] XZPlaneGetMagneticAmplitudes(ref float max)
        {
            uint count;
            double* values = NativeMethods.ComputationalAPIXZPlaneGetMagneticAmplitudes(GetInstance(), &count);
            float[] result = new float[count];
            // Whatever value the caller passed in is discarded, and max then becomes the largest
            // absolute value. For example, native values -3.0 and 2.0 give the array {-3, 2} and a
            // max of 3. A count of 0 gives an empty array and a max of 0.
            max = 0;
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = (float)values[i];
                max = System.Math.Max(max, System.Math.Abs(result[i]));
            }
            return result;
        }

        unsafe public PointF[] XYPlaneGetAmplitudesOriginPoints()
        {
            uint count;
            Math.ComputationalPoint* points = NativeMethods.ComputationalAPIXYPlaneGetAmplitudesOriginPoints(GetInstance(), &count);
            return GetPointFArray(points, count);
        }

        unsafe public PointF[] XYPlaneGetMagneticAmplitudes()
        {
            uint count;
            // The native amplitudes come back as points and are converted to PointF, while the XZ
            // magnetic amplitudes above are scalars.
            Math.ComputationalPoint* points = NativeMethods.ComputationalAPIXYPlaneGetMagneticAmplitudes(GetInstance(), &count);
            return GetPointFArray(points, count);
        }

        /// <summary>
        /// Fields at a point
        /// </summary>
        unsafe public PointF XZPlaneGetElectricAmplitude(double x, double y, double z)
        {
            Math.ComputationalPoint point;
            // The point lives on the managed stack for this call only, and its x and y are copied
            // into the returned PointF.
            NativeMethods.ComputationalAPIXZPlaneGetElectricAmplitude(GetInstance(), x, y, z, &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public float XZPlaneGetMagneticAmplitude(double x, double y, double z)
        {
            return (float)NativeMethods.ComputationalAPIXZPlaneGetMagneticAmplitude(GetInstance(), x, y, z);
        }

        unsafe public PointF XZPlaneGetElectricField(double t, double x, double y, double z)
        {
            Math.ComputationalPoint point;
            NativeMethods.ComputationalAPIXZPlaneGetElectricField(GetInstance(), t, x, y, z, &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public float XZPlaneGetMagneticField(double t, double x, double y, double z)
        {
            return (float)NativeMethods.ComputationalAPIXZPlaneGetMagneticField(GetInstance(), t, x, y, z);
        }

        unsafe public PointF XZPlaneGetNormalizedElectricField(double t, double x, double y, double z)
        {
            Math.ComputationalPoint point;
            NativeMethods.ComputationalAPIXZPlaneGetNormalizedElectricField(GetInstance(), t, x, y, z, &point);
            return ManagedWrappersMarshal.GetPointFFromComputationalPoint(&point);
        }

        unsafe public float XZPlaneGetNormalizedMagneticField(double t, double x, double y, double z)
        {
            return (float)NativeMethods.ComputationalAPIXZPlaneGetNormalizedMagneticField(GetInstance(), t, x, y, z);
        }

        unsafe public PointF[] PlotIntensity(UInt32 pointsNumber)
        {
            uint count;
            // The array length follows the count the native side writes back, not pointsNumber.
            Math.ComputationalPoint* points = NativeMethods.ComputationalAPIPlotIntensity(GetInstance(), pointsNumber, &count);
            return GetPointFArray(points, count);
        }

        /// <summary>
        /// Reads count consecutive native points, starting at points, by pointer offset (points +
        /// i) and copies each one's x and y into a new PointF array. A count of 0 returns an empty
        /// array without reading any memory.
        /// </summary>
        unsafe private static PointF[] GetPointFArray(Math.ComputationalPoint* points, uint count)
        {
            PointF[] result = new PointF[count];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = ManagedWrappersMarshal.GetPointFFromComputationalPoint(points + i);
            }
            return result;
        }

    }
}
