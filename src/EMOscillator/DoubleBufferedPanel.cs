/*
 * A panel with double buffering turned on, which cuts flicker, and a light gray background.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EMOscillator
{
    class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
            :base()
        {
            DoubleBuffered = true;
            BackColor = Color.Gainsboro;
        }
    }
}
