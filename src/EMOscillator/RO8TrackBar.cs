/*
 * Draws its own slider for a fractional Value between 0 and MaxValue, repainting whenever either
 * property is set. A left-button press or drag maps the mouse x to a value and raises Scroll.
 * Setting Value from code raises no Scroll.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMOscillator
{
    /// <summary>
    /// Ползунок с дробным значением от 0 до MaxValue. Scroll приходит только от мыши.
    /// </summary>
    public class RO8TrackBar : Control
    {
        #region Constants

        /// <summary>
        /// The track runs from SliderWidth/2 to Width - SliderWidth/2, so the slider's centre can
        /// reach both ends.
        /// </summary>
        private const int SliderWidth = 10;

        #endregion

        #region Constructors

        public RO8TrackBar()
        {
            DoubleBuffered = true;
        }

        #endregion

        #region Public Events

        public event ScrollEventHandler Scroll;

        #endregion

        #region Public Properties

        public double Value
        {
            get { return value_; }
            set
            {
                value_ = value;
                Invalidate();
            }
        }

        public double MaxValue
        {
            get { return maxValue_; }
            set
            {
                maxValue_ = value;
                Invalidate();
            }
        }

        public Color SliderHoverColor { get; set; }

        #endregion

        #region Protected Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int trackWidth = Width - SliderWidth;
            e.Graphics.FillRectangle(Brushes.LightSteelBlue, SliderWidth / 2, Height / 2 - 1, trackWidth, 3);

            // The ratio is clamped, so out-of-range values pin the slider to an end, and a
            // MaxValue of zero or less draws it at the left.
            double ratio = MaxValue > 0 ? Math.Max(0, Math.Min(1, Value / MaxValue)) : 0;
            using (var slider = new SolidBrush(hovered_ ? SliderHoverColor : Color.SlateGray))
            {
                // With Width 110 and ratio 0.5, trackWidth is 100 and the slider spans x 50–60,
                // centred on track position 55.
                e.Graphics.FillRectangle(slider, (int)(ratio * trackWidth), 0, SliderWidth, Height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                ScrollTo(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                // Dragging works only while the left button is held, and positions outside the
                // control are clamped by ScrollTo.
                ScrollTo(e.X);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hovered_ = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered_ = false;
            Invalidate();
        }

        #endregion

        #region Private Methods

        private void ScrollTo(int x)
        {
            // This is the inverse of the painting: with Width 110, x 55 gives (55-5)/100 = 0.5,
            // and x below 5 or above 105 clamps to 0 or 1.
            double ratio = (double)(x - SliderWidth / 2) / (Width - SliderWidth);
            Value = Math.Max(0, Math.Min(1, ratio)) * MaxValue;

            if (Scroll != null)
            {
                // ScrollEventArgs takes an int, so a Value of 2.7 is reported as 2; handlers that
                // need the fraction read Value.
                Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbTrack, (int)Value));
            }
        }

        #endregion

        #region Private Fields

        private double value_;
        private double maxValue_;
        private bool hovered_;

        #endregion
    }
}
