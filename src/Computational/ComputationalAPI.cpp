#include "ComputationalAPI.h"

#include <cmath>

namespace Computational
{
    static const double PI = 3.14159265358979323846;

    static double Length(double x, double y, double z)
    {
        return std::sqrt(x * x + y * y + z * z);
    }

    void ComputationalAPI::SetWaveData(double circularFrequency, double speed, double dipoleMoment)
    {
        circularFrequency_ = circularFrequency;
        speed_ = speed;
        dipoleMoment_ = dipoleMoment;
    }

    void ComputationalAPI::SetUpXYPlane(double height, double /*step: nothing reads it back*/)
    {
        xyPlaneHeight_ = height;
    }

    double ComputationalAPI::GetCurrentDipoleMoment(double t) const
    {
        return dipoleMoment_ * std::cos(circularFrequency_ * t);
    }

    void ComputationalAPI::CalculatePhaseSurface(double t)
    {
        xzPlanePhaseSurfaceRadius_ = t > 0 ? speed_ * t : 0;
        double height = std::fabs(xyPlaneHeight_);
        xyPlanePhaseSurfaceRadius_ = xzPlanePhaseSurfaceRadius_ > height
            ? std::sqrt(xzPlanePhaseSurfaceRadius_ * xzPlanePhaseSurfaceRadius_ - height * height)
            : 0;
    }

    void ComputationalAPI::CalculateEqualIntensitySurface(double intensity)
    {
        double k = RadiationFactor();
        equalIntensitySurfaceRadius_ = intensity > 0 ? std::sqrt(k * k / (2 * speed_ * intensity)) : 0;
    }

    void ComputationalAPI::CalculateFieldAmplitudes(unsigned xzPlanePoints, unsigned xyPlanePoints)
    {
        xzPlaneOrigins_.clear();
        xzPlaneElectricAmplitudes_.clear();
        xzPlaneMagneticAmplitudes_.clear();
        for (unsigned i = 0; i < xzPlanePoints; ++i)
        {
            double angle = 2 * PI * i / xzPlanePoints;
            double x = xzPlanePhaseSurfaceRadius_ * std::cos(angle);
            double z = xzPlanePhaseSurfaceRadius_ * std::sin(angle);
            Math::Vector3 electric = ElectricAmplitude(x, 0, z);
            xzPlaneOrigins_.push_back({ x, z });
            xzPlaneElectricAmplitudes_.push_back({ electric.x, electric.z });
            xzPlaneMagneticAmplitudes_.push_back(MagneticAmplitude(x, 0, z).y);
        }

        xyPlaneOrigins_.clear();
        xyPlaneMagneticAmplitudes_.clear();
        for (unsigned i = 0; i < xyPlanePoints; ++i)
        {
            double angle = 2 * PI * i / xyPlanePoints;
            double x = xyPlanePhaseSurfaceRadius_ * std::cos(angle);
            double y = xyPlanePhaseSurfaceRadius_ * std::sin(angle);
            Math::Vector3 magnetic = MagneticAmplitude(x, y, xyPlaneHeight_);
            xyPlaneOrigins_.push_back({ x, y });
            xyPlaneMagneticAmplitudes_.push_back({ magnetic.x, magnetic.y });
        }
    }

    double ComputationalAPI::XZPlaneEqualIntensitySurfaceRadius() const
    {
        return equalIntensitySurfaceRadius_ / 2;
    }

    double ComputationalAPI::XYPlaneEqualIntensitySurfaceInnerRadius() const
    {
        double r = equalIntensitySurfaceRadius_, h = xyPlaneHeight_;
        return r >= 2 * std::fabs(h) ? (r - std::sqrt(r * r - 4 * h * h)) / 2 : 0;
    }

    double ComputationalAPI::XYPlaneEqualIntensitySurfaceOuterRadius() const
    {
        double r = equalIntensitySurfaceRadius_, h = xyPlaneHeight_;
        return r >= 2 * std::fabs(h) ? (r + std::sqrt(r * r - 4 * h * h)) / 2 : 0;
    }

