/*
 * Drives the wave-front presentation of an oscillating dipole. It owns a Settings object and a
 * Solution cache, recomputes the cache when settings change or the time animator ticks, and then
 * paints it. Solve sets MaxTime, stores the wave-front radii and dipole moment, and then takes one
 * of two paths: per-point vectors for both planes in AllVectors mode, or scalar lengths and
 * intensities for the selected plane in the three diagram modes. Painting reads only the cached
 * Solution, so it depends on a prior solve. VectorMode and Mode together choose what is computed,
 * drawn, captioned and shown in the legend.
 */
using System;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using TimeAnimatedEventArgs = EMOscillator.AnimatedTimeProperty.TimeAnimatedEventArgs;
using EMOscillator.FieldProblem;

namespace EMOscillator.PhaseSurfaceProblem
{
    /// <summary>
    /// Контроллер задачи о волновом фронте
    /// </summary>
    public sealed class Problem : FieldProblem.ProblemBase
    {
        /// <summary>
        /// Параметры задачи
        /// </summary>
        private Settings settings_ = new Settings();

        /// <summary>
        /// Решение задачи
        /// </summary>
        private Solution solution_ = new Solution();

        /// <summary>
        /// Subscribes to settings changes and both animator events before the first Solve, so the
        /// cache is filled before any paint and later edits keep it current.
        /// </summary>
        public Problem(MainForm gui) :
            base(gui)
        {
            // Property changes re-solve only while the animator is stopped, but they always
            // refresh the legend; see Settings_PropertyChanged.
            settings_.PropertyChanged += Settings_PropertyChanged;
            // Each animation tick re-solves and repaints at the animator's new time.
            settings_.TimeAnimator.TimeAnimated += TimeAnimator_TimeAnimated;
            settings_.TimeAnimator.TimeAnimatedGuiEvent += TimeAnimator_TimeAnimatedGuiEvent;
            Solve();
        }

        /// <summary>
        /// Only refreshes the caption on the animator's GUI event; solving for the new time happens
        /// in the TimeAnimated handler.
        /// </summary>
        void TimeAnimator_TimeAnimatedGuiEvent(object sender, TimeAnimatedEventArgs e)
        {
            Gui.UpdatePresentationCaption();
        }

        /// <summary>
        /// Настройки задачи
        /// </summary>
        public override ProblemBase.SettingsBase ProblemSettings
        {
            // Exposes the same instance this class subscribes to, so edits made through the base
            // type still reach Settings_PropertyChanged.
            get { return settings_; }
        }

        /// <summary>
        /// Максимальное возможное время
        /// </summary>
        public double MaxTime
        { get; private set; }

        /// <summary>
        /// Halting the animator here means no further ticks re-solve this problem; the true
        /// argument is passed to Stop as is.
        /// </summary>
        public override void Suspend()
        {
            settings_.TimeAnimator.Stop(true);
        }

        /// <summary>
        /// Re-applies the caption and legend panels, since both depend on the current VectorMode
        /// and Mode.
        /// </summary>
        public override void Begin()
        {
            Gui.UpdatePresentationCaption();
            UpdateLegend();
        }

        public override string ToString()
        {
            return "Волновой фронт";
        }

        /// <summary>
        /// Builds the caption from VectorMode, then puts the projection name on a second line.
        /// Example: MagneticColorCoded yields "Распределение напряженности магнитного поля на
        /// волновом фронте", a line break, then "Проекция " followed by the mode name from
        /// GuiHelpers.
        /// </summary>
        public override PresentationSubtitle GetTopSubtitle()
        {
            StringBuilder subtitleBuilder = new StringBuilder();

            if (settings_.VectorMode == Settings.VectorDisplayMode.AllVectors)
                subtitleBuilder.Append("Векторы напряженности ");
            else
            {
                subtitleBuilder.Append("Распределение ");
                if (settings_.VectorMode == Settings.VectorDisplayMode.IntensityColorCodedAndDiagram)
                    subtitleBuilder.Append("интенсивности ");
                else
                {
                    subtitleBuilder.Append("напряженности ");
                    if (settings_.VectorMode == Settings.VectorDisplayMode.ElecricColorCoded)
                        subtitleBuilder.Append("электрического поля ");
                    else
                        subtitleBuilder.Append("магнитного поля ");
                }
            }
            subtitleBuilder.Append("на волновом фронте");
            
            // showing diagram message
            if (settings_.VectorMode == Settings.VectorDisplayMode.IntensityColorCodedAndDiagram &&
                !settings_.TimeAnimator.Running &&
                settings_.Mode == DisplayMode.ShowXZPlane &&
                solution_.XZPlaneSolution.PhaseSurfaceRadius > settings_.NearbyDistance)
            {
                // Appended only in intensity mode, with the animator stopped, the XZ projection
                // selected and the XZ wave-front radius strictly greater than NearbyDistance.
                subtitleBuilder.Append(" и диаграмма направленности");
            }
            // The line break keeps the projection text on its own caption line.
            subtitleBuilder.AppendLine();

            subtitleBuilder.Append("Проекция ");
            subtitleBuilder.AppendLine(
                GuiHelpers.DisplayModeToString(settings_.Mode));
            
            return new PresentationSubtitle(subtitleBuilder.ToString());
        }

