using System;
using System.Drawing;

namespace EMOscillator
{
    /// <summary>
    /// Holds pens and brushes built by the color setters. The draw methods need them, so every
    /// color must be set before drawing.
    /// </summary>
    class Visualisation
    {
        #region Constants

        public static readonly float LINE_WIDTH = 1;
        public static readonly float[] DASH_PATTERN = { 4, 2 };
        public static readonly float VECTOR_WIDTH = 2;
        public static readonly float THICKER_VECTOR_WIDTH = 4;
        public static readonly float AMPLITUDE_DIAGRAM_ELEMENT_WIDTH = 15;
        public static readonly double ARROW_CAP_ANGLE = 0.3;
        /// <summary>
        /// Precomputed for the arrow cap. 0.3 rad (about 17°) is the angle of each barb from the
        /// shaft.
        /// </summary>
        public static readonly float ARROW_CAP_ANGLE_SIN = (float)Math.Sin(ARROW_CAP_ANGLE);
        public static readonly float ARROW_CAP_ANGLE_COS = (float)Math.Cos(ARROW_CAP_ANGLE);
        public static readonly float ARROW_CAP_LENGTH = 7;
        public static readonly float OSC_HALF_LENGTH = 15;
        public static readonly float OSC_WIDTH = 10;
        public static readonly float CHARGE_RADIUS = 10;
        public static readonly float MIN_CHARGE_RADIUS = 3;
        public static readonly float INVISIBLE_VECTOR_RADIUS = 12;
        public static readonly int INVISIBLE_VECTOR_OUTLINE_ALPHA = 140;
        public static readonly int GHOST_VECTOR_ALPHA = 140;
        public static readonly float CHARGE_PLUS_WIDTH_PERCENT = 0.15f;
        public static readonly float CHARGE_PLUS_LENGTH_PERCENT = 0.6f;

        #endregion

        #region Fields

        private Pen linePen_;
        private Pen dashedLinePen_;
        private Pen electricPen_;
        private Pen thickerElectricPen_;
        private Pen invisibleElectricPen_;
        private Pen invisibleElectricOutlinePen_;
        private Pen magneticPen_;
        private Pen invisibleMagneticPen_;
        private Pen invisibleMagneticOutlinePen_;
        private Pen pointChargeElectricPen_;
        private Pen pointChargeGhostElectricPen_;
        private Pen invisiblePointChargeElectricPen_;
        private Pen invisiblePointChargeElectricOutlinePen_;
        private Pen poyntingVectorPen_;
        private Pen oscillatorPen_;
        private SolidBrush chargeBgBrush_;
        private SolidBrush invisibleElectricBrush_;
        private SolidBrush invisibleMagneticBrush_;
        private SolidBrush invisiblePointChargeElectricBrush_;
        private Color electricColor_;
        private Color magneticColor_;
        private Color intensityColor_;
        private Color bgColor_;

        #endregion
        #region Static fields

        /// <summary>
        /// Shared instance used by the problems. Its initializer runs every setter so no pen or
        /// brush is left null.
        /// </summary>
        private static readonly Visualisation default_ = new Visualisation
        {
            LineColor = Color.Gray,
            ElectricColor = Color.Red,
            MagneticColor = Color.Blue,
            IntensityColor = Color.DarkViolet,
            PointChargeElectricColor = Color.DarkOrange,
            PoyntingVectorColor = Color.Black,
            OscillatorColor = Color.Gray,
            ChargeColor = Color.DarkSlateGray,
            BgColor = Color.White
        };

        public static Visualisation Default
        {
            get { return default_; }
        }

        #endregion
        #region Settable properties
        
        /// <summary>
        /// Setter-only: assigning a color rebuilds the dependent pens, and there is nothing to read
        /// back.
        /// </summary>
        public Color LineColor 
        {
            set {
                linePen_ = new Pen(value, LINE_WIDTH);
                dashedLinePen_ = new Pen(value, LINE_WIDTH){ DashPattern = DASH_PATTERN };
            }
        }

