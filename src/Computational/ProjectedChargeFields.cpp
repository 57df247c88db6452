#include "ProjectedChargeFields.h"

#include <cmath>

namespace Computational
{
    static const double AXIS_X_PROJECTION = -std::sqrt(2.0) / 4;

    ProjectedChargeFields::ProjectedChargeFields(double charge, double amplitude, double circularFrequency, double offsetX, double offsetY)
        : charge_(charge), amplitude_(amplitude), circularFrequency_(circularFrequency), offsetX_(offsetX), offsetY_(offsetY)
    {
    }

    void ProjectedChargeFields::SetObservationPoint(double x, double y, double z)
    {
        observationPoint_ = { x, y, z };
    }

    Math::ComputationalPoint ProjectedChargeFields::XAxisDirection() const
    {
        return Project({ 1, 0, 0 });
    }

    Math::ComputationalPoint ProjectedChargeFields::YAxisDirection() const
    {
        return Project({ 0, 1, 0 });
    }

    Math::ComputationalPoint ProjectedChargeFields::ZAxisDirection() const
    {
        return Project({ 0, 0, 1 });
    }

    Math::ComputationalPoint ProjectedChargeFields::GetObservationPoint() const
    {
        Math::ComputationalPoint point = Project(observationPoint_);
        return { point.xcoord_ + offsetX_, point.ycoord_ + offsetY_ };
    }

    Math::ComputationalPoint ProjectedChargeFields::GetProjectedElectricFieldDerivative(double t) const
    {
        Math::Vector3 d = Distance(t), v = Velocity(t);
        double r = std::sqrt(d.Dot(d));
        if (r == 0)
        {
            return { 0, 0 };
        }
        double r3 = r * r * r;
        return Project((v * (-1 / r3) + d * (3 * d.Dot(v) / (r3 * r * r))) * charge_);
    }

    Math::ComputationalPoint ProjectedChargeFields::GetProjectedMagneticField(double t) const
    {
        return Project(MagneticField(t));
    }

    Math::ComputationalPoint ProjectedChargeFields::GetPointingVector(double t) const
    {
        return Project(ElectricField(t).Cross(MagneticField(t)));
    }

    Math::ComputationalPoint ProjectedChargeFields::Project(const Math::Vector3& v) const
    {
        return { AXIS_X_PROJECTION * v.x + v.y, AXIS_X_PROJECTION * v.x + v.z };
    }

    Math::Vector3 ProjectedChargeFields::Distance(double t) const
    {
        return observationPoint_ - Math::Vector3{ 0, 0, amplitude_ * std::sin(circularFrequency_ * t) };
    }

    Math::Vector3 ProjectedChargeFields::Velocity(double t) const
    {
        return { 0, 0, amplitude_ * circularFrequency_ * std::cos(circularFrequency_ * t) };
    }

    Math::Vector3 ProjectedChargeFields::ElectricField(double t) const
    {
        Math::Vector3 d = Distance(t);
        double r = std::sqrt(d.Dot(d));
        return r != 0 ? d * (charge_ / (r * r * r)) : Math::Vector3{ 0, 0, 0 };
    }

    Math::Vector3 ProjectedChargeFields::MagneticField(double t) const
    {
        Math::Vector3 d = Distance(t);
        double r = std::sqrt(d.Dot(d));
        return r != 0 ? Velocity(t).Cross(d) * (charge_ / (r * r * r)) : Math::Vector3{ 0, 0, 0 };
    }
}