    Math::ComputationalPoint ComputationalAPI::XZPlaneGetElectricAmplitude(double x, double y, double z) const
    {
        Math::Vector3 electric = ElectricAmplitude(x, y, z);
        return { electric.x, electric.z };
    }

    double ComputationalAPI::XZPlaneGetMagneticAmplitude(double x, double y, double z) const
    {
        Math::Vector3 magnetic = MagneticAmplitude(x, y, z);
        return std::sqrt(magnetic.Dot(magnetic));
    }

    Math::ComputationalPoint ComputationalAPI::XZPlaneGetElectricField(double t, double x, double y, double z) const
    {
        Math::Vector3 electric = ElectricAmplitude(x, y, z) * PhaseFactor(t, x, y, z);
        return { electric.x, electric.z };
    }

    double ComputationalAPI::XZPlaneGetMagneticField(double t, double x, double y, double z) const
    {
        return MagneticAmplitude(x, y, z).y * PhaseFactor(t, x, y, z);
    }

    Math::ComputationalPoint ComputationalAPI::XZPlaneGetNormalizedElectricField(double t, double x, double y, double z) const
    {
        double ratio = Length(x, y, z) / RadiationFactor();
        Math::ComputationalPoint electric = XZPlaneGetElectricField(t, x, y, z);
        return { electric.xcoord_ * ratio, electric.ycoord_ * ratio };
    }

    double ComputationalAPI::XZPlaneGetNormalizedMagneticField(double t, double x, double y, double z) const
    {
        return XZPlaneGetMagneticField(t, x, y, z) * speed_ * Length(x, y, z) / RadiationFactor();
    }

    double ComputationalAPI::GetTime(double x, double z) const
    {
        return std::sqrt(x * x + z * z) / speed_;
    }

    double ComputationalAPI::GetIntensity(double x, double y, double z) const
    {
        Math::Vector3 electric = ElectricAmplitude(x, y, z);
        Math::Vector3 magnetic = MagneticAmplitude(x, y, z);
        return std::sqrt(electric.Dot(electric)) * std::sqrt(magnetic.Dot(magnetic)) / 2;
    }

    double ComputationalAPI::GetIntensityForDirection(double polarAngle) const
    {
        double k = RadiationFactor();
        double sine = std::sin(polarAngle);
        return k * k / speed_ * sine * sine / 2;
    }

    const std::vector<Math::ComputationalPoint>& ComputationalAPI::PlotIntensity(unsigned pointsNumber)
    {
        intensityPlot_.clear();
        for (unsigned i = 0; i < pointsNumber; ++i)
        {
            // the relative intensity sin^2(theta) at theta = pi/2 - angle
            double angle = pointsNumber > 1 ? 2 * PI * i / (pointsNumber - 1) : 0;
            double intensity = std::cos(angle) * std::cos(angle);
            intensityPlot_.push_back({ intensity * std::cos(angle), intensity * std::sin(angle) });
        }
        return intensityPlot_;
    }

    double ComputationalAPI::RadiationFactor() const
    {
        return dipoleMoment_ * circularFrequency_ * circularFrequency_ / (speed_ * speed_);
    }

    Math::Vector3 ComputationalAPI::ElectricAmplitude(double x, double y, double z) const
    {
        double r = Length(x, y, z);
        if (r == 0)
        {
            return { 0, 0, 0 };
        }
        double factor = RadiationFactor() / (r * r * r);
        return Math::Vector3{ -x * z, -y * z, x * x + y * y } * factor;
    }

    Math::Vector3 ComputationalAPI::MagneticAmplitude(double x, double y, double z) const
    {
        double r = Length(x, y, z);
        if (r == 0)
        {
            return { 0, 0, 0 };
        }
        double factor = RadiationFactor() / (speed_ * r * r);
        return Math::Vector3{ y, -x, 0 } * factor;
    }

    double ComputationalAPI::PhaseFactor(double t, double x, double y, double z) const
    {
        double delay = Length(x, y, z) / speed_;
        return t >= delay ? std::cos(circularFrequency_ * (t - delay)) : 0;
    }
}