        public Color ElectricColor
        {
            set {
                electricColor_ = value;
                electricPen_ = new Pen(value, VECTOR_WIDTH);
                thickerElectricPen_ = new Pen(value, THICKER_VECTOR_WIDTH);
                invisibleElectricBrush_ = new SolidBrush(value);
                invisibleElectricPen_ = new Pen(value, VECTOR_WIDTH);
                // Alpha 140 of 255 gives a semi-transparent 1-pixel outline for the circle
                // symbols.
                invisibleElectricOutlinePen_ = new Pen(Color.FromArgb(INVISIBLE_VECTOR_OUTLINE_ALPHA, value));
            }
        }

        public Color MagneticColor
        {
            set {
                magneticColor_ = value;
                magneticPen_ = new Pen(value, VECTOR_WIDTH);
                invisibleMagneticBrush_ = new SolidBrush(value);
                invisibleMagneticPen_ = new Pen(value, VECTOR_WIDTH);
                invisibleMagneticOutlinePen_ = new Pen(Color.FromArgb(INVISIBLE_VECTOR_OUTLINE_ALPHA, value));
            }
        }

        public Color IntensityColor
        {
            set {
                intensityColor_ = value;
            }
        }

        public Color PointChargeElectricColor
        {
            set {
                pointChargeElectricPen_ = new Pen(value, VECTOR_WIDTH){DashPattern = DASH_PATTERN};
                // The ghost is the same dashed pen at alpha 140, so the base vector reads as a
                // fainter copy.
                pointChargeGhostElectricPen_ = new Pen(Color.FromArgb(GHOST_VECTOR_ALPHA, value), VECTOR_WIDTH){ DashPattern = DASH_PATTERN };
                invisiblePointChargeElectricBrush_ = new SolidBrush(value);
                invisiblePointChargeElectricPen_ = new Pen(value, VECTOR_WIDTH);
                invisiblePointChargeElectricOutlinePen_ = new Pen(Color.FromArgb(INVISIBLE_VECTOR_OUTLINE_ALPHA, value));
            }
        }

        public Color PoyntingVectorColor
        {
            set {
                poyntingVectorPen_ = new Pen(value, VECTOR_WIDTH);
            }
        }

        public Color ChargeColor 
        {
            set {
                chargeBgBrush_ = new SolidBrush(value);
            }
        }

        public Color OscillatorColor
        {
            set {
                oscillatorPen_ = new Pen(value, OSC_WIDTH);
            }
        }

        public Color BgColor
        {
            set {
                bgColor_ = value;
            }
        }

        #endregion
        #region Drawing methods

        /// <summary>
        /// Draws surface between two concentric circles.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r">Inside radius</param>
        /// <param name="length">Width of the surface</param>
        public void DrawWaveLength(Graphics g, float r, float length)
        {
            float distOut = r + length;
            float diamOut = 2 * distOut;
            float distIn = r;
            float diamIn = 2 * r;

            // Order matters: the inner disc is painted after the outer one, leaving a white ring
            // of width length around the origin.
            g.FillEllipse(Brushes.White, -distOut, -distOut, diamOut, diamOut);
            g.FillEllipse(Brushes.Lavender, -distIn, -distIn, diamIn, diamIn);
        }

        public void DrawConnectorLine(Graphics g, PointF from, PointF to)
        {
            g.DrawLine(dashedLinePen_, from, to);
            // The head uses the solid pen so it is not dashed. Its direction is from → to.
            DrawVectorCap(g, linePen_, PointF.Subtract(to, new SizeF(from.X, from.Y)), to);
        }

        public void DrawPhaseSurface(Graphics g, float radius)
        {
            DrawPhaseSurface(g, PointF.Empty, radius);
        }

        public void DrawPhaseSurface(Graphics g, PointF pos, float radius)
        {
            float diameter = 2 * radius;
            g.DrawEllipse(linePen_, pos.X - radius, pos.Y - radius, diameter, diameter);
        }

        public void DrawIntensityCurve(Graphics g, PointF[] plot)
        {
            g.DrawBeziers(linePen_, plot);
        }

        public void DrawCurve(Graphics g, Pen pen, PointF[] plot)
        {
            g.DrawBeziers(pen, plot);
        }

        /// <summary>
        /// Draws one electric vector starting from given point.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="beginning">Origin point</param>
        /// <param name="vector">Vector to draw</param>
        public void DrawElectricVector(Graphics g, PointF beginning, PointF vector)
        {
            DrawVector(g, electricPen_, beginning, vector);
        }