        /// <summary>
        /// A caption note is returned only in AllVectors mode, the only mode that draws vectors and
        /// field symbols; every other mode gets an empty subtitle.
        /// </summary>
        public override PresentationSubtitle GetBottomSubtitle()
        {
            if (settings_.VectorMode == Settings.VectorDisplayMode.AllVectors)
                return new PresentationSubtitle("Масштаб полей искажен. Размер символов ◉ и ⊗ отражает величину поля");
            return new PresentationSubtitle();
        }

        /// <summary>
        /// Order matters here. base.Solve runs first, then MaxTime is set from the presentation
        /// size. SolveGeneral stores the wave-front radii, and SolveVectors and SolveDiagram read
        /// those radii for RatioFaker and for point counts.
        /// </summary>
        protected override void Solve()
        {
            base.Solve();
            SetMaxTime();
            SolveGeneral();

            if (settings_.VectorMode == Settings.VectorDisplayMode.AllVectors)
                SolveVectors();
            else
                SolveDiagram();

            // Once the time passes MaxTime the animator is stopped, after this frame has already
            // been solved with the out-of-range time; the false argument is passed to Stop as is.
            if (settings_.Time > MaxTime)
                settings_.TimeAnimator.Stop(false);
        }

        protected override void PaintSolution(System.Drawing.Graphics g)
        {
            // Every draw call below passes PointF.Empty as the oscillator position, so this
            // coordinate switch has to come before any drawing.
            Gui.Canvas.SwitchToMathCoordinates(g);
            PaintGeneral(g);

            if (settings_.VectorMode == Settings.VectorDisplayMode.AllVectors)
                PaintVectors(g);
            else
                PaintDiagram(g);
        }

        #region Minor handlers

        /// <summary>
        /// Computes all general values
        /// </summary>
        private void SolveGeneral()
        {
            // Computing
            Computational.CalculatePhaseSurface(settings_.Time);
            
            // The radii are read after CalculatePhaseSurface has run for the current time. Each
            // plane gets its own radius, which the later steps pass to RatioFaker.
            solution_.XZPlaneSolution.PhaseSurfaceRadius = Computational.XZPlanePhaseSurfaceRadius();
            solution_.XYPlaneSolution.PhaseSurfaceRadius = Computational.XYPlanePhaseSurfaceRadius();
            // The dipole moment is narrowed to float for the draw calls.
            solution_.DipoleMoment = (float)Computational.GetCurrentDipoleMoment(settings_.Time);
        }

