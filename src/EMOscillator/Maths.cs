using System;
using System.Drawing;

namespace EMOscillator {
    /// <summary>
    /// Трёхмерная точка.
    /// </summary>
    public struct PointF3D {
        /// <summary>
        /// Chaining to this() zero-fills the struct, which older C# requires before a constructor
        /// assigns auto-properties.
        /// </summary>
        public PointF3D(float x, float y, float z) : this() {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }


        /// <summary>
        /// X-координата точки.
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y-координата точки.
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// Z-координата точки.
        /// </summary>
        public float Z { get; set; }
    }


    /// <summary>
    /// Helper-класс для связывания с PointF.
    /// </summary>
    static class PointFHelpers {
        /// <summary>
        /// Находит длину радиус-вектора, соответствующего текущей точке.
        /// </summary>
        public static float GetLength(this PointF pnt) {
            // Squares summed in float, root taken in double: (3, 4) gives 5.
            return (float)Math.Sqrt(pnt.X * pnt.X + pnt.Y * pnt.Y);
        }

        public static PointF Scale(this PointF pnt, float ratio) {
            return new PointF(pnt.X * ratio, pnt.Y * ratio);
        }

        /// <summary>
        /// Not an extension; builds a new array and leaves the input unchanged.
        /// </summary>
        public static PointF[] Scale(PointF[] pnts, float ratio) {
            var result = new PointF[pnts.Length];
            for (int i = 0; i < pnts.Length; ++i) {
                result[i] = Scale(pnts[i], ratio);
            }
            return result;
        }
    }
}