        public void DrawPointChargeGhostElectricVector(Graphics g, PointF beginning, PointF vector)
        {
            DrawVector(g, pointChargeGhostElectricPen_, beginning, vector);
        }

        /// <summary>
        /// Draws one magnetic vector starting from given point.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="beginning">Origin point</param>
        /// <param name="vector">Vector to draw</param>
        public void DrawMagneticVector(Graphics g, PointF beginning, PointF vector)
        {
            DrawVector(g, magneticPen_, beginning, vector);
        }

        /// <summary>
        /// Draws one electric field vector for point charge diagram starting from given point.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="beginning">Origin point</param>
        /// <param name="vector">Vector to draw</param>
        public void DrawPointChargeElectricVector(Graphics g, PointF beginning, PointF vector)
        {
            DrawVector(g, pointChargeElectricPen_, beginning, vector);
        }

        public void DrawPoyntingVector(Graphics g, PointF beginning, PointF vector)
        {
            DrawVector(g, poyntingVectorPen_, beginning, vector);
        }

        /// <summary>
        /// Draws one vector starting from given point.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pen">Pen with given settings</param>
        /// <param name="beginning">Origin point</param>
        /// <param name="vector">Vector to draw</param>
        public void DrawVector(Graphics g, Pen pen, PointF beginning, PointF vector)
        {
            // A zero vector has no direction; the cap computation divides by its length.
            if (vector == PointF.Empty)
            {
                return;
            }
            PointF ending = PointF.Add(beginning, new SizeF(vector));
            g.DrawLine(pen, beginning, ending);
            DrawVectorCap(g, pen, vector, ending);
        }

        private void DrawVectorCap(Graphics g, Pen pen, PointF vector, PointF ending)
        {
            float vectorLength = vector.GetLength();
            float halfLength = vectorLength / 2;
            // The cap is at most half the vector. Example: length 10 gives a cap of 5 instead of
            // 7.
            float capLength = ARROW_CAP_LENGTH < halfLength ? ARROW_CAP_LENGTH : halfLength;
            float cos = vector.X / vectorLength;
            float sin = vector.Y / vectorLength;
            var capPoints = new PointF[] {
                    GetCapPartEnding(ending, cos, sin, capLength, -1),
                    ending,
                    GetCapPartEnding(ending, cos, sin, capLength, 1)
                };
            g.DrawLines(pen, capPoints);
        }

        /// <summary>
        /// Draws one vector starting from given point. Does not involve arrow cap.
        /// Used to draw connector line in Poynting vector diagram.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pen">Pen with given settings</param>
        /// <param name="beginning">Origin point</param>
        /// <param name="vector">Vector to draw</param>
        public void DrawVectorNC(Graphics g, Pen pen, PointF beginning, PointF vector)
        {
            PointF ending = PointF.Add(beginning, new SizeF(vector));
            g.DrawLine(pen, beginning, ending);
        }

        private static PointF GetCapPartEnding(PointF vecEnding, float cos, float sin, float length, float sign)
        {
            // Rotates the unit direction by ±ARROW_CAP_ANGLE and steps back from the tip by
            // length. Signs -1 and +1 give the two barbs.
            var capDifference = new SizeF(length * (cos * ARROW_CAP_ANGLE_COS - sign * sin * ARROW_CAP_ANGLE_SIN),
                                            length * (sin * ARROW_CAP_ANGLE_COS + sign * cos * ARROW_CAP_ANGLE_SIN));
            return PointF.Subtract(vecEnding, capDifference);
        }

        /// <summary>
        /// Draws several electrical vectors.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="vectors">Vector positions</param>
        /// <param name="origins">Origins</param>
        public void DrawElectricVectors(Graphics g, PointF[] vectors, PointF[] origins)
        {
            DrawVectors(g, electricPen_, vectors, origins);
        }

        /// <summary>
        /// Draws several electrical vectors, thicker than usual ones.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="vectors">Vector positions</param>
        /// <param name="origins">Origins</param>
        public void DrawThickerElectricVectors(Graphics g, PointF[] vectors, PointF[] origins)
        {
            DrawVectors(g, thickerElectricPen_, vectors, origins);
        }