        /// <summary>
        /// Computes all vectors
        /// </summary>
        private void SolveVectors()
        {
            // Computing
            Computational.CalculateFieldAmplitudes(
                settings_.AmplitudeVectorsDensity,
                settings_.AmplitudeVectorsDensity * 4);

            // Obtaining XZ plane solution
            Solution.XZPlane xzPlaneSolution = solution_.XZPlaneSolution;
            // Both planes are filled here regardless of Mode, after CalculateFieldAmplitudes has
            // run with AmplitudeVectorsDensity and four times that value, for example 5 and 20.
            xzPlaneSolution.AmplitudeOrigins = Computational.XZPlaneGetAmplitudesOriginPoints();
            xzPlaneSolution.ElectricAmplitudes = RatioFaker.FakeVectors(
                xzPlaneSolution.PhaseSurfaceRadius,
                Computational.XZPlaneGetElectricAmplitudes());
            
            // Starts at zero and is passed by ref, so XZPlaneGetMagneticAmplitudes can hand back
            // its maximum alongside the array.
            float magneticAmplitudesMax = 0;
            xzPlaneSolution.InvisibleMagneticAmplitudes = RatioFaker.FakeScalars(
                xzPlaneSolution.PhaseSurfaceRadius,
                Computational.XZPlaneGetMagneticAmplitudes(ref magneticAmplitudesMax));
            // The maximum is stored as the call returned it, without going through RatioFaker the
            // way the array does.
            xzPlaneSolution.MaximumInvisibleMagneticAmplitude = magneticAmplitudesMax;

            // Obtaining XY plane solution
            Solution.XYPlane xyPlaneSolution = solution_.XYPlaneSolution;
            xyPlaneSolution.AmplitudeOrigins = Computational.XYPlaneGetAmplitudesOriginPoints();

            // Because the maximum starts at zero, it stays zero if every sampled value is zero or
            // negative.
            float electricAmplitudesMax = 0;
            
            // electric amplitudes are stored as vectors along X axis
            // because of the specifics of invisible electric amplitudes
            // drawing.  
            xyPlaneSolution.InvisibleElectricAmplitudes = new float[xyPlaneSolution.AmplitudeOrigins.Length];
            // For each XY origin, the electric field is sampled through the XZ-plane query at (x,
            // y, ZPosition), and only its Y component is kept, as a signed scalar.
            for (int i = 0; i < xyPlaneSolution.AmplitudeOrigins.Length; i++)
            {
                PointF point = xyPlaneSolution.AmplitudeOrigins[i];
                // requesting solution for that point on XZ plane
                // y coordinate of that vector should actually
                // be zero
                float value = Computational.XZPlaneGetElectricAmplitude(
                    point.X, 
                    point.Y,
                    settings_.ZPosition).Y;
                // The maximum is taken over the raw sampled values, before the RatioFaker call
                // below replaces the array.
                if (value > electricAmplitudesMax)
                    electricAmplitudesMax = value;
                xyPlaneSolution.InvisibleElectricAmplitudes[i] = value;
            }
            // The array is replaced by the RatioFaker result, while
            // MaximumInvisibleElectricAmplitude keeps the raw maximum.
            xyPlaneSolution.InvisibleElectricAmplitudes = RatioFaker.FakeScalars(
                xyPlaneSolution.PhaseSurfaceRadius,
                xyPlaneSolution.InvisibleElectricAmplitudes);
            xyPlaneSolution.MaximumInvisibleElectricAmplitude = electricAmplitudesMax;

            // In the XY plane the magnetic field is the one kept as vectors, the mirror of the XZ
            // case above.
            xyPlaneSolution.MagneticAmplitudes = RatioFaker.FakeVectors(
                xyPlaneSolution.PhaseSurfaceRadius,
                Computational.XYPlaneGetMagneticAmplitudes());
        }

