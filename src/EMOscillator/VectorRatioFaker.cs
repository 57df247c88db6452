/*
 * Scales a set of vectors or scalars by one shared ratio, so that the first element's size becomes
 * a length interpolated linearly from MaximumLength at NearbyDistance to MinimumLength at
 * FarDistance. SetFakeTransformations must run before either Fake method, because Faker is null
 * until it does.
 */
using System;
using System.Drawing;

namespace EMOscillator
{
    public class VectorRatioFaker
    {
        public float NearbyDistance { get; set; }
        public float FarDistance { get; set; }
        public float MinimumLength { get; set; }
        public float MaximumLength { get; set; }

        public Func<float, float, float> Faker { get; private set; }

        public void SetFakeTransformations()
        {
            // This difference is fixed when Faker is built, while the distances and MaximumLength
            // are read again on each call.
            float lengthDelta = MinimumLength - MaximumLength;
            Faker = (r, norm) => {
                // For example, with Nearby 10, Far 110, Max 50, Min 10 and r 60, the ratio is 0.5
                // and the target is 30, so a first norm of 15 gives a factor of 2.
                float distanceRatio = (r - NearbyDistance) / (FarDistance - NearbyDistance);
                return (MaximumLength + distanceRatio * lengthDelta) / norm;
            };
        }

        public PointF[] FakeVectors(float r, PointF[] vectors)
        {
            // Empty input returns the same array, not a copy.
            if (vectors.Length == 0)
            {
                return vectors;
            }

            return FakeVectors(r, vectors, vectors[0].GetLength());
        }

        private PointF[] FakeVectors(float r, PointF[] vectors, float norm)
        {
            var fakedVectors = new PointF[vectors.Length];
            float ratio = Faker(r, norm);

            for (int i = 0; i < fakedVectors.Length; i++)
            {
                fakedVectors[i] = vectors[i].Scale(ratio);
            }

            return fakedVectors;
        }

        public float[] FakeScalars(float r, float[] values)
        {
            if (values.Length == 0)
            {
                return values;
            }

            return FakeScalars(r, values, values[0]);
        }

        private float[] FakeScalars(float r, float[] values, float norm)
        {
            var fakedValues = new float[values.Length];
            float ratio = Faker(r, norm);

            for (int i = 0; i < fakedValues.Length; i++)
            {
                fakedValues[i] = values[i] * ratio;
            }

            return fakedValues;
        }
    }
}
