/*
 * Runs each test's code on one shared background STA thread fed from a queue, and opens MainForm
 * the way Program.Main does. Controls are found by name and driven through PerformClick, or
 * through their protected On* handlers by reflection. Mouse presses are mapped from problem
 * coordinates to canvas pixels. Drawings are read from Canvas.Image under its LockObject. Run
 * blocks the calling test thread until the queued action finishes and rethrows its exception
 * there.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EMOscillator.Tests
{
    /// <summary>
    /// Runs a test on a thread that owns its windows, as the program's main thread does,
    /// and acts on the controls as a user would.
    /// </summary>
    internal static class Gui
    {
        /// <summary>
        /// Runs the action on the one GUI thread of the tests: like the program, they have one,
        /// and Mono's WindowsFormsSynchronizationContext posts to the thread that used it first.
        /// </summary>
        public static void Run(Action action)
        {
            // This is written on the GUI thread and read after done.Wait, whose signal orders the
            // write before the read.
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Actions.Add(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    // This is set outside the try, so the waiting test is released when the action
                    // throws too.
                    done.Set();
                });
                // A stuck GUI thread, for example one sitting in a modal loop, fails the test
                // after 60 seconds.
                Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the GUI thread did not finish");
            }
            if (failure != null)
            {
                // Capture and Throw keep the stack trace from the GUI thread.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// A static initializer, so the thread starts on first use of Gui, and all tests in the
        /// process share it.
        /// </summary>
        private static readonly BlockingCollection<Action> Actions = StartGuiThread();

        private static BlockingCollection<Action> StartGuiThread()
        {
            var actions = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                // The loop blocks while the queue is empty and runs actions one at a time in
                // order; Run wraps every action it queues in try/catch, so none throws out of this
                // loop.
                foreach (Action action in actions.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            // The apartment state must be set before Start, and Windows Forms needs STA.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return actions;
        }

        /// <summary>
        /// MainForm as Program.Main starts it, shown without a modal loop.
        /// </summary>
        public static void WithForm(Action<MainForm> test)
        {
            Run(() =>
            {
                var form = new MainForm();
                form.SetCurrentProblem(form.PointChargeProblemInstance);
                // Show rather than ShowDialog returns at once; Pump stands in for the message
                // loop.
                form.Show();
                try
                {
                    // Lets loading, layout and first paints, plus any posted callbacks, run before
                    // the test looks.
                    Pump(100);
                    test(form);
                }
                finally
                {
                    // Runs even when the test throws; pumping after Close lets posted callbacks
                    // drain before Dispose.
                    form.Close();
                    Pump(50);
                    form.Dispose();
                }
            });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single throws when the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Pump(int milliseconds)
        {
            // The do-while calls DoEvents at least once even for 0 ms, in about 10 ms slices.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (DateTime.Now < end);
        }

        public static void ClickLink(MainForm form, string name)
        {
            var link = Find<LinkLabel>(form, name);
            // OnLinkClicked is protected, hence reflection; it passes Links[0], so a label with
            // several links acts as if its first link was clicked.
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        public static void Click(MainForm form, string name)
        {
            var control = Find<Control>(form, name);
            // Only RadioButton and Button are handled; any other control fails the cast.
            if (control is RadioButton)
            {
                ((RadioButton)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        public static void ChoosePlane(MainForm form, string switchName, string plane)
        {
            // plane must be "xz" or "xy" to match the button names inside PlaneIndicator.
            Find<RadioButton>(Find<PlaneIndicator>(form, switchName), plane + "PlaneRadioButton").PerformClick();
        }

        /// <summary>
        /// A mouse press at a pixel of the control.
        /// </summary>
        public static void PressAt(Control control, int x, int y)
        {
            // A left button, one click and no wheel delta, delivered straight to the protected
            // handler.
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// A mouse press in the presentation at a point of the problem's (math) coordinates.
        /// </summary>
        public static void PressInPresentation(MainForm form, PointF point)
        {
            Point pixel = ToPixel(form, point);
            PressAt(Find<Control>(form, "presentationPanel"), pixel.X, pixel.Y);
        }

        public static byte[] Picture(MainForm form)
        {
            lock (form.Canvas.LockObject)
            {
                Bitmap image = form.Canvas.Image;
                // 32bpp ARGB fixes 4 bytes per pixel; rows may be padded, so the buffer is Stride
                // × Height.
                BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                var bytes = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                image.UnlockBits(data);
                return bytes;
            }
        }

        /// <summary>
        /// Whether anything is drawn within a few pixels of a point of the problem's coordinates.
        /// </summary>
        public static bool DrawnNear(MainForm form, PointF point, int pixels = 3)
        {
            Point center = ToPixel(form, point);
            lock (form.Canvas.LockObject)
            {
                Bitmap image = form.Canvas.Image;
                for (int x = center.X - pixels; x <= center.X + pixels; x++)
                {
                    for (int y = center.Y - pixels; y <= center.Y + pixels; y++)
                    {
                        // Pixels off the canvas are skipped; any pixel with nonzero alpha counts
                        // as drawn.
                        if (x >= 0 && y >= 0 && x < image.Width && y < image.Height && image.GetPixel(x, y).A > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private static Point ToPixel(MainForm form, PointF point)
        {
            Size size = form.Canvas.Size;
            // Origin at the canvas centre, y pointing up: on a 1000×1000 canvas with Ratio 2, the
            // point (10, 5) maps to (520, 490). The halving is integer division, so a width of
            // 1001 still gives a centre of 500.
            return new Point(
                (int)Math.Round(size.Width / 2 + point.X * form.Canvas.Ratio),
                (int)Math.Round(size.Height / 2 - point.Y * form.Canvas.Ratio));
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup needs the exact argument type; an exception thrown by the handler arrives
            // wrapped in TargetInvocationException.
            control.GetType()
                .GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }
    }
}
