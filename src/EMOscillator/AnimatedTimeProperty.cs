/*
 * Keeps a time value that a background thread advances by real elapsed time every StepInterval
 * milliseconds while animation runs. The shared animationThread_ field is both the Running flag
 * and the loop's stop signal: Start sets it to a new thread, and Stop clears it with an atomic
 * exchange. Each step raises TimeAnimated on the animation thread and posts TimeAnimatedGuiEvent
 * to the context captured in the constructor. Stop posts AnimationCompleted to that same context.
 * Writes to time_ go through timeLock_ so that Time set from outside and the loop's increments do
 * not overwrite each other.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace EMOscillator
{
    /// <summary>
    /// Время задачи: пока анимация запущена, оно идёт вместе с реальным временем.
    /// TimeAnimated приходит в потоке анимации, TimeAnimatedGuiEvent и AnimationCompleted -
    /// в потоке, создавшем объект (потоке интерфейса).
    /// </summary>
    public class AnimatedTimeProperty
    {
        #region Constants

        /// <summary>
        /// Milliseconds slept after each step, so about 25 steps a second, fewer when handlers are
        /// slow.
        /// </summary>
        private const int StepInterval = 40;

        #endregion

        #region Constructors

        public AnimatedTimeProperty()
        {
            // The context is captured once, on the constructing thread; with no current context
            // the default one posts to the thread pool, and then the GUI events run there.
            guiContext_ = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        #endregion

        #region Public Events

        public event EventHandler<TimeAnimatedEventArgs> TimeAnimated;
        public event EventHandler<TimeAnimatedEventArgs> TimeAnimatedGuiEvent;
        public event EventHandler AnimationCompleted;

        #endregion

        #region Public Properties

        public double Time
        {
            get { return time_; }
            set
            {
                // Because the loop adds deltas under this same lock, a value set mid-animation is
                // kept: setting 5 makes the next step produce 5 plus the elapsed delta.
                lock (timeLock_)
                {
                    time_ = value;
                }
            }
        }

        public bool Running
        {
            get { return animationThread_ != null; }
        }

        #endregion

        #region Public Classes

        public class TimeAnimatedEventArgs : EventArgs
        {
            public TimeAnimatedEventArgs(double time)
            {
                Time = time;
            }

            public double Time { get; private set; }
        }

        #endregion

        #region Public Methods

        public void Start()
        {
            // A second Start while running is ignored rather than restarting.
            if (Running)
            {
                return;
            }

            // A background thread does not keep the process alive after the form closes.
            animationThread_ = new Thread(Animate) { IsBackground = true };
            animationThread_.Start();
        }

        /// <summary>
        /// Останавливает анимацию и сообщает об этом через AnimationCompleted.
        /// </summary>
        /// <param name="wait">дождаться окончания текущего шага (кроме вызова из самого шага)</param>
        public void Stop(bool wait)
        {
            // Only one of several concurrent Stop calls gets the thread back, so
            // AnimationCompleted is posted once per run.
            Thread thread = Interlocked.Exchange(ref animationThread_, null);
            if (thread == null)
            {
                return;
            }

            // Joining from the animation thread itself, for example Stop called from a
            // TimeAnimated handler, would wait forever, so that case skips the join.
            if (wait && thread != Thread.CurrentThread)
            {
                thread.Join();
            }

            // This is always posted, so handlers run later even when Stop is called on the GUI
            // thread.
            guiContext_.Post(state =>
            {
                if (AnimationCompleted != null)
                {
                    AnimationCompleted(this, EventArgs.Empty);
                }
            }, null);
        }

        #endregion

        #region Private Methods

        private void Animate()
        {
            // The loop compares against its own thread object, so after Stop and a fast Start the
            // old loop still exits even though the field is non-null again.
            Thread thread = Thread.CurrentThread;
            Stopwatch watch = Stopwatch.StartNew();
            double lastStep = 0;

            while (animationThread_ == thread)
            {
                // The stopwatch total is cumulative, so only the difference is added: steps at
                // 0.040 s and 0.081 s add 0.041.
                double step = watch.Elapsed.TotalSeconds;
                lock (timeLock_)
                {
                    time_ += step - lastStep;
                }
                lastStep = step;

                // One args object carries a single reading to both events, so both see the same
                // time.
                var args = new TimeAnimatedEventArgs(Time);
                if (TimeAnimated != null)
                {
                    TimeAnimated(this, args);
                }

                guiContext_.Post(state =>
                {
                    // Rechecked on the GUI thread because the post can run after Stop or a
                    // restart, and stale steps are then dropped.
                    if (animationThread_ == thread && TimeAnimatedGuiEvent != null)
                    {
                        TimeAnimatedGuiEvent(this, args);
                    }
                }, null);

                Thread.Sleep(StepInterval);
            }
        }

        #endregion

        #region Private Fields

        private readonly SynchronizationContext guiContext_;
        private Thread animationThread_;
        private readonly object timeLock_ = new object();
        private double time_;

        #endregion
    }
}