        /// <summary>
        /// Draws several magnetic vectors.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="vectors">Vector positions</param>
        /// <param name="origins">Origins</param>
        public void DrawMagneticVectors(Graphics g, PointF[] vectors, PointF[] origins)
        {
            DrawVectors(g, magneticPen_, vectors, origins);
        }

        /// <summary>
        /// Draws an array of vectors originating from given points with given pen.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pen">Pen with given color</param>
        /// <param name="vectors"></param>
        /// <param name="origins"></param>
        private void DrawVectors(Graphics g, Pen pen, PointF[] vectors, PointF[] origins)
        {
            // Arrays of different lengths draw nothing at all.
            if (vectors.Length != origins.Length)
            {
                return;
            }
            for (int i = 0; i < origins.Length; i++)
            {
                DrawVector(g, pen, origins[i], vectors[i]);
            }
        }

        public void DrawInvisibleElectricVectors(Graphics g, float[] vectors, PointF[] origins, float norm)
        {
            // A zero norm would divide by zero in the radius, so nothing is drawn.
            if (norm == 0 || vectors.Length != origins.Length)
            {
                return;
            }
            for (int i = 0; i < origins.Length; i++)
            {
                DrawInvisibleElectricVector(g, origins[i], vectors[i], norm);
            }
        }

        public void DrawInvisibleMagneticVectors(Graphics g, float[] vectors, PointF[] origins, float norm)
        {
            if (norm == 0 || vectors.Length != origins.Length)
            {
                return;
            }
            for (int i = 0; i < origins.Length; i++)
            {
                DrawInvisibleMagneticVector(g, origins[i], vectors[i], norm);
            }
        }

        /// <summary>
        /// Draws one electric field vector for point charge diagram in invisible representation.
        /// This representation is using concentric circles.
        /// Circles size deterimines node point charge electric field size.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Origin point</param>
        /// <param name="value">Vector to draw</param>
        public void DrawInvisiblePointChargeElectricVector(Graphics g, PointF pos, float value, float norm)
        {
            DrawInvisibleVector(g, pos, invisiblePointChargeElectricOutlinePen_,
                                invisiblePointChargeElectricPen_, invisiblePointChargeElectricBrush_,
                                value, norm);
        }

        /// <summary>
        /// Draws one electric field vector in invisible representation.
        /// This representation is using concentric circles.
        /// Circles size deterimines node electric field size.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Origin point</param>
        /// <param name="value">Vector to draw</param>
        public void DrawInvisibleElectricVector(Graphics g, PointF pos, float value, float norm)
        {
            DrawInvisibleVector(g, pos, invisibleElectricOutlinePen_,
                                invisibleElectricPen_, invisibleElectricBrush_,
                                value, norm);
        }

        /// <summary>
        /// Draws one magnetic field vector in invisible representation.
        /// This representation is using concentric circles.
        /// Circles size deterimines node magnetic field size.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Origin point</param>
        /// <param name="value">Vector to draw</param>
        public void DrawInvisibleMagneticVector(Graphics g, PointF pos, float value, float norm)
        {
            DrawInvisibleVector(g, pos, invisibleMagneticOutlinePen_,
                                invisibleMagneticPen_, invisibleMagneticBrush_,
                                value, norm);
        }

        /// <summary>
        /// Draws one field vector in invisible representation.
        /// This representation is using concentric circles.
        /// Circles size deterimines node field size.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Origin point</param>
        /// <param name="value">Vector to draw</param>
        private void DrawInvisibleVector(Graphics g, PointF pos, Pen outlinePen, Pen pen, Brush brush,
                                        float value, float norm)
        {
            if (norm == 0)
            {
                return;
            }
            // Negative values get a circle with a cross (⊗); zero and positive values get a circle
            // with a filled dot (◉).
            if (value < 0)
            {
                DrawNegativeInvisibleVector(g, pos, outlinePen, pen, value, norm);
                return;
            }
            DrawPositiveInvisibleVector(g, pos, outlinePen, brush, value, norm);
        }

