namespace ManagedWrappers
{
    using System;

    /// <summary>
    /// C++ ComputationalAPI wrapper class
    /// </summary>
    public partial class ComputationalAPI : ComputationalApiHandle
    {
        unsafe public void SetWaveData(double circularFrequency, double speed)
        {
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
            return NativeMethods.ComputationalAPIGetTime(GetInstance(), x, z);
        }

        unsafe public float GetIntensity(double x, double y, double z)
        {
            return (float)NativeMethods.ComputationalAPIGetIntensity(GetInstance(), x, y, z);
        }

        unsafe public double GetIntensityForDirection(double polarAngle)
        {
            return NativeMethods.ComputationalAPIGetIntensityForDirection(GetInstance(), polarAngle);
        }

    }
}
