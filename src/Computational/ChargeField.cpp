#include "ChargeField.h"

#include <cmath>

namespace Computational
{
    ChargeField::ChargeField(double charge, double amplitude, double circularFrequency)
        : charge_(charge), amplitude_(amplitude), circularFrequency_(circularFrequency)
    {
    }

    double ChargeField::ZCoordinate(double t) const
    {
        return amplitude_ * ZCoordinateNormalized(t);
    }

    double ChargeField::ZCoordinateNormalized(double t) const
    {
        return std::sin(circularFrequency_ * t);
    }

    Math::ComputationalPoint ChargeField::ElectricFieldNormalized(double t, double x, double z) const
    {
        double dz = z - ZCoordinate(t);
        double r = std::sqrt(x * x + dz * dz);
        if (r == 0)
        {
            return { 0, 0 };
        }
        return { x / r, dz / r };
    }

    double ChargeField::MagneticField(double t, double x, double z) const
    {
        double dz = z - ZCoordinate(t);
        double r = std::sqrt(x * x + dz * dz);
        if (r == 0)
        {
            return 0;
        }
        double speed = amplitude_ * circularFrequency_ * std::cos(circularFrequency_ * t);
        return charge_ * speed * x / (r * r * r);
    }

    double ChargeField::MagneticFieldAmplitude(double t, double x, double z) const
    {
        double dz = z - ZCoordinate(t);
        double r2 = x * x + dz * dz;
        return r2 != 0 ? charge_ * amplitude_ * circularFrequency_ / r2 : 0;
    }
}