        /// <summary>
        /// Computes intensity plot
        /// </summary>
        private void SolveDiagram()
        {
            // Computing
            uint phasePointsCount = (uint)
                (solution_.XZPlaneSolution.PhaseSurfaceRadius *
                Math.PI * 2 / settings_.PhaseSurfaceStep);
            // The point count is the wave-front circumference divided by PhaseSurfaceStep,
            // truncated by the uint cast. For example, radius 100 and step 10 give 628.3 / 10, so
            // 62 points, with 248 as the second argument. A radius of zero gives zero points.
            Computational.CalculateFieldAmplitudes(
                phasePointsCount, phasePointsCount * 4);

            // Only the plane selected by Mode is filled here; the other plane keeps whatever
            // earlier solves left in it.
            if (settings_.Mode == DisplayMode.ShowXZPlane)
            {
                EMOscillator.PhaseSurfaceProblem.Problem.Solution.XZPlane solution = solution_.XZPlaneSolution;
                solution.AmplitudeOrigins =
                    Computational.XZPlaneGetAmplitudesOriginPoints();
                // Electric vectors are reduced to their lengths and then passed through RatioFaker
                // with the XZ radius.
                solution.ElectricAmplitudeLengths = RatioFaker.FakeScalars(
                    solution.PhaseSurfaceRadius,
                    VectorsToLengths(Computational.XZPlaneGetElectricAmplitudes()));

                float rangeMax = 0;
                // Magnetic amplitudes come back as signed scalars, so AbsoluteValues turns them
                // into lengths before RatioFaker.
                solution.MagneticAmplitudeLengths = RatioFaker.FakeScalars(
                    solution.PhaseSurfaceRadius,
                    AbsoluteValues(Computational.XZPlaneGetMagneticAmplitudes(ref rangeMax)));

                solution.IntensityValues = new float[solution.AmplitudeOrigins.Length];
                for (int i = 0; i < solution.AmplitudeOrigins.Length; i++)
                {
                    // An XZ origin (x, y) is sampled as the 3D point (x, 0, y): the plane's second
                    // coordinate is passed as z.
                    solution.IntensityValues[i] = Computational.GetIntensity(
                        solution.AmplitudeOrigins[i].X,
                        0,
                        solution.AmplitudeOrigins[i].Y);
                }
                // Intensities go through RatioFaker with the same radius as the two length arrays.
                solution.IntensityValues = RatioFaker.FakeScalars(
                    solution.PhaseSurfaceRadius,
                    solution.IntensityValues);

                // The plot is computed with IntensityPlotPointsNumber points, then scaled by
                // ScaleVectors using radius times IntensityPlotSizeFactor; for example, radius 200
                // and factor 0.5 give 100. It is filled only for XZ, the only projection in which
                // PaintDiagram draws it.
                solution.IntensityPlot = ScaleVectors(
                    solution.PhaseSurfaceRadius *
                        settings_.IntensityPlotSizeFactor,
                    Computational.PlotIntensity(
                        settings_.IntensityPlotPointsNumber));
            }
            else
            {
                EMOscillator.PhaseSurfaceProblem.Problem.Solution.XYPlane solution = solution_.XYPlaneSolution;

                solution.AmplitudeOrigins =
                    Computational.XYPlaneGetAmplitudesOriginPoints();

                // electric amplitudes are stored as vectors along X axis
                // because of the specifics of length diagram.
                solution.ElectricAmplitudeLengths = new float[solution.AmplitudeOrigins.Length];
                // As in SolveVectors, the XZ query at (x, y, ZPosition) supplies the electric
                // field, but here its Y component is made non-negative with Math.Abs so it can
                // serve as a length.
                for (int i = 0; i < solution.AmplitudeOrigins.Length; i++)
                {
                    PointF point = solution.AmplitudeOrigins[i];
                    // requesting solution for that point on XZ plane
                    // y coordinate of that vector should actually
                    // be zero
                    solution.ElectricAmplitudeLengths[i] = Math.Abs(Computational.XZPlaneGetElectricAmplitude(
                        point.X,
                        point.Y,
                        settings_.ZPosition).Y);
                }

                solution.ElectricAmplitudeLengths = RatioFaker.FakeScalars(
                    solution.PhaseSurfaceRadius,
                    solution.ElectricAmplitudeLengths);

                // Magnetic vectors in the XY plane are reduced to lengths, then passed through
                // RatioFaker.
                solution.MagneticAmplitudeLengths = RatioFaker.FakeScalars(
                    solution.PhaseSurfaceRadius,
                    VectorsToLengths(Computational.XYPlaneGetMagneticAmplitudes()));

                // intensity is epsilon 0 * c * E * H
                solution.IntensityValues = new float[solution.AmplitudeOrigins.Length];
                // Intensity is the product of the two lengths after both have gone through
                // RatioFaker, and the product then goes through RatioFaker once more. For example,
                // lengths 2 and 3 give 6 before that last call.
                for (int i = 0; i < solution.AmplitudeOrigins.Length; i++)
                {
                    solution.IntensityValues[i] = Math.Abs(
                        solution.ElectricAmplitudeLengths[i] * solution.MagneticAmplitudeLengths[i]);
                }

                solution.IntensityValues = RatioFaker.FakeScalars(
                    solution.PhaseSurfaceRadius,
                    solution.IntensityValues);
            }
        }

        /// <summary>
        /// One point distance computes how much time is required
        /// wave front to pass the measured position. There are several
        /// points should be measured to determine what point will
        /// be reached first. The maximum point gives maximum time so
        /// wave front will not exit the screen boundaries
        /// </summary>
        private void SetMaxTime()
        {
            // The smaller panel side limits the front. For 640×480 the height is smaller, so
            // GetTime(0, 240 - margin) is used; when the sides are equal, the height branch is
            // taken. Width/2 and Height/2 are integer divisions of the Size's int sides, so a
            // height of 481 also gives 240.
            if (settings_.PresentationSize.Width <
                settings_.PresentationSize.Height)
            {
                MaxTime = Computational.GetTime(
                  (settings_.PresentationSize.Width / 2) - settings_.PresentationPanelMargin,
                  0);
            }
            else
            {
                MaxTime = Computational.GetTime(
                    0,
                    (settings_.PresentationSize.Height / 2) - settings_.PresentationPanelMargin);
            }
        }

        /// <summary>
        /// Draws base graphics
        /// </summary>
        /// <param name="g"></param>
        private void PaintGeneral(System.Drawing.Graphics g)
        {
            // Mode selects both the oscillator view and which plane's radius is drawn; any mode
            // other than ShowXZPlane is drawn as XY.
            if (settings_.Mode == DisplayMode.ShowXZPlane)
            {
                Visualisation.Default.DrawXZOscillator(g,
                    PointF.Empty,
                    solution_.DipoleMoment);

                Visualisation.Default.DrawPhaseSurface(g,
                    solution_.XZPlaneSolution.PhaseSurfaceRadius);
            }
            else
            {
                Visualisation.Default.DrawXYOscillator(g,
                    PointF.Empty,
                    solution_.DipoleMoment);

                Visualisation.Default.DrawPhaseSurface(g,
                    solution_.XYPlaneSolution.PhaseSurfaceRadius);
            }
        }

