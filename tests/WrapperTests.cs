/*
 * Checks the managed computational wrappers numerically, building each one the way the problems do
 * and comparing its results with closed-form values. CreateApi fixes the wave data and an XY plane
 * at a given height, so every later call on that instance depends on those two setups having been
 * made first. K, Length and AssertClose supply the expected amplitude factor, vector length and a
 * tolerance that is relative for values above one and absolute below. ChargeField and
 * ProjectedFieldsWrapper are tested separately from ComputationalAPI, each through its own
 * constructor arguments.
 */
using System;
using System.Drawing;
using System.Linq;
using ManagedWrappers;
using Xunit;

namespace EMOscillator.Tests
{
    /// <summary>
    /// The wrappers, called as the problems call them, against shared/physics.md.
    /// </summary>
    public class WrapperTests
    {
        /// <summary>
        /// With these values K = 1.5² / 50² = 2.25 / 2500 = 0.0009.
        /// </summary>
        private const double Omega = 1.5, Speed = 50, Precision = 1e-4;

        /// <summary>
        /// SetWaveData and SetUpXYPlane both run before any result is read, so the plane height
        /// given here shapes every XY radius and amplitude in that test.
        /// </summary>
        private static ComputationalAPI CreateApi(double height = 0)
        {
            var api = new ComputationalAPI();
            api.SetWaveData(Omega, Speed);
            api.SetUpXYPlane(height, 1.0);
            return api;
        }

        private static double K
        {
            get { return Omega * Omega / (Speed * Speed); }
        }

        private static double Length(PointF vector)
        {
            return Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y);
        }

        /// <summary>
        /// The tolerance scales with the expected value once it exceeds one, so 1e-4 means relative
        /// error for large values and absolute error for small ones.
        /// </summary>
        private static void AssertClose(double expected, double actual, double tolerance = Precision)
        {
            Assert.True(Math.Abs(expected - actual) <= tolerance * Math.Max(1, Math.Abs(expected)), "expected " + expected + ", got " + actual);
        }

        [Fact]
        public void OnTheWaveFront_EIsAcrossTheRadius_BAcrossE_AndEEqualsCTimesB_AndNothingBeforeTheFront()
        {
            var api = CreateApi();
            // r = √(60² + 80²) = 100, and t is 0.3 past the moment r / Speed = 2 when the front
            // reaches the point.
            double x = 60, z = 80, r = 100, t = r / Speed + 0.3;

            PointF e = api.XZPlaneGetElectricField(t, x, 0, z);
            float b = api.XZPlaneGetMagneticField(t, x, 0, z);
            // The phase lags by the travel time r / Speed, so here it is Omega · 0.3 = 0.45.
            double cosPhase = Math.Cos(Omega * (t - r / Speed));

            // The dot product of E with the radius vector (60, 80) is zero, so E is across the
            // radius.
            Assert.InRange(Math.Abs(e.X * x + e.Y * z), 0, 1e-9);
            AssertClose(Length(e), Speed * Math.Abs(b));
            // The amplitude falls as (x / r) / r, so it vanishes on the z axis and at large
            // distance.
            AssertClose(K * (x / r) / r * Math.Abs(cosPhase), Length(e));
            PointF normalized = api.XZPlaneGetNormalizedElectricField(t, x, 0, z);
            AssertClose(x / r * Math.Abs(cosPhase), Length(normalized));
            AssertClose(-x / r * cosPhase, api.XZPlaneGetNormalizedMagneticField(t, x, 0, z));

            // 0.01 before the front arrives, so both fields are exactly zero.
            double before = r / Speed - 0.01;
            Assert.Equal(PointF.Empty, api.XZPlaneGetElectricField(before, x, 0, z));
            Assert.Equal(0f, api.XZPlaneGetMagneticField(before, x, 0, z));
            // At the origin the amplitude is zero rather than infinite.
            Assert.Equal(PointF.Empty, api.XZPlaneGetElectricAmplitude(0, 0, 0));
        }

