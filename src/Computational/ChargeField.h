#pragma once

#include "ComputationalPoint.h"

namespace Computational
{
    /// <summary>
    /// The field of the charge q that oscillates on the z axis: z(t) = A sin(wt)
    /// </summary>
    class ChargeField
    {
    public:
        ChargeField(double charge, double amplitude, double circularFrequency);

        double ZCoordinate(double t) const;
        double ZCoordinateNormalized(double t) const;
        Math::ComputationalPoint ElectricFieldNormalized(double t, double x, double z) const;
        double MagneticField(double t, double x, double z) const;
        double MagneticFieldAmplitude(double t, double x, double z) const;

    private:
        double charge_;
        double amplitude_;
        double circularFrequency_;
    };
}