        /// <summary>
        /// Draws all vectors
        /// </summary>
        /// <param name="g">The graphics context</param>
        private void PaintVectors(System.Drawing.Graphics g)
        {
            // Draws the oscillator and the front here as well. Vectors are added only once the
            // front radius reaches NearbyDistance, and a Mode that is neither XZ nor XY draws
            // nothing in this method.
            if (settings_.Mode == DisplayMode.ShowXZPlane)
            {
                EMOscillator.PhaseSurfaceProblem.Problem.Solution.XZPlane solution = solution_.XZPlaneSolution;

                Visualisation.Default.DrawXZOscillator(g,
                    PointF.Empty,
                    solution_.DipoleMoment);

                Visualisation.Default.DrawPhaseSurface(g,
                    solution.PhaseSurfaceRadius);

                if (solution.PhaseSurfaceRadius >= settings_.NearbyDistance)
                {
                    // In the XZ plane the magnetic field is drawn as symbols from the
                    // InvisibleMagneticAmplitudes scalars, with
                    // MaximumAcceptableAmplitudeVectorLength passed along, while the electric
                    // field is drawn as in-plane vectors.
                    Visualisation.Default.DrawInvisibleMagneticVectors(g,
                        solution.InvisibleMagneticAmplitudes,
                        solution.AmplitudeOrigins,
                        settings_.MaximumAcceptableAmplitudeVectorLength);

                    Visualisation.Default.DrawElectricVectors(g,
                        solution.ElectricAmplitudes,
                        solution.AmplitudeOrigins);
                }
            }
            else if (settings_.Mode == DisplayMode.ShowXYPlane)
            {
                EMOscillator.PhaseSurfaceProblem.Problem.Solution.XYPlane solution = solution_.XYPlaneSolution;

                Visualisation.Default.DrawXYOscillator(g,
                    PointF.Empty,
                    solution_.DipoleMoment);

                Visualisation.Default.DrawPhaseSurface(g,
                    solution.PhaseSurfaceRadius);

                if (solution.PhaseSurfaceRadius >= settings_.NearbyDistance)
                {
                    // In the XY plane the roles swap: magnetic vectors lie in the plane, and the
                    // electric field is drawn from the InvisibleElectricAmplitudes scalars.
                    Visualisation.Default.DrawMagneticVectors(g,
                        solution.MagneticAmplitudes,
                        solution.AmplitudeOrigins);
                    Visualisation.Default.DrawInvisibleElectricVectors(g,
                        solution.InvisibleElectricAmplitudes,
                        solution.AmplitudeOrigins,
                        settings_.MaximumAcceptableAmplitudeVectorLength);
                }
            }
        }

        /// <summary>
        /// Draws selected diagram
        /// </summary>
        /// <param name="g"></param>
        private void PaintDiagram(System.Drawing.Graphics g)
        {
            // Both plane classes share the Plane arrays, so one variable serves either projection;
            // the arrays read here are the ones SolveDiagram filled for the current Mode.
            EMOscillator.PhaseSurfaceProblem.Problem.Solution.Plane solution;
            if (settings_.Mode == DisplayMode.ShowXZPlane)
                solution = solution_.XZPlaneSolution;
            else
                solution = solution_.XYPlaneSolution;

            // Nothing beyond the oscillator and front drawn by PaintGeneral appears until the
            // radius reaches NearbyDistance.
            if (solution.PhaseSurfaceRadius >= settings_.NearbyDistance)
            {
                // ElecricColorCoded and MagneticColorCoded each pick one length array. Any other
                // value draws intensity; in practice that is IntensityColorCodedAndDiagram,
                // because AllVectors never reaches this method.
                if (settings_.VectorMode == Settings.VectorDisplayMode.ElecricColorCoded)
                    Visualisation.Default.DrawElectricAmplitudeDiagram(g,
                        PointF.Empty,
                        solution.AmplitudeOrigins,
                        solution.PhaseSurfaceRadius,
                        solution.ElectricAmplitudeLengths,
                        settings_.MaximumAcceptableAmplitudeVectorLength);
                else if (settings_.VectorMode == Settings.VectorDisplayMode.MagneticColorCoded)
                    Visualisation.Default.DrawMagneticAmplitudeDiagram(g,
                        PointF.Empty,
                        solution.AmplitudeOrigins,
                        solution.PhaseSurfaceRadius,
                        solution.MagneticAmplitudeLengths,
                        settings_.MaximumAcceptableAmplitudeVectorLength);
                else
                {
                    // drawing intensity
                    Visualisation.Default.DrawIntensityDiagram(g,
                        PointF.Empty,
                        solution.AmplitudeOrigins,
                        solution.PhaseSurfaceRadius,
                        solution.IntensityValues,
                        settings_.MaximumAcceptableAmplitudeVectorLength);
                    // plotting if needed
                    if (!settings_.TimeAnimator.Running &&
                        settings_.Mode == DisplayMode.ShowXZPlane)
                    {
                        // drawing plot
                        Visualisation.Default.DrawIntensityCurve(g,
                           solution_.XZPlaneSolution.IntensityPlot);
                    }
                }
            }

        }