        [Fact]
        public void Intensity_FollowsSinSquaredTheta_AndThePlotStartsAtOneZero()
        {
            var api = CreateApi();
            // θ is measured from the z axis, as the point (r sin θ, 0, r cos θ) below shows.
            double r = 200, theta = Math.PI / 6;

            double equator = api.GetIntensity(r, 0, 0);
            AssertClose(K * K / Speed / 2 / (r * r), equator);
            // sin²(π/6) = 0.25, so the intensity at 30° from the axis is a quarter of the
            // equatorial one at the same distance.
            AssertClose(0.25 * equator, api.GetIntensity(r * Math.Sin(theta), 0, r * Math.Cos(theta)));
            AssertClose(0, api.GetIntensity(0, 0, r));
            AssertClose(0.25 * api.GetIntensityForDirection(Math.PI / 2), api.GetIntensityForDirection(theta));
            // The direction form equals the intensity at unit distance on the x axis.
            AssertClose(api.GetIntensity(1, 0, 0), api.GetIntensityForDirection(Math.PI / 2));

            // Seven points cover a full turn in steps of π/3, so the last point returns to (1, 0)
            // up to rounding.
            PointF[] plot = api.PlotIntensity(7);
            Assert.Equal(7, plot.Length);
            Assert.Equal(new PointF(1, 0), plot[0]);
            Assert.Equal(new PointF(1, 0), new PointF((float)Math.Round(plot[6].X, 5), (float)Math.Round(plot[6].Y, 5)));
            // Point 1 lies at angle π/3 with radius cos²(π/3), so its coordinates are cos³ and
            // cos² · sin.
            AssertClose(Math.Pow(Math.Cos(Math.PI / 3), 3), plot[1].X);
            AssertClose(Math.Pow(Math.Cos(Math.PI / 3), 2) * Math.Sin(Math.PI / 3), plot[1].Y);
        }

        [Fact]
        public void PhaseSurfaceRadii_GrowWithTheFront_AndTheXYCircleAppearsOnceTheFrontPassesThePlane()
        {
            // The XY plane sits at height 60, so the front reaches it only once its radius passes
            // 60.
            var api = CreateApi(height: 60);

            api.CalculatePhaseSurface(1.0);
            Assert.Equal(50f, api.XZPlanePhaseSurfaceRadius());
            // At t = 1 the radius is 50 < 60, so the front does not yet cross the plane and the XY
            // radius is zero.
            Assert.Equal(0f, api.XYPlanePhaseSurfaceRadius());

            api.CalculatePhaseSurface(2.0);
            Assert.Equal(100f, api.XZPlanePhaseSurfaceRadius());
            // At t = 2 the radius is 100 and the section at height 60 is √(100² − 60²) = 80.
            Assert.Equal(80f, api.XYPlanePhaseSurfaceRadius());

            // A negative time gives no front, not a negative radius.
            api.CalculatePhaseSurface(-1.0);
            Assert.Equal(0f, api.XZPlanePhaseSurfaceRadius());
        }

        [Fact]
        public void EqualIntensityRadii_LieOnTheSurfaceOfThatIntensity()
        {
            var api = CreateApi(height: 20);
            // The target intensity is the equatorial one at distance 150.
            double intensity = api.GetIntensity(150, 0, 0);
            api.CalculateEqualIntensitySurface(intensity);

            // the XZ section: two circles of radius R/2 centred at (±R/2, 0)
            double half = api.XZPlaneEqualIntensitySurfaceRadius();
            // The XZ section circles have radius R / 2 = 150 / 2 = 75.
            AssertClose(75, half);
            double angle = 1.0;
            // A point at angle 1 on the circle centred at (75, 0) gives the same intensity,
            // confirming the shape.
            AssertClose(intensity, api.GetIntensity(half + half * Math.Cos(angle), 0, half * Math.Sin(angle)));

            double inner = api.XYPlaneEqualIntensitySurfaceInnerRadius();
            double outer = api.XYPlaneEqualIntensitySurfaceOuterRadius();
            Assert.True(inner < outer);
            // The inner radius is measured along x and the outer along y at height 20; both meet
            // the target intensity.
            AssertClose(intensity, api.GetIntensity(inner, 0, 20));
            AssertClose(intensity, api.GetIntensity(0, outer, 20));

            api.SetUpXYPlane(100, 1.0);
            api.CalculateEqualIntensitySurface(intensity);
            // At height 100 the plane misses the surface of that intensity, so the inner radius is
            // zero.
            Assert.Equal(0f, api.XYPlaneEqualIntensitySurfaceInnerRadius());
            // Zero intensity gives a zero XZ radius rather than an unbounded one.
            api.CalculateEqualIntensitySurface(0);
            Assert.Equal(0f, api.XZPlaneEqualIntensitySurfaceRadius());
        }

