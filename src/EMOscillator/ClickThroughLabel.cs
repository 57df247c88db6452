/*
 * A label that lets mouse clicks pass through to whatever lies beneath it, by answering the
 * hit-test message as transparent.
 */
using System;
using System.Windows.Forms;

namespace EMOscillator
{
    class ClickThroughLabel : Label
    {
        #region Constants

        private const int WM_NCHITTEST = 0x84;
        private const int HTTRANSPARENT = -1;

        #endregion

        #region Protected Methods

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST)
            {
                // The message never reaches the base, so the label itself gets no mouse input.
                m.Result = (IntPtr)HTTRANSPARENT;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        #endregion
    }
}
