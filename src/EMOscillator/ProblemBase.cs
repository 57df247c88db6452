/*
 * Base of every problem: a subclass supplies its settings object, a Solve step and a PaintSolution
 * step, and this class runs them against the main form's canvas. SolveAndPaint solves and then
 * paints. Paint draws a whole frame (Begin, paint, Flush, redraw) under one lock, so concurrent
 * paints cannot interleave on the shared canvas. Any settings property change refreshes the form's
 * caption, and presentation clicks are forwarded to subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace EMOscillator
{
    public abstract class ProblemBase
    {
        #region Constructors

        public ProblemBase(MainForm gui)
        {
            Gui = gui;

            // ProblemSettings is abstract, so the subclass override runs here, before the subclass
            // constructor body. It must already return a non-null object at this point, or the
            // subscription throws.
            ProblemSettings.PropertyChanged += new PropertyChangedEventHandler(ProblemSettings_PropertyChanged);
        }

        #endregion

        #region Public Properties

        public abstract SettingsBase ProblemSettings { get; }
        
        public event MouseEventHandler PresentationPanelClick;

        public Panel[] SettingsPanels { get; set; }

        #endregion

        #region Public Structures

        /// <summary>
        /// A parameterless construction gives null Text and Color.Empty, and the default subtitle
        /// getters below return exactly that.
        /// </summary>
        public struct PresentationSubtitle
        {
            public PresentationSubtitle(string text)
                : this(text, Color.Black)
            {
            }

            public PresentationSubtitle(string text, Color color)
                : this()
            {
                Text = text;
                ForeColor = color;
            }

            public string Text { get; set; }
            public Color ForeColor { get; set; }
        }

        #endregion

        #region Public Classes

        public abstract class SettingsBase : INotifyPropertyChanged
        {
            #region Public Events

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion

            #region Public Properties

            /// <summary>
            /// Only subclasses can change the size, and nothing here raises a notification for it.
            /// </summary>
            public Size PresentationSize { get; protected set; }
    

            #endregion

            #region Protected Methods

            protected void NotifyPropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            #endregion
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Solve runs outside the paint lock, so only the drawing is serialized.
        /// </summary>
        public void SolveAndPaint()
        {
            Solve();
            Paint();
        }

        public void Paint()
        {
            lock (paintLock_)
            {
                // Order matters: Begin allocates the bitmap that Graphics draws into, and Flush
                // publishes it before the form is asked to redraw.
                Gui.Canvas.Begin();
                PaintSolution(Gui.Canvas.Graphics);
                Gui.Canvas.Flush();

                Gui.RedrawPresentation();
            }
        }

        public virtual void Begin()
        {
            
        }

        public virtual void Suspend()
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        public virtual PresentationSubtitle GetTopSubtitle()
        {
            return new PresentationSubtitle();
        }

        public virtual PresentationSubtitle GetBottomSubtitle()
        {
            return new PresentationSubtitle();
        }

        /// <summary>
        /// Raises the click event only when something has subscribed, with the problem itself as
        /// sender.
        /// </summary>
        public void OnPresentationPanelClick(MouseEventArgs e)
        {
            if (PresentationPanelClick != null)
            {
                PresentationPanelClick(this, e);
            }
        }

        #endregion

        #region Protected Properties

        protected MainForm Gui { get; private set; }

        #endregion

        #region Protected Methods

        protected abstract void Solve();
        protected abstract void PaintSolution(Graphics g);

        #endregion

        #region Private Methods

        private void ProblemSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Gui.UpdatePresentationCaption();
        }

        #endregion

        #region Private Fields

        private Object paintLock_ = new Object();

        #endregion
    }
}
