#pragma once

#include "ComputationalPoint.h"

namespace Computational
{
    /// <summary>
    /// The fields of the oscillating charge at an observation point of the space,
    /// in the cabinet projection onto the screen
    /// </summary>
    class ProjectedChargeFields
    {
    public:
        ProjectedChargeFields(double charge, double amplitude, double circularFrequency, double offsetX, double offsetY);

        void SetObservationPoint(double x, double y, double z);

        Math::ComputationalPoint XAxisDirection() const;
        Math::ComputationalPoint YAxisDirection() const;
        Math::ComputationalPoint ZAxisDirection() const;
        Math::ComputationalPoint GetObservationPoint() const;
        Math::ComputationalPoint GetProjectedElectricFieldDerivative(double t) const;
        Math::ComputationalPoint GetProjectedMagneticField(double t) const;
        Math::ComputationalPoint GetPointingVector(double t) const;

    private:
        Math::ComputationalPoint Project(const Math::Vector3& v) const;
        /// <summary>
        /// The observation point less the position of the charge
        /// </summary>
        Math::Vector3 Distance(double t) const;
        Math::Vector3 Velocity(double t) const;
        Math::Vector3 ElectricField(double t) const;
        Math::Vector3 MagneticField(double t) const;

        double charge_;
        double amplitude_;
        double circularFrequency_;
        double offsetX_;
        double offsetY_;
        Math::Vector3 observationPoint_ = { 0, 0, 0 };
    };
}
