#pragma once

#include <vector>
#include "ComputationalPoint.h"

namespace Computational
{
    /// <summary>
    /// The field of an oscillating dipole p(t) = p0 cos(wt) that points along z at the origin
    /// </summary>
    class ComputationalAPI
    {
    public:
        void SetWaveData(double circularFrequency, double speed, double dipoleMoment);
        void SetUpXYPlane(double height, double step);
        double GetCurrentDipoleMoment(double t) const;

        void CalculatePhaseSurface(double t);
        void CalculateEqualIntensitySurface(double intensity);
        void CalculateFieldAmplitudes(unsigned xzPlanePoints, unsigned xyPlanePoints);

        double XZPlanePhaseSurfaceRadius() const { return xzPlanePhaseSurfaceRadius_; }
        double XYPlanePhaseSurfaceRadius() const { return xyPlanePhaseSurfaceRadius_; }
        double XZPlaneEqualIntensitySurfaceRadius() const;
        double XYPlaneEqualIntensitySurfaceInnerRadius() const;
        double XYPlaneEqualIntensitySurfaceOuterRadius() const;

        const std::vector<Math::ComputationalPoint>& XZPlaneAmplitudesOriginPoints() const { return xzPlaneOrigins_; }
        const std::vector<Math::ComputationalPoint>& XZPlaneElectricAmplitudes() const { return xzPlaneElectricAmplitudes_; }
        const std::vector<double>& XZPlaneMagneticAmplitudes() const { return xzPlaneMagneticAmplitudes_; }
        const std::vector<Math::ComputationalPoint>& XYPlaneAmplitudesOriginPoints() const { return xyPlaneOrigins_; }
        const std::vector<Math::ComputationalPoint>& XYPlaneMagneticAmplitudes() const { return xyPlaneMagneticAmplitudes_; }

        Math::ComputationalPoint XZPlaneGetElectricAmplitude(double x, double y, double z) const;
        double XZPlaneGetMagneticAmplitude(double x, double y, double z) const;
        Math::ComputationalPoint XZPlaneGetElectricField(double t, double x, double y, double z) const;
        double XZPlaneGetMagneticField(double t, double x, double y, double z) const;
        Math::ComputationalPoint XZPlaneGetNormalizedElectricField(double t, double x, double y, double z) const;
        double XZPlaneGetNormalizedMagneticField(double t, double x, double y, double z) const;

        double GetTime(double x, double z) const;
        double GetIntensity(double x, double y, double z) const;
        double GetIntensityForDirection(double polarAngle) const;
        const std::vector<Math::ComputationalPoint>& PlotIntensity(unsigned pointsNumber);

    private:
        /// <summary>
        /// K = p0 w^2 / c^2
        /// </summary>
        double RadiationFactor() const;
        Math::Vector3 ElectricAmplitude(double x, double y, double z) const;
        Math::Vector3 MagneticAmplitude(double x, double y, double z) const;
        /// <summary>
        /// cos(w(t - r/c)) where the wave front has reached the point, else 0
        /// </summary>
        double PhaseFactor(double t, double x, double y, double z) const;

        double circularFrequency_ = 0;
        double speed_ = 1;
        double dipoleMoment_ = 0;
        double xyPlaneHeight_ = 0;
        double xzPlanePhaseSurfaceRadius_ = 0;
        double xyPlanePhaseSurfaceRadius_ = 0;
        double equalIntensitySurfaceRadius_ = 0;

        std::vector<Math::ComputationalPoint> xzPlaneOrigins_;
        std::vector<Math::ComputationalPoint> xzPlaneElectricAmplitudes_;
        std::vector<double> xzPlaneMagneticAmplitudes_;
        std::vector<Math::ComputationalPoint> xyPlaneOrigins_;
        std::vector<Math::ComputationalPoint> xyPlaneMagneticAmplitudes_;
        std::vector<Math::ComputationalPoint> intensityPlot_;
    };
}
