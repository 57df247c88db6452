/*
 * Declares the P/Invoke entry points of the native Computational library, grouped by native
 * object. Each of the three groups has a constructor returning a raw pointer to an opaque struct,
 * and every other function in that group takes that pointer as its first argument. Points cross
 * the boundary as ComputationalPoint, either written through a caller-supplied result pointer or
 * returned as a native array whose length comes back through a uint pointer. Every declaration
 * uses raw pointers, so callers need an unsafe context.
 */
using System.Runtime.InteropServices;
using Computational;
using ComputationalPoint = ManagedWrappers.Math.ComputationalPoint;

/// <summary>
/// P/Invoke declarations of the native Computational library
/// </summary>
internal static unsafe class NativeMethods
{
    /// <summary>
    /// This name has no extension; the runtime's native library probing adds the platform-specific
    /// file name.
    /// </summary>
    private const string Library = "Computational";

    /// <summary>
    /// The parameter is void*, and any of the typed opaque pointers converts to it implicitly.
    /// </summary>
    [DllImport(Library)] public static extern void Delete(void* instance);

    #region ComputationalAPI

    [DllImport(Library)] public static extern ComputationalAPI* ComputationalAPIConstructor();
    [DllImport(Library)] public static extern void ComputationalAPIDestructor(ComputationalAPI* api);
    /// <summary>
    /// No CallingConvention is given, so the platform default applies, and the native exports must
    /// use it.
    /// </summary>
    [DllImport(Library)] public static extern void ComputationalAPISetWaveData(ComputationalAPI* api, double circularFrequency, double speed, double dipoleMoment);
    [DllImport(Library)] public static extern void ComputationalAPISetUpXYPlane(ComputationalAPI* api, double height, double step);
    [DllImport(Library)] public static extern double ComputationalAPIGetCurrentDipoleMoment(ComputationalAPI* api, double t);
    [DllImport(Library)] public static extern void ComputationalAPICalculatePhaseSurface(ComputationalAPI* api, double t);
    [DllImport(Library)] public static extern void ComputationalAPICalculateEqualIntensitySurface(ComputationalAPI* api, double intensity);
    /// <summary>
    /// These are passed by value as 32-bit unsigned values.
    /// </summary>
    [DllImport(Library)] public static extern void ComputationalAPICalculateFieldAmplitudes(ComputationalAPI* api, uint xzPlanePoints, uint xyPlanePoints);
    [DllImport(Library)] public static extern double ComputationalAPIXZPlanePhaseSurfaceRadius(ComputationalAPI* api);
    [DllImport(Library)] public static extern double ComputationalAPIXYPlanePhaseSurfaceRadius(ComputationalAPI* api);
    [DllImport(Library)] public static extern double ComputationalAPIXZPlaneEqualIntensitySurfaceRadius(ComputationalAPI* api);
    [DllImport(Library)] public static extern double ComputationalAPIXYPlaneEqualIntensitySurfaceInnerRadius(ComputationalAPI* api);
    [DllImport(Library)] public static extern double ComputationalAPIXYPlaneEqualIntensitySurfaceOuterRadius(ComputationalAPI* api);
    [DllImport(Library)] public static extern double ComputationalAPIGetTime(ComputationalAPI* api, double x, double z);
    [DllImport(Library)] public static extern double ComputationalAPIGetIntensity(ComputationalAPI* api, double x, double y, double z);
    [DllImport(Library)] public static extern double ComputationalAPIGetIntensityForDirection(ComputationalAPI* api, double polarAngle);
    /// <summary>
    /// The count comes back through a pointer: pass the address of a local uint, then read that
    /// many points from the returned pointer.
    /// </summary>
    [DllImport(Library)] public static extern ComputationalPoint* ComputationalAPIXZPlaneGetAmplitudesOriginPoints(ComputationalAPI* api, uint* count);
    [DllImport(Library)] public static extern ComputationalPoint* ComputationalAPIXZPlaneGetElectricAmplitudes(ComputationalAPI* api, uint* count);
    /// <summary>
    /// This returns a plain double array, so its elements are 8 bytes, not 16.
    /// </summary>
    [DllImport(Library)] public static extern double* ComputationalAPIXZPlaneGetMagneticAmplitudes(ComputationalAPI* api, uint* count);
    [DllImport(Library)] public static extern ComputationalPoint* ComputationalAPIXYPlaneGetAmplitudesOriginPoints(ComputationalAPI* api, uint* count);
    [DllImport(Library)] public static extern ComputationalPoint* ComputationalAPIXYPlaneGetMagneticAmplitudes(ComputationalAPI* api, uint* count);
    /// <summary>
    /// The function returns void, so its value comes back only through the struct that result
    /// points at, for example the address of a local ComputationalPoint.
    /// </summary>
    [DllImport(Library)] public static extern void ComputationalAPIXZPlaneGetElectricAmplitude(ComputationalAPI* api, double x, double y, double z, ComputationalPoint* result);
    [DllImport(Library)] public static extern double ComputationalAPIXZPlaneGetMagneticAmplitude(ComputationalAPI* api, double x, double y, double z);
    [DllImport(Library)] public static extern void ComputationalAPIXZPlaneGetElectricField(ComputationalAPI* api, double t, double x, double y, double z, ComputationalPoint* result);
    [DllImport(Library)] public static extern double ComputationalAPIXZPlaneGetMagneticField(ComputationalAPI* api, double t, double x, double y, double z);
    [DllImport(Library)] public static extern void ComputationalAPIXZPlaneGetNormalizedElectricField(ComputationalAPI* api, double t, double x, double y, double z, ComputationalPoint* result);
    [DllImport(Library)] public static extern double ComputationalAPIXZPlaneGetNormalizedMagneticField(ComputationalAPI* api, double t, double x, double y, double z);
    /// <summary>
    /// This uses the same pattern: the requested number of points goes in, and the returned array's
    /// length comes out through count.
    /// </summary>
    [DllImport(Library)] public static extern ComputationalPoint* ComputationalAPIPlotIntensity(ComputationalAPI* api, uint pointsNumber, uint* count);

