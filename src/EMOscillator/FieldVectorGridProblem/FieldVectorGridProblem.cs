/*
 * Computes and draws, for a point oscillator, electric or magnetic field vectors sampled on a
 * radial, circular or linear grid in the XZ plane, along with small WinForms helpers for link
 * highlighting, full-screen sizing and display-mode labels. Each settings change (when the
 * animator is stopped) and each animator tick lead to SolveAndPaint. Solve fills the Solution
 * object with one field value per grid point, and PaintSolution then draws from it. The Problem,
 * its Settings and its Solution share the GridNeedsUpdating flag: setters that change the grid's
 * shape raise it, and Solve rebuilds the grid points and clears it. maxRadius_ bounds the radial
 * grid and is derived from the presentation size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using EMOscillator.FieldProblem;
using Computational;

namespace EMOscillator
{
    static class GuiHelpers
    {
        /// <summary>
        /// Clears the highlight from every link first and then bolds the chosen one, so only one
        /// link ends up highlighted even when the selected link is also in the array.
        /// </summary>
        public static void SelectOneLink(LinkLabel[] links, LinkLabel selected)
        {
            foreach (var link in links)
                UnselectLink(link);
            SelectLink(selected);
        }
        public static void SelectLink(LinkLabel link)
        {
            // Builds a new Font from the current one because a Font's style cannot be changed in
            // place.
            link.Font = new Font(link.Font, FontStyle.Bold);
            link.LinkColor = Color.WhiteSmoke;
        }
        public static void UnselectLink(LinkLabel link)
        {
            link.Font = new Font(link.Font, FontStyle.Regular);
            link.LinkColor = Color.LightSteelBlue;
        }

        public static void GoFullScreen(Form form)
        {
            // Uses the screen that holds the form, and its full Bounds rather than the working
            // area, so the form also covers the taskbar region.
            Screen screen = Screen.FromControl(form);
            form.Location = screen.Bounds.Location;
            form.Size = screen.Bounds.Size;
        }

        public static string DisplayModeToString(DisplayMode mode)
        {
            // Any mode other than ShowXYPlane, including values added later, is labelled "XZ".
            switch (mode)
            {
                case DisplayMode.ShowXYPlane: return "XY";
                default: return "XZ";
            }
        }
    }
}

namespace EMOscillator.FieldVectorGridProblem
{
    public sealed class Problem: FieldProblem.ProblemBase
    {
        /// <summary>
        /// Half the presentation diagonal; the radial grid's rings stop below this radius.
        /// </summary>
        private float maxRadius_;
        private Settings settings_ = new Settings();
        private Solution solution_ = new Solution();
        /// <summary>
        /// The handlers are attached after settings_ is built by its field initializer, so the
        /// notifications raised inside the Settings constructor reach no handler here.
        /// </summary>
        public Problem(MainForm gui)
            : base(gui)
        {
            PresentationPanelClick += new MouseEventHandler(Problem_PresentationPanelClick);
            settings_.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
            settings_.TimeAnimator.TimeAnimated += new EventHandler<AnimatedTimeProperty.TimeAnimatedEventArgs>(TimeAnimator_TimeAnimated);
            // Must run before Solve, because the first Solve builds the radial grid, and with
            // maxRadius_ still zero that grid would contain no rings.
            SetMaxRadius();
            Solve();
        }

        void Problem_PresentationPanelClick(object sender, MouseEventArgs e)
        {
            // The click distance from the origin becomes the user radius, but never less than
            // NearbyDistance. For example, a click 5 units out with NearbyDistance 20 gives 20.
            // The setter raises the grid-dirty flag and a change notification, so the grid is
            // rebuilt on the next solve.
            settings_.UserRadius = Math.Max(PointFHelpers.GetLength(e.Location), settings_.NearbyDistance);
        }
        public double StableTime { get; private set; }
        public override ProblemBase.SettingsBase ProblemSettings
        {
            get
            {
                return settings_;
            }
        }

        public override void Suspend()
        {
            // Stops the time animation while the problem is not active.
            settings_.TimeAnimator.Stop(true);
        }
        public override void Begin()
        {
            Gui.UpdatePresentationCaption();
            Gui.ClaimLegendPanels(null);
        }

        public override string ToString()
        {
            return "Поле осциллятора в проекции XZ";
        }

        public override PresentationSubtitle GetTopSubtitle()
        {
            var subtitle = new StringBuilder();
            subtitle.Append("Векторы напряженности ");
            // The caption's wording and colour follow the vector mode: red for electric vectors
            // and blue for magnetic ones.
            if (settings_.VectorMode == Settings.VectorDisplayMode.ElectricVectors)
                subtitle.Append("электрического ");
            else
                subtitle.Append("магнитного ");

            subtitle.AppendLine("поля осциллятора");

            return new PresentationSubtitle(
                subtitle.ToString(),
                settings_.VectorMode == Settings.VectorDisplayMode.ElectricVectors
                    ? Color.Red
                    : Color.Blue);
        }

        public override PresentationSubtitle GetBottomSubtitle()
        {
            var subtitle = new StringBuilder();

            if (settings_.GridMode == Settings.GridDisplayMode.RadialGrid)
                subtitle.Append("Масштаб полей искажен");

            // The separator is added only when both sentences appear, so a single sentence gets no
            // stray ". ".
            if (settings_.VectorMode == Settings.VectorDisplayMode.MagneticVectors)
            {
                if (settings_.GridMode == Settings.GridDisplayMode.RadialGrid)
                    subtitle.Append(". ");
                subtitle.Append("Размер символов ◉ и ⊗ отражает величину поля");
            }
            return new PresentationSubtitle(subtitle.ToString());
        }

        protected override void Solve()
        {
            // Computes π·WaveSpeed/WaveCircularFrequency; for example, speed 100 and frequency π
            // give 100. The result persists in solution_ because Reset does not clear it.
            if (settings_.WaveDataNeedsUpdating)
                solution_.WaveLength = (float)(System.Math.PI * settings_.WaveSpeed / settings_.WaveCircularFrequency);            

            base.Solve();

            SetStableTime();

            // The grid points are rebuilt only when a grid-shaping setting has changed. Clearing
            // the flag afterwards lets animation ticks reuse the same points.
            if (settings_.GridNeedsUpdating)
            {
                UpdateGrid();
                settings_.GridNeedsUpdating = false;
            }

            // Clears the field lists but keeps GridPoints, so the loop below can refill the fields
            // against the existing grid.
            solution_.Reset();
            solution_.DipoleMoment = (float)Computational.GetCurrentDipoleMoment(settings_.Time);
            // The wave front expands linearly with time; for example, time 2 and speed 50 give
            // radius 100.
            solution_.WaveFrontRadius = (float)(settings_.Time * settings_.WaveSpeed);

            // Reference amplitudes taken at NearbyDistance on the X axis. They normalise the
            // non-radial modes, so a point at that distance has a fixed drawn size.
            PointF electricField = Computational.XZPlaneGetElectricAmplitude(settings_.NearbyDistance, 0, 0);
            float electricAmplitude = PointFHelpers.GetLength(electricField);
            float magneticAmplitude = Computational.XZPlaneGetMagneticAmplitude(settings_.NearbyDistance, 0, 0);

            // Every branch appends exactly one electric and one magnetic entry per grid point,
            // which keeps both lists index-aligned with GridPoints for drawing.
            foreach (var point in solution_.GridPoints)
            {
                var distanceToOscillator = PointFHelpers.GetLength(point);
                // Points beyond the wave front have not been reached yet and get zero fields. The
                // circular grid ignores the front and always shows its values.
                if (distanceToOscillator <= solution_.WaveFrontRadius || settings_.GridMode == Settings.GridDisplayMode.CircularGrid)
                {
                    if (settings_.GridMode == Settings.GridDisplayMode.RadialGrid)
                    {
                        // The radial grid uses normalised fields rescaled by distance through
                        // RatioFaker, which is why the bottom caption says the field scale is
                        // distorted.
                        solution_.ElectricField.Add(PointFHelpers.Scale(
                            Computational.XZPlaneGetNormalizedElectricField(
                            settings_.Time, point.X, 0.0, point.Y),
                            RatioFaker.Faker(distanceToOscillator, 1f)
                            ));
                        // The magnetic value is negated and divided by
                        // MaximumAcceptableAmplitudeVectorLength before drawing.
                        solution_.MagneticField.Add(
                                (-Computational.XZPlaneGetNormalizedMagneticField(
                                settings_.Time, point.X, 0.0, point.Y)
                                 * RatioFaker.Faker(distanceToOscillator, 1f))
                                 / settings_.MaximumAcceptableAmplitudeVectorLength);
                    }
                    else
                    {
                        // The electric field is scaled so that a field equal to the reference
                        // amplitude is drawn PresentationSize.Height·HonestVectorsSizeFactor long.
                        solution_.ElectricField.Add(PointFHelpers.Scale(
                            Computational.XZPlaneGetElectricField(
                            settings_.Time, point.X, 0.0, point.Y),
                            settings_.PresentationSize.Height * settings_.HonestVectorsSizeFactor / electricAmplitude
                            ));
                        // The magnetic value is divided by the reference amplitude and multiplied
                        // by 7, so the reference magnitude maps to 7.
                        solution_.MagneticField.Add(
                                (-Computational.XZPlaneGetMagneticField(
                                settings_.Time, point.X, 0.0, point.Y)
                                 / magneticAmplitude) * 7);
                    }
                }
                else
                {
                    solution_.ElectricField.Add(PointF.Empty);
                    solution_.MagneticField.Add(0.0f);
                }
            }
        }

        protected override void PaintSolution(Graphics g)
        {
            var visualisation = Visualisation.Default;

            // All drawing below, up to the label block, uses math coordinates set up by the
            // canvas.
            Gui.Canvas.SwitchToMathCoordinates(g);

            // Only one guide is drawn per mode: an axis line for the linear grid, the chosen
            // circle for the circular grid, or the wave-length marks for the radial grid when
            // enabled.
            if (settings_.GridMode == Settings.GridDisplayMode.LinearGrid)
            {
                visualisation.DrawConnectorLine(g,
                    new PointF(-settings_.PresentationSize.Width, 0f),
                    new PointF(settings_.PresentationSize.Width, 0f));
            }
            else if (settings_.GridMode == Settings.GridDisplayMode.CircularGrid)
            {
                visualisation.DrawPhaseSurface(g, settings_.UserRadius);
            }
            else if (settings_.ShowWaveLength)
            {
                visualisation.DrawWaveLength(g, settings_.UserRadius, solution_.WaveLength);
            }

            // The expanding wave front is omitted in circular mode, where the user circle is drawn
            // instead.
            if (settings_.GridMode != Settings.GridDisplayMode.CircularGrid)
            {
                visualisation.DrawPhaseSurface(g, solution_.WaveFrontRadius);
            }

            if (settings_.VectorMode == Settings.VectorDisplayMode.ElectricVectors)
            {
                if (settings_.GridMode == Settings.GridDisplayMode.LinearGrid)
                    visualisation.DrawThickerElectricVectors(g, solution_.ElectricField.ToArray(), solution_.GridPoints.ToArray());
                else
                    visualisation.DrawElectricVectors(g, solution_.ElectricField.ToArray(), solution_.GridPoints.ToArray());
            }
            else
            {
                visualisation.DrawInvisibleMagneticVectors(g, solution_.MagneticField.ToArray(), solution_.GridPoints.ToArray(), 1f);
            }

            visualisation.DrawXZOscillator(g, PointF.Empty, solution_.DipoleMoment);

            // Draws two arrows of length λ/2 from a point at UserRadius+λ/2, one pointing in and
            // one pointing out. Together they span from UserRadius to UserRadius+WaveLength.
            if (settings_.GridMode == FieldVectorGridProblem.Problem.Settings.GridDisplayMode.RadialGrid
                && settings_.ShowWaveLength)
            {
                var lambdaHalf = solution_.WaveLength / 2;
                PointF zeroPoint = new PointF(0, settings_.UserRadius + lambdaHalf);
                visualisation.DrawVector(g, Pens.Black, zeroPoint, new PointF(0, -lambdaHalf));
                visualisation.DrawVector(g, Pens.Black, zeroPoint, new PointF(0, lambdaHalf));

                // Saves the current transform and switches to device coordinates, so the text is
                // drawn unscaled and upright. The saved matrix then maps the math-space anchor
                // into pixels.
                var inverse = g.Transform;
                g.ResetTransform();
                var waveLengthString = "λ/2";
                Font waveLengthLabellingFont = new Font(FontFamily.GenericSansSerif, 16,
                    FontStyle.Bold);
                var waveLengthHeight = g.MeasureString(waveLengthString, waveLengthLabellingFont).Height;

                // The anchor sits 5 units right of the axis, near the arrows' shared start point.
                // The text height is used as an extra offset.
                var point = new PointF[] { new PointF(5, settings_.UserRadius + lambdaHalf + waveLengthHeight / 2) };
                inverse.TransformPoints(point);

                g.DrawString(waveLengthString, waveLengthLabellingFont, Brushes.Black, point[0]);
                waveLengthLabellingFont.Dispose();


            }
        }

        void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // While the animator runs, its ticks already trigger SolveAndPaint, so solving here
            // only covers changes made while paused.
            if (!settings_.TimeAnimator.Running)
                SolveAndPaint();

            // The radius is refreshed after solving, so a grid rebuilt during this same call still
            // uses the previous maximum radius.
            SetMaxRadius();
        }

        void TimeAnimator_TimeAnimated(object sender, AnimatedTimeProperty.TimeAnimatedEventArgs e)
        {
            SolveAndPaint();
        }

        private void UpdateGrid()
        {
            solution_.GridPoints.Clear();
            // Any mode other than radial or circular falls through to the linear grid.
            if (settings_.GridMode == Settings.GridDisplayMode.RadialGrid)
                ComputeRadialGrid();
            else if (settings_.GridMode == Settings.GridDisplayMode.CircularGrid)
                ComputeCircularGrid();
            else //linear
                ComputeLinearGrid();
        }
        /// <summary>
        /// Rings run from NearbyDistance in RadialStep increments up to below maxRadius_.
        /// RadialStep must be positive for the loop to advance.
        /// </summary>
        private void ComputeRadialGrid()
        {
            var nextRadius = settings_.NearbyDistance;
            var currentRadius = 0.0f;
            var angularStep = 2.0 * Math.PI / settings_.InitialPointsPerCircle;
            for (var radius = settings_.NearbyDistance; radius < maxRadius_; radius = currentRadius)
            {
                currentRadius = radius + settings_.RadialStep;
                // Each time the next ring reaches twice the radius of the last doubling, the
                // angular step halves, so the points per ring double. Example: with NearbyDistance
                // 20, step 10 and 8 points, the 20 ring gets 8 intervals, the 30 and 40 rings get
                // 16, and the rings from 50 on get 32.
                if (currentRadius >= 2.0f * nextRadius)
                {
                    nextRadius = radius;
                    angularStep /= 2.0;
                }
                // The inclusive upper bound can add a point at 2π that coincides with the one at
                // angle 0, depending on rounding.
                for (var angle = 0.0; angle <= 2.0 * Math.PI; angle += angularStep)
                {
                    PointF point = new PointF(radius * (float)Math.Cos(angle), radius * (float)Math.Sin(angle));
                    solution_.GridPoints.Add(point);
                }
            }
        }

        private void ComputeCircularGrid()
        {
            var radius = settings_.UserRadius;
            // The interval count is InitialPointsPerCircle·log2(UserRadius/NearbyDistance),
            // truncated to an integer. Example: 8 points with radius 80 and distance 20 give 8·2 =
            // 16.
            var numberOfIntervals = (uint)(settings_.InitialPointsPerCircle *
                                           Math.Log(radius / settings_.NearbyDistance) / Math.Log(2.0));
            // The step is half of 2π/intervals, so 16 intervals give about 32 points. When the
            // radius equals NearbyDistance the count is 0 and the step becomes infinite, so only
            // the point at angle 0 is added.
            var angularStep = 2.0 * Math.PI / numberOfIntervals / 2.0;
            for (var angle = 0.0; angle <= 2.0 * Math.PI; angle += angularStep)
            {
                PointF point = new PointF(radius * (float)Math.Cos(angle), radius * (float)Math.Sin(angle));
                solution_.GridPoints.Add(point);
            }
        }

        private void ComputeLinearGrid()
        {
            // Points are added in mirrored pairs on the X axis, from NearbyDistance out to just
            // below the presentation width.
            for (var x = settings_.NearbyDistance; x < settings_.PresentationSize.Width; x += settings_.RadialStep)
            {
                solution_.GridPoints.Add(new PointF(x, 0.0f));
                solution_.GridPoints.Add(new PointF(-x, 0.0f));
            }
        }

        private void SetStableTime()
        {
            // Derived from half the presentation width and height.
            StableTime = Computational.GetTime(
                settings_.PresentationSize.Width / 2,
                settings_.PresentationSize.Height / 2);
        }

        private void SetMaxRadius()
        {
            // Half the diagonal; for example, an 800×600 presentation gives 500.
            maxRadius_ = PointFHelpers.GetLength(
                new PointF(settings_.PresentationSize.Width, settings_.PresentationSize.Height)) / 2f;
        }

        /// <summary>
        /// Holds the per-frame results. ElectricField and MagneticField are filled in GridPoints
        /// order, so index i of each list belongs to the same point.
        /// </summary>
        private class Solution
        {
            public Solution()
            {
                ElectricField = new List<PointF>();
                MagneticField = new List<float>();
                GridPoints = new List<PointF>();
            }

            public List<PointF> ElectricField { get; set; }
            public List<float> MagneticField { get; set; }
            public List<PointF> GridPoints { get; set; }
            public float WaveFrontRadius { get; set; }
            public float DipoleMoment { get; set; }
            public float WaveLength { get; set; }

            /// <summary>
            /// GridPoints and WaveLength are kept, because they are recomputed only when their
            /// inputs change.
            /// </summary>
            public void Reset()
            {
                ElectricField.Clear();
                MagneticField.Clear();
                DipoleMoment = 0.0f;
                WaveFrontRadius = 0.0f;
            }

            public class Plane
            {
                public Plane()
                {
                    ElectricField = new List<PointF>();
                }

                public virtual void Reset()
                {
                    ElectricField.Clear();
                }

                public List<PointF> ElectricField { get; set; }
            }
        }

        public class Settings : SettingsBase
        {
            /// <summary>
            /// Radial and linear grids show field values only inside the wave front; the circular
            /// grid samples a single user-chosen circle.
            /// </summary>
            public enum GridDisplayMode
            {
                RadialGrid,
                CircularGrid,
                LinearGrid,
            }

            public enum VectorDisplayMode
            {
                ElectricVectors,
                MagneticVectors
            }

            private VectorDisplayMode vectorMode_;
            private GridDisplayMode gridMode_;
            private float circularGridRadius_;
            private bool showWaveLength_;
            private float gridStep_;
            private uint initialPointsPerCircle_;
            private float honestVectorsSizeFactor_;

            public Settings()
            {
                PresentationSize = FieldVectorGridProblemInitialSettings.Default.PresentationSize;
                WaveSpeed = FieldVectorGridProblemInitialSettings.Default.WaveSpeed;
                WaveCircularFrequency = FieldVectorGridProblemInitialSettings.Default.WaveCircularFrequency;
                NearbyDistance = FieldVectorGridProblemInitialSettings.Default.NearbyDistance;
                MinimumAcceptableAmplitudeVectorLength = FieldVectorGridProblemInitialSettings.Default.MinimumAcceptableAmplitudeVectorLength;
                MaximumAcceptableAmplitudeVectorLength = FieldVectorGridProblemInitialSettings.Default.MaximumAcceptableAmplitudeVectorLength;
                VectorMode = VectorDisplayMode.ElectricVectors;
                GridMode = GridDisplayMode.RadialGrid;
                UserRadius = FieldVectorGridProblemInitialSettings.Default.UserRadius;
                ShowWaveLength = false;
                // The animator must exist before Time is assigned, because Time reads and writes
                // through it.
                TimeAnimator = new AnimatedTimeProperty();
                Time = FieldProblemInitialSettings.Default.Time;
                RadialStep = FieldVectorGridProblemInitialSettings.Default.RadialStep;
                InitialPointsPerCircle = FieldVectorGridProblemInitialSettings.Default.InitialPointsPerCircle;
                HonestVectorsSizeFactor = FieldVectorGridProblemInitialSettings.Default.HonestVectorsSizeFactor;
                // Set last so that the first Solve builds the grid whatever the earlier setters
                // did.
                GridNeedsUpdating = true;
            }

            public VectorDisplayMode VectorMode
            {
                get { return vectorMode_; }
                set
                {
                    // Notifies only on an actual change, which avoids a redundant re-solve and
                    // repaint.
                    if (vectorMode_ != value)
                    {
                        vectorMode_ = value;
                        NotifyPropertyChanged("VectorMode");
                    }
                }
            }
            public GridDisplayMode GridMode
            {
                get { return gridMode_; }
                set
                {
                    if (gridMode_ != value)
                    {
                        gridMode_ = value;
                        // The flag is raised before the notification, so the handler's Solve sees
                        // it and rebuilds the grid.
                        GridNeedsUpdating = true;
                        NotifyPropertyChanged("GridMode");
                    }
                }
            }
            public float UserRadius
            {
                get { return circularGridRadius_; }
                set
                {
                    if (circularGridRadius_ != value)
                    {
                        circularGridRadius_ = value;
                        // Also used as the circular grid's radius, so changing it requires a new
                        // grid.
                        GridNeedsUpdating = true;
                        NotifyPropertyChanged("UserRadius");
                    }
                }
            }
            public bool ShowWaveLength
            {
                get { return showWaveLength_; }
                set
                {
                    if (showWaveLength_ != value)
                    {
                        showWaveLength_ = value;
                        NotifyPropertyChanged("ShowWaveLength");
                    }
                }
            }

            public AnimatedTimeProperty TimeAnimator { get; private set; }
            /// <summary>
            /// Time is stored in the animator rather than in a field, so animated ticks and direct
            /// edits share one value.
            /// </summary>
            public double Time
            {
                get { return TimeAnimator.Time; }
                set
                {
                    if (TimeAnimator.Time != value)
                    {
                        TimeAnimator.Time = value;
                        NotifyPropertyChanged("Time");
                    }
                }
            }
            public float RadialStep
            {
                get
                {
                    return gridStep_;
                }
                set
                {
                    if (gridStep_ != value)
                    {
                        gridStep_ = value;
                        GridNeedsUpdating = true;
                        NotifyPropertyChanged("RadialStep");
                    }
                }
            }
            public uint InitialPointsPerCircle
            {
                get { return initialPointsPerCircle_; }
                set
                {
                    if (initialPointsPerCircle_ != value)
                    {
                        initialPointsPerCircle_ = value;
                        GridNeedsUpdating = true;
                        NotifyPropertyChanged("InitialPointsPerCircle");
                    }
                }
            }
            /// <summary>
            /// Affects only vector scaling in the non-radial modes, so it does not mark the grid
            /// for rebuilding.
            /// </summary>
            public float HonestVectorsSizeFactor
            {
                get { return honestVectorsSizeFactor_; }
                set
                {
                    if (honestVectorsSizeFactor_ != value)
                    {
                        honestVectorsSizeFactor_ = value;
                        NotifyPropertyChanged("HonestVectorsSizeFactor");
                    }
                }
            }
            /// <summary>
            /// Raised by the grid-shaping setters and cleared by Problem.Solve after the grid is
            /// rebuilt.
            /// </summary>
            public bool GridNeedsUpdating { get; set; }
        }
    }
}