        /// <summary>
        /// Handle any animator or settings change
        /// and solves the problem.
        /// </summary>
        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // While the animator runs, changes are not solved here; the next TimeAnimated tick
            // picks them up. The legend is refreshed either way, since it depends only on the two
            // modes.
            if (!settings_.TimeAnimator.Running)
            {
                SolveAndPaint();
                Gui.UpdatePresentationCaption();
            }
            UpdateLegend();
        }

        /// <summary>
        /// Refreshes animated images
        /// </summary>
        private void TimeAnimator_TimeAnimated(object sender, TimeAnimatedEventArgs e)
        {
            // Every tick solves and paints, including the tick whose time exceeds MaxTime and
            // stops the animator.
            SolveAndPaint();
        }

        /// <summary>
        /// Updates colors and changes GUI Legend accordingly
        /// </summary>
        private void UpdateLegend()
        {
            // null is passed for the three diagram modes; only AllVectors names panels, and their
            // order depends on the projection.
            string[] legendPanels = null; // default value is for diagram

            if (settings_.VectorMode == Settings.VectorDisplayMode.AllVectors)
            {
                if (settings_.Mode == DisplayMode.ShowXZPlane)
                    legendPanels = new string[] {
                        "Electric",
                        "InvisibleMagnetic"};
                else
                    legendPanels = new string[] {
                        "InvisibleElectric",
                        "Magnetic"};
            }
            Gui.ClaimLegendPanels(legendPanels);
        }
        #endregion

        #region Static helpers

        /// <summary>
        /// Returns lengths of vectors
        /// </summary>
        private static float[] VectorsToLengths(PointF[] vectors)
        {
            // Maps each vector to PointFHelpers.GetLength, so an empty array gives an empty
            // result.
            float[] retVal = new float[vectors.Length];
            for (int i = 0; i < vectors.Length; i++)
                retVal[i] = PointFHelpers.GetLength(vectors[i]);
            return retVal;
        }

        /// <summary>
        /// Simply returns absolute values of provided float values
        /// </summary>
        private static float[] AbsoluteValues(float[] values)
        {
            // Element by element, so the output has the input's length and order.
            float[] retVal = new float[values.Length];
            for (int i = 0; i < values.Length; i++)
                retVal[i] = Math.Abs(values[i]);
            return retVal;
        }

        /// <summary>
        /// Scales all vectors to have the length specified
        /// </summary>
        /// <param name="desiredLength">The desired length</param>
        /// <param name="vectors">Vectors to scale</param>
        /// <returns>Scaled vectors</returns>
        private static PointF[] ScaleVectors(float desiredLength, PointF[] vectors)
        {
            // An empty input yields null rather than an empty array, and IntensityPlot then holds
            // null.
            if (vectors.Length == 0)
                return null;
            
            PointF[] retVal = new PointF[vectors.Length];
            // One factor is used for all vectors: desiredLength times the first vector's length.
            // For example, a desired length of 100 and a first length of 0.5 give 50, which is
            // passed to PointFHelpers.Scale for each vector.
            float currentLength = desiredLength * PointFHelpers.GetLength(vectors[0]);

            for (int i = 0; i < retVal.Length; i++)
                retVal[i] = PointFHelpers.Scale(vectors[i], currentLength);
            
            return retVal;
        }
        #endregion


        /// <summary>
        /// The fields container class
        /// </summary>
        private class Solution
        {
            /// <summary>
            /// Both plane objects exist from construction, so the solve and paint code read them
            /// without null checks.
            /// </summary>
            public Solution()
            {
                XYPlaneSolution = new XYPlane();
                XZPlaneSolution = new XZPlane();
            }

            /// <summary>
            /// Clears both planes and the dipole moment; the plane objects themselves are kept.
            /// </summary>
            public void Reset()
            {
                XYPlaneSolution.Reset();
                XZPlaneSolution.Reset();

                DipoleMoment = 0;
            }

