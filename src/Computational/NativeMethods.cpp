// The C entry points that ManagedWrappers' NativeMethods calls through P/Invoke.
// A wrapper frees a native object with Delete, which releases the memory only:
// ComputationalAPI's wrapper calls ComputationalAPIDestructor before it.

#include <new>

#include "ChargeField.h"
#include "ComputationalAPI.h"
#include "ProjectedChargeFields.h"

using Computational::ChargeField;
using Computational::ComputationalAPI;
using Computational::ProjectedChargeFields;
using Math::ComputationalPoint;

template <typename T>
static const T* ListOf(const std::vector<T>& list, unsigned* count)
{
    *count = static_cast<unsigned>(list.size());
    return list.data();
}

extern "C"
{
    void Delete(void* instance) { ::operator delete(instance); }

    // ComputationalAPI
    ComputationalAPI* ComputationalAPIConstructor() { return new ComputationalAPI(); }
    void ComputationalAPIDestructor(ComputationalAPI* api) { api->~ComputationalAPI(); }
    void ComputationalAPISetWaveData(ComputationalAPI* api, double circularFrequency, double speed, double dipoleMoment) { api->SetWaveData(circularFrequency, speed, dipoleMoment); }
    void ComputationalAPISetUpXYPlane(ComputationalAPI* api, double height, double step) { api->SetUpXYPlane(height, step); }
    double ComputationalAPIGetCurrentDipoleMoment(ComputationalAPI* api, double t) { return api->GetCurrentDipoleMoment(t); }
    void ComputationalAPICalculatePhaseSurface(ComputationalAPI* api, double t) { api->CalculatePhaseSurface(t); }
    void ComputationalAPICalculateEqualIntensitySurface(ComputationalAPI* api, double intensity) { api->CalculateEqualIntensitySurface(intensity); }
    void ComputationalAPICalculateFieldAmplitudes(ComputationalAPI* api, unsigned xzPlanePoints, unsigned xyPlanePoints) { api->CalculateFieldAmplitudes(xzPlanePoints, xyPlanePoints); }
    double ComputationalAPIXZPlanePhaseSurfaceRadius(ComputationalAPI* api) { return api->XZPlanePhaseSurfaceRadius(); }
    double ComputationalAPIXYPlanePhaseSurfaceRadius(ComputationalAPI* api) { return api->XYPlanePhaseSurfaceRadius(); }
    double ComputationalAPIXZPlaneEqualIntensitySurfaceRadius(ComputationalAPI* api) { return api->XZPlaneEqualIntensitySurfaceRadius(); }
    double ComputationalAPIXYPlaneEqualIntensitySurfaceInnerRadius(ComputationalAPI* api) { return api->XYPlaneEqualIntensitySurfaceInnerRadius(); }
    double ComputationalAPIXYPlaneEqualIntensitySurfaceOuterRadius(ComputationalAPI* api) { return api->XYPlaneEqualIntensitySurfaceOuterRadius(); }
    double ComputationalAPIGetTime(ComputationalAPI* api, double x, double z) { return api->GetTime(x, z); }
    double ComputationalAPIGetIntensity(ComputationalAPI* api, double x, double y, double z) { return api->GetIntensity(x, y, z); }
    double ComputationalAPIGetIntensityForDirection(ComputationalAPI* api, double polarAngle) { return api->GetIntensityForDirection(polarAngle); }
    const ComputationalPoint* ComputationalAPIXZPlaneGetAmplitudesOriginPoints(ComputationalAPI* api, unsigned* count) { return ListOf(api->XZPlaneAmplitudesOriginPoints(), count); }
    const ComputationalPoint* ComputationalAPIXZPlaneGetElectricAmplitudes(ComputationalAPI* api, unsigned* count) { return ListOf(api->XZPlaneElectricAmplitudes(), count); }
    const double* ComputationalAPIXZPlaneGetMagneticAmplitudes(ComputationalAPI* api, unsigned* count) { return ListOf(api->XZPlaneMagneticAmplitudes(), count); }
    const ComputationalPoint* ComputationalAPIXYPlaneGetAmplitudesOriginPoints(ComputationalAPI* api, unsigned* count) { return ListOf(api->XYPlaneAmplitudesOriginPoints(), count); }
    const ComputationalPoint* ComputationalAPIXYPlaneGetMagneticAmplitudes(ComputationalAPI* api, unsigned* count) { return ListOf(api->XYPlaneMagneticAmplitudes(), count); }
    void ComputationalAPIXZPlaneGetElectricAmplitude(ComputationalAPI* api, double x, double y, double z, ComputationalPoint* result) { *result = api->XZPlaneGetElectricAmplitude(x, y, z); }
    double ComputationalAPIXZPlaneGetMagneticAmplitude(ComputationalAPI* api, double x, double y, double z) { return api->XZPlaneGetMagneticAmplitude(x, y, z); }
    void ComputationalAPIXZPlaneGetElectricField(ComputationalAPI* api, double t, double x, double y, double z, ComputationalPoint* result) { *result = api->XZPlaneGetElectricField(t, x, y, z); }
    double ComputationalAPIXZPlaneGetMagneticField(ComputationalAPI* api, double t, double x, double y, double z) { return api->XZPlaneGetMagneticField(t, x, y, z); }
    void ComputationalAPIXZPlaneGetNormalizedElectricField(ComputationalAPI* api, double t, double x, double y, double z, ComputationalPoint* result) { *result = api->XZPlaneGetNormalizedElectricField(t, x, y, z); }
    double ComputationalAPIXZPlaneGetNormalizedMagneticField(ComputationalAPI* api, double t, double x, double y, double z) { return api->XZPlaneGetNormalizedMagneticField(t, x, y, z); }
    const ComputationalPoint* ComputationalAPIPlotIntensity(ComputationalAPI* api, unsigned pointsNumber, unsigned* count) { return ListOf(api->PlotIntensity(pointsNumber), count); }

    // ChargeField
    ChargeField* ChargeFieldConstructor(double charge, double amplitude, double circularFrequency) { return new ChargeField(charge, amplitude, circularFrequency); }
    double ChargeFieldZCoordinate(ChargeField* field, double t) { return field->ZCoordinate(t); }
    double ChargeFieldZCoordinateNormalized(ChargeField* field, double t) { return field->ZCoordinateNormalized(t); }
    void ChargeFieldElectricFieldNormalized(ChargeField* field, double t, double x, double z, ComputationalPoint* result) { *result = field->ElectricFieldNormalized(t, x, z); }
    double ChargeFieldMagneticField(ChargeField* field, double t, double x, double z) { return field->MagneticField(t, x, z); }
    double ChargeFieldMagneticFieldAmplitude(ChargeField* field, double t, double x, double z) { return field->MagneticFieldAmplitude(t, x, z); }

    // ProjectedChargeFields
    ProjectedChargeFields* ProjectedChargeFieldsConstructor(double charge, double amplitude, double circularFrequency, double offsetX, double offsetY) { return new ProjectedChargeFields(charge, amplitude, circularFrequency, offsetX, offsetY); }
    void ProjectedChargeFieldsSetObservationPoint(ProjectedChargeFields* fields, double x, double y, double z) { fields->SetObservationPoint(x, y, z); }
    void ProjectedChargeFieldsXAxisDirection(ProjectedChargeFields* fields, ComputationalPoint* result) { *result = fields->XAxisDirection(); }
    void ProjectedChargeFieldsYAxisDirection(ProjectedChargeFields* fields, ComputationalPoint* result) { *result = fields->YAxisDirection(); }
    void ProjectedChargeFieldsZAxisDirection(ProjectedChargeFields* fields, ComputationalPoint* result) { *result = fields->ZAxisDirection(); }
    void ProjectedChargeFieldsGetObservationPoint(ProjectedChargeFields* fields, ComputationalPoint* result) { *result = fields->GetObservationPoint(); }
    void ProjectedChargeFieldsGetProjectedElectricFieldDerivative(ProjectedChargeFields* fields, double t, ComputationalPoint* result) { *result = fields->GetProjectedElectricFieldDerivative(t); }
    void ProjectedChargeFieldsGetProjectedMagneticField(ProjectedChargeFields* fields, double t, ComputationalPoint* result) { *result = fields->GetProjectedMagneticField(t); }
    void ProjectedChargeFieldsGetPointingVector(ProjectedChargeFields* fields, double t, ComputationalPoint* result) { *result = fields->GetPointingVector(t); }
}