        private void DrawPositiveInvisibleVector(Graphics g, PointF pos, Pen outlinePen, Brush brush,
                                                float value, float norm)
        {
            float rate = value / norm;
            // The radius is 12 * value / norm, so value == norm gives 12. The inner dot's diameter
            // equals this radius.
            float radius = INVISIBLE_VECTOR_RADIUS * rate;
            float diameter = 2 * radius;

            float smallerRadius = radius / 2;
            g.DrawEllipse(outlinePen, pos.X - radius, pos.Y - radius, diameter, diameter);
            g.FillEllipse(brush, pos.X - smallerRadius, pos.Y - smallerRadius, radius, radius);
        }

        private void DrawNegativeInvisibleVector(Graphics g, PointF pos, Pen outlinePen, Pen pen,
                                                float value, float norm)
        {
            float rate = value / norm;
            float radius = INVISIBLE_VECTOR_RADIUS * rate;
            float diameter = radius * 2;
            // Offsets of radius*√2/2.5 per axis make each cross arm 0.8 of the radius long.
            // Example: radius 12 gives offsets of about 6.79 and arms of 9.6.
            float smallerRadius = (float)(radius * Math.Sqrt(2) / 2.5);

            g.DrawEllipse(outlinePen, pos.X - radius, pos.Y - radius, diameter, diameter);
            g.DrawLine(pen, pos.X - smallerRadius, pos.Y - smallerRadius, pos.X + smallerRadius, pos.Y + smallerRadius);
            g.DrawLine(pen, pos.X - smallerRadius, pos.Y + smallerRadius, pos.X + smallerRadius, pos.Y - smallerRadius);
        }

        public void DrawXZOscillator(Graphics g, PointF pos, float dipoleMoment)
        {
            // A dipole moment of ±1 puts the charge at either end of the drawn trajectory.
            float chargeHeight = OSC_HALF_LENGTH * dipoleMoment;
            DrawOscillationTrajectory(g, pos, OSC_HALF_LENGTH);
            DrawXZCharge(g, new PointF(pos.X, pos.Y + chargeHeight));
        }

        public void DrawOscillationTrajectory(Graphics g, PointF pos, float amplitude)
        {
            // A vertical segment of 2*amplitude centered on pos.
            g.DrawLine(oscillatorPen_, pos.X, pos.Y - amplitude, pos.X, pos.Y + amplitude);
        }

        /// <summary>
        /// Draws the oscillator's charge, sized by its dipole moment value.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Oscillator position</param>
        /// <param name="dipoleMoment">Oscillator dipole moment value</param>
        public void DrawXYOscillator(Graphics g, PointF pos, float dipoleMoment)
        {
            // Maps -1..1 onto the 0..1 scale expected by DrawXYCharge.
            float charge = (dipoleMoment + 1) / 2;
            DrawXYCharge(g, pos, charge);
        }

        /// <summary>
        /// Draws a charge that can be seen in XZ oscillation representation
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Position in which to draw</param>
        public void DrawXZCharge(Graphics g, PointF pos)
        {
            DrawCharge(g, pos, CHARGE_RADIUS);
        }

        /// <summary>
        /// Draws charge that can be seen in XY oscillation representation and psi-phase visualizations
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Position in which to draw</param>
        public void DrawXYCharge(Graphics g, PointF pos, float value)
        {
            // The radius is linear from 3 at value 0 to 10 at value 1. Example: 0.5 gives 6.5.
            float radius = MIN_CHARGE_RADIUS + value * (CHARGE_RADIUS - MIN_CHARGE_RADIUS);
            DrawCharge(g, pos, radius);
        }

        /// <summary>
        /// Draws a charge of given radius for XY or XZ oscillator representation 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pos">Position in which to draw</param>
        /// <param name="radius">Charge's radius</param>
        public void DrawCharge(Graphics g, PointF pos, float radius)
        {
            float diameter = 2 * radius;
            g.FillEllipse(chargeBgBrush_, pos.X - radius, pos.Y - radius, diameter, diameter);

            // The plus is drawn in the background color: the stroke is 15% and the arms 60% of the
            // diameter. Example: radius 10 gives a width of 3 and arms from -6 to +6. The pen is
            // made per call, so it is disposed here.
            var pen = new Pen(bgColor_, diameter * CHARGE_PLUS_WIDTH_PERCENT);
            float smallerRadius = diameter * CHARGE_PLUS_LENGTH_PERCENT / 2;
            g.DrawLine(pen, pos.X - smallerRadius, pos.Y, pos.X + smallerRadius, pos.Y);
            g.DrawLine(pen, pos.X, pos.Y - smallerRadius, pos.X, pos.Y + smallerRadius);
            pen.Dispose();
        }