            /// <summary>
            /// XY plane solution
            /// </summary>
            public XYPlane XYPlaneSolution
            { get; set; }

            /// <summary>
            /// XZ plane solution
            /// </summary>
            public XZPlane XZPlaneSolution
            { get; set; }

            /// <summary>
            /// Current dipole moment
            /// </summary>
            public float DipoleMoment
            { get; set; }

            /// <summary>
            /// Generic plane solution class
            /// </summary>
            public class Plane
            {
                /// <summary>
                /// Resets the plane solution
                /// </summary>
                public virtual void Reset()
                {
                    // The shared arrays go to null and the radius goes to zero.
                    PhaseSurfaceRadius = 0;
                    IntensityValues = null;
                    ElectricAmplitudeLengths = null;
                    MagneticAmplitudeLengths = null;
                    AmplitudeOrigins = null;
                }

                /// <summary>
                /// Wave front radius
                /// </summary>
                public float PhaseSurfaceRadius
                { get; set; }

                /// <summary>
                /// Array of intensity values
                /// </summary>
                public float[] IntensityValues
                { get; set; }

                /// <summary>
                /// Array of electric amplitudes lengths
                /// </summary>
                public float[] ElectricAmplitudeLengths
                { get; set; }

                /// <summary>
                /// Array of magnetic amplitudes lengths
                /// </summary>
                public float[] MagneticAmplitudeLengths
                { get; set; }

                /// <summary>
                /// Array of points where amplitude vectors should
                /// be located
                /// </summary>
                public PointF[] AmplitudeOrigins
                { get; set; }
            }

            /// <summary>
            /// XY plane solution
            /// </summary>
            public class XYPlane : Plane
            {
                ///<inheritdoc/>
                public override void Reset()
                {
                    // Clears the shared Plane members first, then the two XY arrays.
                    base.Reset();
                    InvisibleElectricAmplitudes = null;
                    MagneticAmplitudes = null;
                }

                /// <summary>
                /// Invisible electric amplitudes
                /// </summary>
                public float[] InvisibleElectricAmplitudes
                { get; set; }

                /// <summary>
                /// The maximum invisible electric amplitude value
                /// </summary>
                public float MaximumInvisibleElectricAmplitude
                { get; set; }

                /// <summary>
                /// The magnetic amplitude
                /// </summary>
                public PointF[] MagneticAmplitudes
                { get; set; }
            }

            /// <summary>
            /// XZ plane solution
            /// </summary>
            public class XZPlane : Plane
            {
                ///<inheritdoc/>
                public override void Reset()
                {
                    // Clears the shared Plane members first, then the two XZ arrays.
                    base.Reset();
                    ElectricAmplitudes = null;
                    InvisibleMagneticAmplitudes = null;
                }

                /// <summary>
                /// The electric amplitude
                /// </summary>
                public PointF[] ElectricAmplitudes
                { get; set; }

                /// <summary>
                /// Invisible magnetic amplitudes
                /// </summary>
                public float[] InvisibleMagneticAmplitudes
                { get; set; }

                /// <summary>
                /// The maximum invisible magnetic amplitude value
                /// </summary>
                public float MaximumInvisibleMagneticAmplitude
                { get; set; }

                /// <summary>
                /// intensity plot points
                /// </summary>
                public PointF[] IntensityPlot
                { get; set; }
            }
        }

        /// <summary>
        /// Problem settings
        /// </summary>
        public class Settings : SettingsBase
        {
            /// <summary>
            /// AllVectors routes through SolveVectors and PaintVectors. The other three route
            /// through SolveDiagram and PaintDiagram and differ only in which scalar array is
            /// drawn.
            /// </summary>
            public enum VectorDisplayMode
            {
                AllVectors,
                ElecricColorCoded,
                MagneticColorCoded,
                IntensityColorCodedAndDiagram
            }

