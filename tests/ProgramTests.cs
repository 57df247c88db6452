/*
 * Exercises the running program end to end: each test gets a live MainForm, drives its links,
 * buttons, track bars, projection switches and presentation clicks through the Gui helpers, then
 * checks the matching problem's settings and the pixels of the presentation. The three settings
 * accessors cast each problem's ProblemSettings to its concrete type, so state changed by a UI
 * action is read back from the object the problem itself holds. Picture snapshots taken before and
 * after an action are compared as byte arrays, so switching a mode away and back must reproduce
 * the first picture exactly. Only RunProgram goes through the real entry point; the other tests
 * use Gui.WithForm, and the last one builds a 3D problem directly and reads its private solution_
 * field by reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using PointChargeSettings = EMOscillator.PointChargeProblem.Problem.Settings;
using PhaseSurfaceSettings = EMOscillator.PhaseSurfaceProblem.Problem.Settings;
using FieldGridSettings = EMOscillator.FieldVectorGridProblem.Problem.Settings;

namespace EMOscillator.Tests
{
    /// <summary>
    /// One test a job of shared/jobs.md, through MainForm and the problems as the program joins them,
    /// then the rules those jobs rest on.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// The cast throws InvalidCastException if the point charge problem ever exposes a
        /// different settings type, which fails the calling test before any assertion runs.
        /// </summary>
        private static PointChargeSettings PointCharge(MainForm form)
        {
            return (PointChargeSettings)form.PointChargeProblemInstance.ProblemSettings;
        }

        private static PhaseSurfaceSettings PhaseSurface(MainForm form)
        {
            return (PhaseSurfaceSettings)form.PhaseSurfaceProblemInstance.ProblemSettings;
        }

        private static FieldGridSettings FieldGrid(MainForm form)
        {
            return (FieldGridSettings)form.FieldVectorGridProblemInstance.ProblemSettings;
        }

        /// <summary>
        /// Looks the control up by its designer name, so renaming a control in MainForm breaks
        /// these tests at this lookup rather than at an assertion.
        /// </summary>
        private static string Text(MainForm form, string name)
        {
            return Gui.Find<Control>(form, name).Text;
        }

        private static bool Shown(MainForm form, string name)
        {
            return Gui.Find<Control>(form, name).Visible;
        }

        /// <summary>
        /// Runs Program.Main on a GUI thread and acts on its form once it is shown.
        /// </summary>
        private static bool RunProgram(Action<MainForm> act)
        {
            // Stays false unless the entry point returns, so the caller learns whether the program
            // actually ended after the action ran.
            bool ended = false;
            Gui.Run(() =>
            {
                // The timer is created inside the GUI-thread delegate, so its Tick is raised by
                // the message loop that Main starts; 300 ms gives the form time to be opened
                // first.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (sender, e) =>
                {
                    // Stopping before acting keeps the action from running a second time on a
                    // later tick while the message loop is still going.
                    timer.Stop();
                    // Single throws unless exactly one MainForm is open, so a second or missing
                    // form fails the test here.
                    act(Application.OpenForms.OfType<MainForm>().Single());
                };
                timer.Start();
                // Main runs its message loop and blocks this delegate until the program exits,
                // which is why the action has to be scheduled on the timer beforehand rather than
                // called after this line.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                // Reached only after Main has returned.
                ended = true;
            });
            return ended;
        }

        #region Start and navigation

        [Fact]
        public void Start_OpensMainFormWithThePointChargeProblem()
        {
            // The values are copied out inside the action and asserted after RunProgram returns,
            // outside the GUI thread's callback.
            string caption = null, subtitle = null;
            bool legend = false, picture = false;
            RunProgram(form =>
            {
                caption = Text(form, "presentationCaptionLabel");
                subtitle = Text(form, "presentationTopSubtitleLabel");
                legend = Shown(form, "poyntingVectorLegendPanel") && Shown(form, "pointChargeProblemSettingsPanel");
                picture = Gui.DrawnNear(form, PointF.Empty);
                // Hiding the form lets the program end, as the Back test checks, so Main returns
                // and RunProgram does not stay blocked.
                form.Hide();
            });

            Assert.Equal("Поле точечного заряда", caption);
            Assert.Equal("Проекция XZ", subtitle);
            Assert.True(legend);
            Assert.True(picture);
        }

        [Fact]
        public void Back_HidesTheFormAndTheProgramEnds()
        {
            MainForm shown = null;
            bool ended = RunProgram(form =>
            {
                shown = form;
                // The close button is the only way this test ends the program, so the result
                // depends on that button hiding the form.
                Gui.Click(form, "closeButton");
            });

            // True only if Program.Main returned after the click, which shows that hiding the main
            // form is enough to end the program.
            Assert.True(ended);
            Assert.False(shown.Visible);
        }

        [Fact]
        public void ProblemLinks_SwitchTheProblemAndMarkTheChosenLink()
        {
            Gui.WithForm(form =>
            {
                // Before any link is clicked, the point charge link already carries the marked
                // colour, matching the problem the program opens with.
                Assert.Equal(Color.WhiteSmoke, Gui.Find<LinkLabel>(form, "pointChargeProblemLink").LinkColor);

                // Switching problems swaps the caption, the settings panel and the legend panel
                // together; each assertion below checks one of these parts.
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                Assert.Equal("Волновой фронт", Text(form, "presentationCaptionLabel"));
                Assert.True(Shown(form, "phaseSurfaceProblemSettingsPanel"));
                Assert.False(Shown(form, "pointChargeProblemSettingsPanel"));
                Assert.True(Shown(form, "electricLegendPanel"));
                Assert.False(Shown(form, "poyntingVectorLegendPanel"));
                Assert.Equal(Color.WhiteSmoke, Gui.Find<LinkLabel>(form, "phaseSurfaceProblemLink").LinkColor);
                Assert.True(Gui.Find<LinkLabel>(form, "phaseSurfaceProblemLink").Font.Bold);
                // The previously chosen link goes back to the unmarked colour, so only one link is
                // marked at a time.
                Assert.Equal(Color.LightSteelBlue, Gui.Find<LinkLabel>(form, "pointChargeProblemLink").LinkColor);

                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                Assert.Equal("Поле осциллятора в проекции XZ", Text(form, "presentationCaptionLabel"));
                Assert.True(Shown(form, "fieldVectorGridProblemSettingsPanel"));
                Assert.False(Shown(form, "electricLegendPanel"));

                Gui.ClickLink(form, "pointChargeProblemLink");
                Assert.Equal("Поле точечного заряда", Text(form, "presentationCaptionLabel"));
                // Bold is cleared on the link left behind, not only on the one most recently
                // marked.
                Assert.False(Gui.Find<LinkLabel>(form, "fieldVectorGridProblemLink").Font.Bold);
            });
        }

        [Fact]
        public void ResizingThePresentation_RepaintsAtTheNewScale()
        {
            Gui.WithForm(form =>
            {
                var panel = Gui.Find<Control>(form, "presentationPanel");
                // Shrinking the form by 200 × 100 shrinks the presentation panel that is docked
                // inside it.
                form.Size = new Size(form.Width - 200, form.Height - 100);
                // Lets the resize and the repaint it triggers be handled before the canvas is
                // inspected.
                Gui.Pump(100);

                Assert.Equal(panel.Size, form.Canvas.Image.Size);
                // The scale is the smaller of the two ratios against the 480-unit presentation, so
                // a 680 × 380 panel gives min(1.417, 0.792) = 0.792.
                Assert.Equal(Math.Min(panel.Width / 480f, panel.Height / 480f), form.Canvas.Ratio);
                // The observation point is still found at its model coordinates after rescaling,
                // so the drawing maps model points through the new ratio.
                Assert.True(Gui.DrawnNear(form, new PointF(80, 30)));
            });
        }

        #endregion

        #region Point charge

        [Fact]
        public void PointCharge_StillPictureAtTimeZero_DrawsTheChargeAndTheObservationPoint()
        {
            Gui.WithForm(form =>
            {
                // The still picture is drawn before any animation, so time starts at zero and the
                // observation point at its default (80, 30).
                Assert.Equal(0, PointCharge(form).Time);
                Assert.Equal(new PointF(80, 30), PointCharge(form).ObservationPoint);
                Assert.True(Gui.DrawnNear(form, PointF.Empty));
                Assert.True(Gui.DrawnNear(form, new PointF(80, 30)));
                // A far corner with nothing on it guards against DrawnNear reporting every point
                // as drawn.
                Assert.False(Gui.DrawnNear(form, new PointF(-150, -150)));
            });
        }

        [Fact]
        public void PointCharge_StartRunsTheTime_PauseKeepsIt()
        {
            Gui.WithForm(form =>
            {
                // Snapshot of the still picture, compared below to show that running time changes
                // what is drawn.
                byte[] still = Gui.Picture(form);
                Gui.Click(form, "pointChargeProblemStartButton");
                Gui.Pump(400);
                Assert.True(PointCharge(form).TimeAnimator.Running);
                Assert.True(Shown(form, "pointChargeProblemStopButton"));
                // A different picture after 400 ms shows that the animator redraws the
                // presentation and not only advances the time value.
                Assert.NotEqual(still, Gui.Picture(form));

                Gui.Click(form, "pointChargeProblemStopButton");
                // Read right after the click, so any tick after stopping would make the later
                // equality fail.
                double paused = PointCharge(form).Time;
                Gui.Pump(200);
                Assert.False(PointCharge(form).TimeAnimator.Running);
                // After 400 ms of running, time has advanced past 0.2; the exact value depends on
                // the animator's step.
                Assert.True(paused > 0.2);
                Assert.Equal(paused, PointCharge(form).Time);
                // The start and stop buttons swap visibility, so the start button returns once
                // paused.
                Assert.True(Shown(form, "pointChargeProblemStartButton"));
            });
        }

        [Fact]
        public void PointCharge_ClickMovesTheObservationPoint_AndTheOldOneBecomesTheSecond()
        {
            Gui.WithForm(form =>
            {
                // The click lands in model coordinates; the 2-unit ranges below allow for rounding
                // between pixels and model units.
                Gui.PressInPresentation(form, new PointF(-100, -60));

                PointF moved = PointCharge(form).ObservationPoint;
                Assert.InRange(moved.X, -102, -98);
                Assert.InRange(moved.Y, -62, -58);
                // The old point is kept as the second observation point, so both remain drawn
                // after the click.
                Assert.Equal(new PointF(80, 30), PointCharge(form).SecondObservationPoint);
                Assert.True(Gui.DrawnNear(form, moved));
                Assert.True(Gui.DrawnNear(form, new PointF(80, 30)));
            });
        }

        [Fact]
        public void PointCharge_ProjectionSwitch_ShowsTheXYPictureAndLegend()
        {
            Gui.WithForm(form =>
            {
                byte[] xz = Gui.Picture(form);

                Gui.ChoosePlane(form, "pointChargeProblemProjectionSwitch", "xy");
                Assert.Equal(DisplayMode.ShowXYPlane, PointCharge(form).Mode);
                Assert.Equal("Проекция XY", Text(form, "presentationTopSubtitleLabel"));
                Assert.True(Shown(form, "invisibleElectricDerivativeLegendPanel"));
                Assert.False(Shown(form, "electricDerivativeLegendPanel"));
                // The XY projection draws a different picture from XZ at the same time and
                // observation point.
                Assert.NotEqual(xz, Gui.Picture(form));

                Gui.ChoosePlane(form, "pointChargeProblemProjectionSwitch", "xz");
                Assert.Equal(DisplayMode.ShowXZPlane, PointCharge(form).Mode);
                // Returning to XZ reproduces the first snapshot exactly, so the switch leaves no
                // state behind that changes the drawing.
                Assert.Equal(xz, Gui.Picture(form));
            });
        }

        [Fact]
        public void PointCharge_ClickedObservationPoint_IsKeptInsideThePicture_AndOnTheXAxisInXY()
        {
            Gui.WithForm(form =>
            {
                // the presentation is 480 × 480 and the Poynting vector 80 long
                Gui.PressInPresentation(form, new PointF(-400, 400));
                // With a 480 presentation the half width is 240, and 240 − 80 = 160 leaves room
                // for the Poynting vector, so a click at (−400, 400) is clamped to (−160, 160).
                Assert.Equal(new PointF(-160, 160), PointCharge(form).ObservationPoint);
                Gui.PressInPresentation(form, new PointF(400, -400));
                Assert.Equal(new PointF(160, -160), PointCharge(form).ObservationPoint);

                Gui.ChoosePlane(form, "pointChargeProblemProjectionSwitch", "xy");
                // In the XY projection the observation point is forced onto the x axis, so the
                // clicked y of 100 is dropped to 0.
                Gui.PressInPresentation(form, new PointF(50, 100));
                Assert.Equal(0, PointCharge(form).ObservationPoint.Y);
            });
        }

        #endregion

        #region Wave front

        [Fact]
        public void WaveFront_TrackBarSetsTheTime_AndTheFrontFollows()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                var trackBar = Gui.Find<RO8TrackBar>(form, "phaseSurfaceProblemTimeTrackBar");
                // The track bar's range is the problem's MaxTime, so dragging to its end reaches
                // the last time the problem animates.
                Assert.Equal(form.PhaseSurfaceProblemInstance.MaxTime, trackBar.MaxValue);

                // Pressing at half the width sets the value near the middle; the 0.4 to 0.6 range
                // below allows for the bar's margins.
                Gui.PressAt(trackBar, trackBar.Width / 2, 5);
                double time = PhaseSurface(form).Time;
                Assert.InRange(time, 0.4 * trackBar.MaxValue, 0.6 * trackBar.MaxValue);
                // The settings time takes the track bar's value exactly, with no rounding between
                // them.
                Assert.Equal(trackBar.Value, time);

                // The front is a circle whose radius is time times wave speed.
                float radius = (float)(time * PhaseSurface(form).WaveSpeed);
                Assert.True(Gui.DrawnNear(form, new PointF(radius, 0)));
                Assert.True(Gui.DrawnNear(form, new PointF(0, -radius)));
                // At 45 degrees, (r/2, r/2) lies about 0.71 r from the centre, inside the front,
                // so nothing must be drawn there.
                Assert.False(Gui.DrawnNear(form, new PointF(radius / 2, radius / 2)));
            });
        }

        [Fact]
        public void WaveFront_StartAndPause()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                Gui.Click(form, "phaseSurfaceProblemStartButton");
                Gui.Pump(400);
                Assert.True(PhaseSurface(form).TimeAnimator.Running);
                // The track bar follows the running time, so its value leaves zero once the
                // animation has run 400 ms.
                Assert.True(Gui.Find<RO8TrackBar>(form, "phaseSurfaceProblemTimeTrackBar").Value > 0);

                Gui.Click(form, "phaseSurfaceProblemStopButton");
                double paused = PhaseSurface(form).Time;
                Gui.Pump(200);
                Assert.False(PhaseSurface(form).TimeAnimator.Running);
                // Time is unchanged 200 ms after the stop click, so no tick fires once the
                // animator has stopped.
                Assert.Equal(paused, PhaseSurface(form).Time);
                Assert.True(Shown(form, "phaseSurfaceProblemStartButton"));
            });
        }

        [Fact]
        public void WaveFront_AnimationStopsByItselfAtMaxTime_AndStartComesBack()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                // Starting 0.2 before MaxTime lets the animation reach the end within the 800 ms
                // pumped below.
                PhaseSurface(form).Time = form.PhaseSurfaceProblemInstance.MaxTime - 0.2;
                Gui.Click(form, "phaseSurfaceProblemStartButton");
                Gui.Pump(800);

                Assert.False(PhaseSurface(form).TimeAnimator.Running);
                Assert.True(Shown(form, "phaseSurfaceProblemStartButton"));
                Assert.False(Shown(form, "phaseSurfaceProblemStopButton"));
                // Time can end up past MaxTime by up to one step, so the check allows half a unit
                // above it.
                Assert.InRange(PhaseSurface(form).Time, form.PhaseSurfaceProblemInstance.MaxTime, form.PhaseSurfaceProblemInstance.MaxTime + 0.5);
            });
        }

        [Fact]
        public void WaveFront_ResetStopsAndSetsTimeAndTrackBarToZero()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                Gui.Click(form, "phaseSurfaceProblemStartButton");
                Gui.Pump(300);
                // Reset is clicked while the animation is running, so it has to stop the animator
                // as well as zero the time.
                Gui.Click(form, "phaseSurfaceProblemResetButton");
                Gui.Pump(200);

                Assert.False(PhaseSurface(form).TimeAnimator.Running);
                Assert.Equal(0, PhaseSurface(form).Time);
                // Resetting the settings time also moves the track bar back to zero.
                Assert.Equal(0, Gui.Find<RO8TrackBar>(form, "phaseSurfaceProblemTimeTrackBar").Value);
                Assert.True(Shown(form, "phaseSurfaceProblemStartButton"));
            });
        }

        [Fact]
        public void WaveFront_DisplayChoice_SwitchesWhatIsDrawnOnTheFront()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                // At time 6 the front is large enough for the four display modes to draw visibly
                // different pictures.
                PhaseSurface(form).Time = 6;
                byte[] vectors = Gui.Picture(form);

                Gui.Click(form, "phaseSurfaceProblemDisplayElectricColorCodedCheckBox");
                Assert.Equal(PhaseSurfaceSettings.VectorDisplayMode.ElecricColorCoded, PhaseSurface(form).VectorMode);
                Assert.StartsWith("Распределение напряженности электрического поля", Text(form, "presentationTopSubtitleLabel"));
                byte[] electric = Gui.Picture(form);
                // Each display choice changes the picture, checked by comparing against the
                // snapshot of the previous mode.
                Assert.NotEqual(vectors, electric);

                Gui.Click(form, "phaseSurfaceProblemDisplayMagneticColorCodedCheckBox");
                Assert.Equal(PhaseSurfaceSettings.VectorDisplayMode.MagneticColorCoded, PhaseSurface(form).VectorMode);
                Assert.NotEqual(electric, Gui.Picture(form));

                Gui.Click(form, "phaseSurfaceProblemDisplayIntensityCheckBox");
                Assert.Equal(PhaseSurfaceSettings.VectorDisplayMode.IntensityColorCodedAndDiagram, PhaseSurface(form).VectorMode);
                Assert.Contains("и диаграмма направленности", Text(form, "presentationTopSubtitleLabel"));
                // the radiation diagram reaches along x to 0.8 of the front
                Assert.True(Gui.DrawnNear(form, new PointF(0.8f * 300, 0), 2));

                Gui.Click(form, "phaseSurfaceProblemDisplayVectorsCheckBox");
                Assert.Equal(PhaseSurfaceSettings.VectorDisplayMode.AllVectors, PhaseSurface(form).VectorMode);
                // Coming back to all vectors reproduces the first snapshot exactly, so the earlier
                // modes leave nothing in the drawing.
                Assert.Equal(vectors, Gui.Picture(form));
            });
        }

        [Fact]
        public void WaveFront_ProjectionSwitch()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "phaseSurfaceProblemLink");
                PhaseSurface(form).Time = 6;
                // Snapshot of the XZ projection at the same time, used to show that returning to
                // XZ restores it.
                byte[] xz = Gui.Picture(form);

                Gui.ChoosePlane(form, "phaseSurfaceProblemProjectionSwitch", "xy");
                Assert.Equal(DisplayMode.ShowXYPlane, PhaseSurface(form).Mode);
                Assert.Contains("Проекция XY", Text(form, "presentationTopSubtitleLabel"));
                Assert.True(Shown(form, "invisibleElectricLegendPanel"));
                Assert.True(Shown(form, "magneticLegendPanel"));
                Assert.NotEqual(xz, Gui.Picture(form));

                Gui.ChoosePlane(form, "phaseSurfaceProblemProjectionSwitch", "xz");
                Assert.Equal(xz, Gui.Picture(form));
            });
        }

        #endregion

        #region Oscillator field grid

        [Fact]
        public void FieldGrid_RadialGridWithTrackBarStartPauseAndReset()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                var trackBar = Gui.Find<RO8TrackBar>(form, "fieldVectorGridProblemTimeTrackBar");
                // At time zero the grid picture is the reference for the reset check at the end of
                // this test.
                byte[] empty = Gui.Picture(form);
                Assert.Equal("Масштаб полей искажен", Text(form, "presentationBottomSubtitleLabel"));

                Gui.PressAt(trackBar, trackBar.Width / 2, 5);
                // As in the wave front, the track bar value becomes the grid's time exactly.
                Assert.Equal(trackBar.Value, FieldGrid(form).Time);
                Assert.True(FieldGrid(form).Time > 0);
                Assert.NotEqual(empty, Gui.Picture(form));

                Gui.Click(form, "fieldVectorGridProblemStartButton");
                Gui.Pump(300);
                Assert.True(FieldGrid(form).TimeAnimator.Running);
                Gui.Click(form, "fieldVectorGridProblemStopButton");
                // Asserted right after the click without pumping, so the stop takes effect
                // synchronously.
                Assert.False(FieldGrid(form).TimeAnimator.Running);

                Gui.Click(form, "fieldVectorGridProblemResetButton");
                Gui.Pump(100);
                Assert.Equal(0, FieldGrid(form).Time);
                Assert.Equal(0, trackBar.Value);
                // After reset the picture matches the time-zero snapshot byte for byte.
                Assert.Equal(empty, Gui.Picture(form));
            });
        }

        [Fact]
        public void FieldGrid_FastForwardJumpsToStableTime()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                // Fast forward sets both the time and the track bar to the problem's StableTime.
                Gui.Click(form, "fieldVectorGridProblemFastForwardButton");

                double stable = form.FieldVectorGridProblemInstance.StableTime;
                // The expected value is the diagonal of a 500 × 500 square divided by 50: √500000
                // / 50 ≈ 707.107 / 50 ≈ 14.142.
                Assert.Equal(Math.Sqrt(500 * 500 * 2) / 50, stable, 6);
                Assert.Equal(stable, FieldGrid(form).Time);
                Assert.Equal(stable, Gui.Find<RO8TrackBar>(form, "fieldVectorGridProblemTimeTrackBar").Value);
            });
        }

        [Fact]
        public void FieldGrid_CircularGrid_ClickSetsItsRadius_AndTimeControlsAreDisabled()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                Gui.Click(form, "fieldVectorGridProblemGridCircularCheckBox");
                // The circular grid has no use for time, so the track bar and fast forward are
                // disabled once it is chosen.
                Assert.Equal(FieldGridSettings.GridDisplayMode.CircularGrid, FieldGrid(form).GridMode);
                Assert.False(Gui.Find<Control>(form, "fieldVectorGridProblemTimeTrackBar").Enabled);
                Assert.False(Gui.Find<Control>(form, "fieldVectorGridProblemFastForwardButton").Enabled);

                Gui.PressInPresentation(form, new PointF(120, 160));
                // A click at (120, 160) is 200 from the centre (3-4-5 triangle), so the radius is
                // about 200, within rounding.
                Assert.InRange(FieldGrid(form).UserRadius, 197, 203);
                // The ring is drawn at the chosen radius, checked straight below the centre.
                Assert.True(Gui.DrawnNear(form, new PointF(0, -FieldGrid(form).UserRadius)));
            });
        }

        [Fact]
        public void FieldGrid_CircularGridRadius_IsNotBelowTheNearbyDistance()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                Gui.Click(form, "fieldVectorGridProblemGridCircularCheckBox");
                // A click at (5, 5) is about 7.07 from the centre, below the nearby distance, so
                // the radius is raised to that minimum.
                Gui.PressInPresentation(form, new PointF(5, 5));

                Assert.Equal(FieldGrid(form).NearbyDistance, FieldGrid(form).UserRadius);
            });
        }

        [Fact]
        public void FieldGrid_LinearGrid_DrawsVectorsAlongX()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                // Fast forward first so the radial grid is fully built before the snapshot.
                Gui.Click(form, "fieldVectorGridProblemFastForwardButton");
                byte[] radial = Gui.Picture(form);

                Gui.Click(form, "fieldVectorGridProblemGridLinearCheckBox");
                Assert.Equal(FieldGridSettings.GridDisplayMode.LinearGrid, FieldGrid(form).GridMode);
                Assert.NotEqual(radial, Gui.Picture(form));
                // The linear grid leaves a point off the x axis such as (100, 200) empty within 8
                // units.
                Assert.False(Gui.DrawnNear(form, new PointF(100, 200), 8));
            });
        }

        [Fact]
        public void FieldGrid_ElectricMagneticSwitch()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                Gui.Click(form, "fieldVectorGridProblemFastForwardButton");
                byte[] electric = Gui.Picture(form);

                Gui.Click(form, "fieldVectorGridProblemDisplayMagneticCheckBox");
                Assert.Equal(FieldGridSettings.VectorDisplayMode.MagneticVectors, FieldGrid(form).VectorMode);
                Assert.Contains("магнитного", Text(form, "presentationTopSubtitleLabel"));
                // The bottom subtitle gains a symbol only in magnetic mode.
                Assert.Contains("◉", Text(form, "presentationBottomSubtitleLabel"));
                Assert.NotEqual(electric, Gui.Picture(form));

                Gui.Click(form, "fieldVectorGridProblemDisplayElectricCheckBox");
                // Switching back to electric vectors reproduces the first snapshot exactly.
                Assert.Equal(electric, Gui.Picture(form));
            });
        }

        [Fact]
        public void FieldGrid_ShowWaveLength_DrawsTheLambdaRing()
        {
            Gui.WithForm(form =>
            {
                Gui.ClickLink(form, "fieldVectorGridProblemLink");
                Gui.Click(form, "fieldVectorGridProblemFastForwardButton");
                byte[] plain = Gui.Picture(form);

                // Setting Checked directly raises the checkbox change that updates ShowWaveLength,
                // without a click.
                Gui.Find<CheckBox>(form, "fieldVectorGridProblemShowWaveLengthCheckBox").Checked = true;
                Assert.True(FieldGrid(form).ShowWaveLength);
                Assert.NotEqual(plain, Gui.Picture(form));
            });
        }

        #endregion

        [Fact]
        public void PointCharge3DProblem_SolvesThroughTheProjectedFields()
        {
            Gui.WithForm(form =>
            {
                // Built on the existing form rather than opened through a link, so its fields can
                // be checked without drawing.
                var problem = new PointCharge3DProblem.Problem(form);
                var settings = (PointCharge3DProblem.Problem.Settings)problem.ProblemSettings;
                // The solution is private, so it is read by reflection; renaming solution_ or its
                // ObservationPoint property breaks this test.
                object solution = typeof(PointCharge3DProblem.Problem).GetField("solution_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(problem);
                // The cabinet direction of the x axis, −√2/4 ≈ −0.354 on both screen axes, the
                // same value the wrapper tests check.
                float axis = (float)(-Math.Sqrt(2) / 4);

                // the observation point alone must rebuild the projected fields
                settings.ObservationPoint = new PointF3D(80, 0, 30);
                var observation = (PointF)solution.GetType().GetProperty("ObservationPoint").GetValue(solution);
                // With y = 0 and z = 30, the point (80, 0, 30) projects to (80·axis, 80·axis + 30)
                // ≈ (−28.28, 1.72).
                Assert.Equal(80 * axis, observation.X, 3);
                Assert.Equal(80 * axis + 30, observation.Y, 3);

                // Setting only the centre offset must shift the projected point by (320, 320),
                // giving about (291.72, 321.72).
                settings.CenterOffset = new PointF(320, 320);
                observation = (PointF)solution.GetType().GetProperty("ObservationPoint").GetValue(solution);
                Assert.Equal(320 + 80 * axis, observation.X, 3);
                Assert.Equal(320 + 80 * axis + 30, observation.Y, 3);
            });
        }
    }
}
