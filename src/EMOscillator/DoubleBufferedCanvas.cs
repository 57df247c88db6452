/*
 * Draws each frame off-screen into a new bitmap and swaps it in as Image under LockObject. Callers
 * set Size (and Ratio for math coordinates), then call Begin, draw through Graphics, and call
 * Flush. Readers of Image should hold LockObject so the frame is not disposed while in use.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EMOscillator
{
    public class DoubleBufferedCanvas
    {
        #region Constructors

        public DoubleBufferedCanvas()
        {
            LockObject = new object();
        }

        ~DoubleBufferedCanvas()
        {
            if (Image != null)
            {
                Image.Dispose();
            }

            if (newImage_ != null)
            {
                newImage_.Dispose();
            }
        }

        #endregion

        #region Public Properties

        public object LockObject { get; private set; }

        /// <summary>
        /// Each read creates a new Graphics on the pending bitmap, so the caller owns it and must
        /// dispose it.
        /// </summary>
        public Graphics Graphics
        {
            get
            {
                if (newImage_ == null)
                {
                    throw new System.InvalidOperationException("Graphics cannot be acquired before Begin() mehtod is called");
                }

                Graphics g = Graphics.FromImage(newImage_);
                g.SmoothingMode = SmoothingMode.AntiAlias;

                return g;
            }
        }

        public Bitmap Image { get; private set; }

        public Size Size { get; set; }

        public float Ratio { get; set; }

        #endregion

        #region Public Methods

        public void Begin()
        {
            // Size must be non-empty, because a zero width or height makes the Bitmap constructor
            // throw.
            newImage_ = new Bitmap(Size.Width, Size.Height);
        }

        public void Flush()
        {
            lock (LockObject)
            {
                if (Image != null)
                {
                    Image.Dispose();
                }

                Image = newImage_;
            }
        }

        public void SwitchToMathCoordinates(Graphics g)
        {
            // Moves the origin to the center and flips Y. For example, with Ratio 2 on a 400x300
            // area, point (10,10) lands at pixel (220,130).
            g.TranslateTransform(g.VisibleClipBounds.Width / 2, g.VisibleClipBounds.Height / 2);
            g.ScaleTransform(Ratio, -Ratio);
        }

        #endregion

        #region Private Fields

        private Bitmap newImage_;

        #endregion
    }
}