            /// <summary>
            /// Problem subscribes only after this constructor has run, so these assignments reach
            /// none of its handlers.
            /// </summary>
            public Settings()
            {
                VectorMode = VectorDisplayMode.AllVectors;

                PresentationSize = PhaseSurfaceProblemInitialSettings.Default.PresentationSize;
                // The animator has to exist before Time is assigned, because Time reads and writes
                // through it.
                TimeAnimator = new AnimatedTimeProperty();
                Time = FieldProblemInitialSettings.Default.Time;
                AmplitudeVectorsDensity = PhaseSurfaceProblemInitialSettings.Default.AmplitudeVectorDensity;
                WaveSpeed = PhaseSurfaceProblemInitialSettings.Default.WaveSpeed;
                WaveCircularFrequency = PhaseSurfaceProblemInitialSettings.Default.WaveCircularFrequency;
                MinimumAcceptableAmplitudeVectorLength = PhaseSurfaceProblemInitialSettings.Default.MinimumAcceptableAmplitudeVectorLength;
                MaximumAcceptableAmplitudeVectorLength = PhaseSurfaceProblemInitialSettings.Default.MaximumAcceptableAmplitudeVectorLength;
                NearbyDistance = PhaseSurfaceProblemInitialSettings.Default.NearbyDistance;
                PhaseSurfaceStep = PhaseSurfaceProblemInitialSettings.Default.PhaseSurfaceStep;
                // Integer division forces one more than a multiple of three: 100 stays 100, 101
                // becomes 100, and 102 becomes 103.
                IntensityPlotPointsNumber = (PhaseSurfaceProblemInitialSettings.Default.
                    IntensityPlotPointsNumber / 3) * 3 + 1;
                IntensityPlotSizeFactor = PhaseSurfaceProblemInitialSettings.Default.
                    IntensityPlotSizeFactor;
                PresentationPanelMargin = PhaseSurfaceProblemInitialSettings.Default.
                    PresentationPanelMargin;
            }

            /// <summary>
            /// The method of rendering vectors
            /// </summary>
            private VectorDisplayMode vectorMode_;
            public VectorDisplayMode VectorMode
            {
                get { return vectorMode_; }
                set
                {
                    // Setters notify only on a real change, so assigning the current value does
                    // not trigger a re-solve.
                    if (value != vectorMode_)
                    {
                        vectorMode_ = value;
                        NotifyPropertyChanged("VectorMode");
                    }
                }
            }

            /// <summary>
            /// The time animator object
            /// </summary>
            public AnimatedTimeProperty TimeAnimator
            { get; private set; }

            /// <summary>
            /// Represents current time
            /// </summary>
            public double Time
            {
                // Time has no field of its own; it reads and writes the animator's Time.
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

            private uint amplitudeVectorsDensity_;
            /// <summary>
            /// the number of points along diagonal.
            /// The number along horizontal and vertical
            /// direction doubles this value
            /// </summary>
            public uint AmplitudeVectorsDensity
            {
                get { return amplitudeVectorsDensity_; }
                set
                {
                    // SolveVectors passes this value, together with four times it, to
                    // CalculateFieldAmplitudes.
                    if (amplitudeVectorsDensity_ != value)
                    {
                        amplitudeVectorsDensity_ = value;
                        NotifyPropertyChanged("AmplitudeVectorsDensity");
                    }
                }
            }

            /// <summary>
            /// Holds value of distance between each phase surface
            /// measuring points
            /// </summary>
            private float phaseSurfaceStep_;
            public float PhaseSurfaceStep
            {
                get { return phaseSurfaceStep_; }
                set
                {
                    // SolveDiagram divides the circumference by this step to get the point count,
                    // so a smaller step gives more points.
                    if (phaseSurfaceStep_ != value)
                    {
                        phaseSurfaceStep_ = value;
                        NotifyPropertyChanged("PhaseSurfaceStep");
                    }
                }
            }

            /// <summary>
            /// The presentation panel margin
            /// </summary>
            private double presentationPanelMargin_;
            public double PresentationPanelMargin
            {
                get { return presentationPanelMargin_; }
                set
                {
                    // SetMaxTime subtracts this margin from half the smaller panel side.
                    if (presentationPanelMargin_ != value)
                    {
                        presentationPanelMargin_ = value;
                        NotifyPropertyChanged("PresentationPanelMargin");
                    }
                }
            }

            private uint intensityPlotPointsNumber_;

            /// <summary>
            /// Intensity plot points number
            /// </summary>
            public uint IntensityPlotPointsNumber
            {
                get { return intensityPlotPointsNumber_; }
                set
                {
                    // The setter stores the value as given; the adjustment to one more than a
                    // multiple of three happens only in the constructor.
                    if (intensityPlotPointsNumber_ != value)
                    {
                        intensityPlotPointsNumber_ = value;
                        NotifyPropertyChanged("IntensityPlotPointsNumber");
                    }
                }
            }

            private float intensityPlotSizeFactor_;

            /// <summary>
            /// This value controls the size of the intensity
            /// plot by the ratio to the wave front ratio
            /// </summary>
            public float IntensityPlotSizeFactor
            {
                get { return intensityPlotSizeFactor_; }
                set
                {
                    // Multiplies the XZ front radius to give the target length that ScaleVectors
                    // uses for the intensity plot.
                    if (intensityPlotSizeFactor_ != value)
                    {
                        intensityPlotSizeFactor_ = value;
                        NotifyPropertyChanged("IntensityPlotSizeFactor");
                    }
                }
            }
        }
    }
}