        /// <summary>
        /// Draws symbol of intensity curve given distance
        /// </summary>
        /// <param name="g"></param>
        /// <param name="radius">Distance of the intensity curve from the center</param>
        public void DrawXZIntensitySurface(Graphics g, float radius)
        {
            float diameter = 2 * radius;
            // Two circles of diameter 2r touching at the origin, one on each side along X.
            g.DrawEllipse(linePen_, 0, -radius, diameter, diameter);
            g.DrawEllipse(linePen_, -diameter, -radius, diameter, diameter);
        }

        /// <summary>
        /// Draws the symbol of the intensity curve for XY oscillator representation
        /// </summary>
        /// <param name="g"></param>
        /// <param name="innerRadius">Radius of the inner circle</param>
        /// <param name="outerRadius">Radius of the outer circle</param>
        public void DrawXYIntensitySurface(Graphics g, float innerRadius, float outerRadius)
        {
            float innerDiameter = 2 * innerRadius;
            float outerDiameter = 2 * outerRadius;
            g.DrawEllipse(linePen_, -innerRadius, -innerRadius, innerDiameter, innerDiameter);
            g.DrawEllipse(linePen_, -outerRadius, -outerRadius, outerDiameter, outerDiameter);
        }

        public void DrawElectricAmplitudeDiagram(Graphics g, PointF oscPos, PointF[] origins, float radius, float [] values, float norm = 1)
        {
            DrawValueDiagram(g, electricColor_, oscPos, origins, radius, values, norm);
        }

        public void DrawMagneticAmplitudeDiagram(Graphics g, PointF oscPos, PointF[] origins, float radius, float[] values, float norm = 1)
        {
            DrawValueDiagram(g, magneticColor_, oscPos, origins, radius, values, norm);
        }

        public void DrawIntensityDiagram(Graphics g, PointF oscPos, PointF[] origins, float radius, float[] values, float norm = 1)
        {
            DrawValueDiagram(g, intensityColor_, oscPos, origins, radius, values, norm);
        }

        public void DrawValueDiagram(Graphics g, Color color, PointF oscPos, PointF[] origins, float radius, float[] values, float norm = 1)
        {
            if (origins == null || values == null || origins.Length != values.Length)
            {
                return;
            }

            // Each element is an arc of 360/n degrees centered on its origin's direction. Example:
            // 8 origins give 45° arcs.
            float angle = 360f / origins.Length;
            for (int i = 0; i < origins.Length; i++)
            {
                DrawAmplitudeDiagramElement(g, color, oscPos, origins[i], radius, angle, values[i], norm);
            }
        }

        private void DrawAmplitudeDiagramElement(Graphics g, Color color, PointF oscPos, PointF pos, float radius, float angle, float value, float norm)
        {
            // Atan2 yields radians in (-π, π]; DrawArc takes degrees.
            float pAngle = (float)(Math.Atan2(pos.Y, pos.X) / Math.PI * 180);
            float diameter = 2 * radius;
            // value/norm sets the blend from background (0) to full color (1).
            var pen = new Pen(GetMediumColor(bgColor_, color, value / norm), AMPLITUDE_DIAGRAM_ELEMENT_WIDTH);
            g.DrawArc(pen, oscPos.X - radius, oscPos.Y - radius, diameter, diameter, pAngle - angle / 2, angle);
            pen.Dispose();
        }

        public static Color GetMediumColor(Color leftColor, Color rightColor, float medium)
        {
            // Per-channel linear blend; alpha is always 255. A medium outside 0..1 can push a
            // channel out of 0..255, which Color.FromArgb rejects with ArgumentException.
            return Color.FromArgb((int)((1 - medium) * leftColor.R + medium * rightColor.R),
                                  (int)((1 - medium) * leftColor.G + medium * rightColor.G),
                                  (int)((1 - medium) * leftColor.B + medium * rightColor.B));
        }
        #endregion
    }
}
