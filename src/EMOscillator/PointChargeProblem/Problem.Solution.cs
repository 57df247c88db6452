/*
 * Plain container for the results of one Solve pass. Problem.Solve writes it and PaintSolution
 * reads it. It holds the moved charge position and a Z value mapped to (n + 1) / 2. For each
 * observation point it keeps the electric field, its delayed base vector and their difference, the
 * magnetic field, the Poynting vector, and the Y of the difference together with its running
 * maximum.
 */
namespace EMOscillator.PointChargeProblem {
    public partial class Problem {

        /// <summary>
        /// Результат решения задачи.
        /// </summary>
        private partial class Solution {
        
            public System.Drawing.PointF ChargePosition { get; set; }

            public float ZCoordinateValue { get; set; }

            public System.Drawing.PointF ElectricField { get; set; }

            public System.Drawing.PointF ElectricFieldBaseVector { get; set; }

            public System.Drawing.PointF ElectricFieldDelta { get; set; }

            public float MagneticField { get; set; }
            
            public System.Drawing.PointF PoyntingVector { get; set; }

            /// <summary>
            /// Y component of ElectricFieldDelta, drawn in the XY projection.
            /// </summary>
            public float InvisibleElectricFieldDelta { get; set; }

            /// <summary>
            /// Only grows inside Solve. A click on the panel resets it to zero.
            /// </summary>
            public float InvisibleElectricFieldDeltaMaximum { get; set; }

            public System.Drawing.PointF SecondElectricField { get; set; }

            public System.Drawing.PointF SecondElectricFieldBaseVector { get; set; }

            public System.Drawing.PointF SecondElectricFieldDelta { get; set; }

            public float SecondMagneticField { get; set; }

            public System.Drawing.PointF SecondPoyntingVector { get; set; }

            public float SecondInvisibleElectricFieldDelta { get; set; }

            public float SecondInvisibleElectricFieldDeltaMaximum { get; set; }
        }
    }
}