    #endregion

    #region ChargeField

    [DllImport(Library)] public static extern ChargeField* ChargeFieldConstructor(double charge, double amplitude, double circularFrequency);
    [DllImport(Library)] public static extern double ChargeFieldZCoordinate(ChargeField* field, double t);
    [DllImport(Library)] public static extern double ChargeFieldZCoordinateNormalized(ChargeField* field, double t);
    [DllImport(Library)] public static extern void ChargeFieldElectricFieldNormalized(ChargeField* field, double t, double x, double z, ComputationalPoint* result);
    [DllImport(Library)] public static extern double ChargeFieldMagneticField(ChargeField* field, double t, double x, double z);
    [DllImport(Library)] public static extern double ChargeFieldMagneticFieldAmplitude(ChargeField* field, double t, double x, double z);

    #endregion

    #region ProjectedChargeFields

    /// <summary>
    /// All five arguments are doubles and are positional, so swapping charge, amplitude or the
    /// offsets still compiles.
    /// </summary>
    [DllImport(Library)] public static extern ProjectedChargeFields* ProjectedChargeFieldsConstructor(double charge, double amplitude, double circularFrequency, double offsetX, double offsetY);
    /// <summary>
    /// The managed side keeps no copy of this point; ProjectedChargeFieldsGetObservationPoint reads
    /// it back from the native object.
    /// </summary>
    [DllImport(Library)] public static extern void ProjectedChargeFieldsSetObservationPoint(ProjectedChargeFields* fields, double x, double y, double z);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsXAxisDirection(ProjectedChargeFields* fields, ComputationalPoint* result);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsYAxisDirection(ProjectedChargeFields* fields, ComputationalPoint* result);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsZAxisDirection(ProjectedChargeFields* fields, ComputationalPoint* result);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsGetObservationPoint(ProjectedChargeFields* fields, ComputationalPoint* result);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsGetProjectedElectricFieldDerivative(ProjectedChargeFields* fields, double t, ComputationalPoint* result);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsGetProjectedMagneticField(ProjectedChargeFields* fields, double t, ComputationalPoint* result);
    [DllImport(Library)] public static extern void ProjectedChargeFieldsGetPointingVector(ProjectedChargeFields* fields, double t, ComputationalPoint* result);

    #endregion
}