        [Fact]
        public void FieldAmplitudes_StartOnPlusX_WithTheLargestAmplitude()
        {
            var api = CreateApi(height: 30);
            api.CalculatePhaseSurface(1.0);
            // Eight XZ origins and twelve XY origins are placed around the front at t = 1, of
            // radius 50.
            api.CalculateFieldAmplitudes(8, 12);

            PointF[] origins = api.XZPlaneGetAmplitudesOriginPoints();
            PointF[] electric = api.XZPlaneGetElectricAmplitudes();
            float max = -1;
            float[] magnetic = api.XZPlaneGetMagneticAmplitudes(ref max);
            Assert.Equal(8, origins.Length);
            // The first origin is on +x and the third is a quarter turn on, since eight points are
            // 45° apart.
            Assert.Equal(new PointF(50, 0), origins[0]);
            AssertClose(0, origins[2].X);
            AssertClose(50, origins[2].Y);
            Assert.True(electric.All(v => Length(v) <= Length(electric[0])));
            // On the equator at radius 50, E points along z with size K / 50.
            AssertClose(K / 50, electric[0].Y);
            Assert.Equal(Math.Abs(magnetic[0]), max);
            Assert.Equal(magnetic.Max(Math.Abs), max);

            PointF[] xyOrigins = api.XYPlaneGetAmplitudesOriginPoints();
            PointF[] xyMagnetic = api.XYPlaneGetMagneticAmplitudes();
            Assert.Equal(12, xyMagnetic.Length);
            Assert.Equal(new PointF(40, 0), xyOrigins[0]);
            // In XY at height 30 the front radius is √(50² − 30²) = 40, and B at (40, 0) is −K /
            // Speed · 40 / 2500.
            AssertClose(-K / Speed * 40 / 2500, xyMagnetic[0].Y);
            AssertClose(0, xyMagnetic[0].X);

            // Zero counts give empty arrays and reset the reported maximum to zero.
            api.CalculateFieldAmplitudes(0, 0);
            Assert.Empty(api.XZPlaneGetAmplitudesOriginPoints());
            Assert.Empty(api.XZPlaneGetMagneticAmplitudes(ref max));
            Assert.Equal(0f, max);
        }

        [Fact]
        public void ChargeField_ElectricFieldPointsFromWhereTheChargeIsNow_AndMagneticStaysWithinOne()
        {
            // The constructor arguments act as charge 1, amplitude 30 and angular frequency 2, as
            // ZCoordinate = 30 · sin(2t) shows.
            var field = new ChargeField(1, 30, 2);
            double t = 0.4;
            // At t = 0.4 the charge is at 30 · sin 0.8 ≈ 21.52.
            double chargeZ = 30 * Math.Sin(2 * t);
            AssertClose(chargeZ, field.ZCoordinate(t));
            AssertClose(Math.Sin(2 * t), field.ZCoordinateNormalized(t));

            PointF e = field.ElectricFieldNormalized(t, 80, 30);
            double dz = 30 - chargeZ, length = Math.Sqrt(80 * 80 + dz * dz);
            AssertClose(80 / length, e.X);
            AssertClose(dz / length, e.Y);

            // B is the charge velocity 30 · 2 · cos(2t) times 80 over length³.
            AssertClose(30 * 2 * Math.Cos(2 * t) * 80 / Math.Pow(length, 3), field.MagneticField(t, 80, 30));
            AssertClose(60 / (length * length), field.MagneticFieldAmplitude(t, 80, 30));
            // Sampling four time units in quarter steps checks that the normalized B never leaves
            // [−1, 1].
            for (double time = 0; time < 4; time += 0.25)
            {
                Assert.InRange(field.MagneticFieldNormalized(time, 10, 5), -1f, 1f);
            }
        }

        [Fact]
        public void ProjectedFields_UseTheCabinetAxes_AndGivePoyntingAsEcrossB()
        {
            double q = 2, amplitude = 30, omega = 2, x = 50;
            // The centre offset (320, 300) is added to every projected point.
            var fields = new ProjectedFieldsWrapper(q, amplitude, omega, 320, 300);
            fields.SetObservationPoint(x, 0, 0);

            float axis = (float)(-Math.Sqrt(2) / 4);
            // Cabinet projection draws x at −√2/4 ≈ −0.354 on both screen axes, with y horizontal
            // and z vertical.
            Assert.Equal(new PointF(axis, axis), fields.XAxisDirection());
            Assert.Equal(new PointF(1, 0), fields.YAxisDirection());
            Assert.Equal(new PointF(0, 1), fields.ZAxisDirection());
            PointF observation = fields.GetObservationPoint();
            // The point (50, 0, 0) projects to (320 − 17.68, 300 − 17.68) ≈ (302.32, 282.32).
            AssertClose(320 + axis * x, observation.X);
            AssertClose(300 + axis * x, observation.Y);

            // at t = 0 the charge is at the origin and moves up at A·ω: E along x, B along y, E × B along z
            double speed = amplitude * omega;
            // B is q · v / x², with v = 30 · 2 = 60 and x = 50, pointing along the projected y
            // axis.
            PointF b = fields.GetProjectedMagneticField(0);
            AssertClose(q * speed / (x * x), b.X);
            AssertClose(0, b.Y);
            PointF poynting = fields.GetPointingVector(0);
            AssertClose(0, poynting.X);
            // The Poynting vector is q² · v / x⁴ along z, shown on the vertical screen axis.
            AssertClose(q * q * speed / Math.Pow(x, 4), poynting.Y);
            PointF derivative = fields.GetProjectedElectricFieldDerivative(0);
            AssertClose(0, derivative.X);
            AssertClose(-q * speed / Math.Pow(x, 3), derivative.Y);
        }
    }
}
