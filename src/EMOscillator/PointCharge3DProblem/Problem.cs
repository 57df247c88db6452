/*
 * Shows the fields of a single oscillating point charge seen from an observation point. Settings
 * changes and animator ticks trigger Solve, which reads projected 2D field vectors for the current
 * time from a ProjectedFieldsWrapper into the Solution cache. The wrapper is built on the first
 * solve and rebuilt whenever Settings.ProjectedFieldsNeedsUpdating is true, a flag set by the
 * charge, amplitude, frequency, offset and observation-point setters. The axis directions are
 * refreshed only on a rebuild, and PaintSolution only switches the canvas to math coordinates.
 */
using ManagedWrappers;
using EMOscillator.FieldProblem;
using System.Drawing;
using System.ComponentModel;
using TimeAnimatedEventArgs = EMOscillator.AnimatedTimeProperty.TimeAnimatedEventArgs;

namespace EMOscillator.PointCharge3DProblem
{
    public class Problem : ProblemBase
    {
        /// <summary>
        /// Null until the first Solve; after that it is replaced, not reconfigured, whenever the
        /// settings mark it stale.
        /// </summary>
        private ProjectedFieldsWrapper projectedFields_;

        /// <summary>
        /// settings_ is declared further down, but its initializer runs before this body, so
        /// subscribing here works. Solve then builds the wrapper because it is still null.
        /// </summary>
        public Problem(MainForm gui)
            : base(gui)
        {
            settings_.PropertyChanged += Settings_PropertyChanged;
            settings_.TimeAnimator.TimeAnimated += TimeAnimator_TimeAnimated;
            Solve();
        }

        /// <summary>
        /// Stops animation if any
        /// </summary>
        public override void Suspend()
        {
            // Stops the animator with the true argument passed as is, so no further ticks solve
            // this problem.
            settings_.TimeAnimator.Stop(true);
        }

        public override SettingsBase ProblemSettings
        {
            get { return settings_; }
        }

        protected override void Solve()
        {
            // A rebuild also happens when projectedFields_ is null, which covers the first solve
            // because the Settings constructor leaves the flag false.
            if (settings_.ProjectedFieldsNeedsUpdating || projectedFields_ == null)
            {
                projectedFields_ = new ProjectedFieldsWrapper(
                    settings_.Charge,
                    settings_.PointChargeAmplitude,
                    settings_.CircularFrequency,
                    settings_.CenterOffset.X,
                    settings_.CenterOffset.Y);
                // The observation point is handed to each new wrapper right after construction,
                // before any field or axis query.
                projectedFields_.SetObservationPoint(
                    settings_.ObservationPoint.X,
                    settings_.ObservationPoint.Y,
                    settings_.ObservationPoint.Z);
                // Axis directions are read only when the wrapper is rebuilt, not on every solve.
                solution_.XAxisDirection = projectedFields_.XAxisDirection();
                solution_.YAxisDirection = projectedFields_.YAxisDirection();
                solution_.ZAxisDirection = projectedFields_.ZAxisDirection();
            }

            // charge position
            solution_.ChargePosition = settings_.CenterOffset;
            // These values are read on every solve at the current Time, whether or not the wrapper
            // was rebuilt.
            solution_.ObservationPoint = projectedFields_.GetObservationPoint();
            solution_.ElectricField = projectedFields_.GetProjectedElectricFieldDerivative(settings_.Time);
            solution_.MagneticField = projectedFields_.GetProjectedMagneticField(settings_.Time);
            solution_.PointingVector = projectedFields_.GetPointingVector(settings_.Time);
        }

        protected override void PaintSolution(Graphics g)
        {
            Gui.Canvas.SwitchToMathCoordinates(g);
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // While the animator runs, edits are not solved here; the next TimeAnimated tick picks
            // them up.
            if (!settings_.TimeAnimator.Running)
                SolveAndPaint();
        }
        
        private void TimeAnimator_TimeAnimated(object sender, TimeAnimatedEventArgs e)
        {
            SolveAndPaint();
        }

        /// <summary>
        /// The settings
        /// </summary>
        private Settings settings_ = new Settings();

        /// <summary>
        /// The problem solution
        /// </summary>
        private Solution solution_ = new Solution();
        
        /// <summary>
        /// The problem settings
        /// </summary>
        public class Settings : ProblemBase.SettingsBase
        {
            public Settings()
            {
                PresentationSize = PointCharge3DProblemInitialSettings.Default.PresentationSize;
                
                // The animator has to exist before Time is assigned, because Time reads and writes
                // through it.
                TimeAnimator = new AnimatedTimeProperty();
                Time = FieldProblemInitialSettings.Default.Time;
                PointChargeAmplitude = PointCharge3DProblemInitialSettings.Default.PointChargeAmplitude;
                Charge = PointCharge3DProblemInitialSettings.Default.Charge;
                CircularFrequency = PointCharge3DProblemInitialSettings.Default.CircularFrequency;
                // Starts at the origin rather than at the ObservationPoint default in
                // PointCharge3DProblemInitialSettings.
                ObservationPoint = new PointF3D(0, 0, 0);
                ElectricVectorRatio = PointCharge3DProblemInitialSettings.Default.ElectricVectorRatio;
                MagneticVectorRatio = PointCharge3DProblemInitialSettings.Default.
                    MagneticVectorRatio;
                // The setters above set the flag to true; clearing it here means the first Solve
                // rebuilds only because projectedFields_ is null.
                ProjectedFieldsNeedsUpdating = false;
            }

            /// <summary>
            /// The finalizer stops the animator with the same true argument that Suspend uses.
            /// </summary>
            ~Settings()
            {
                TimeAnimator.Stop(true);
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

            /// <summary>
            /// The amplitude of the electron vibrations
            /// </summary>
            private double pointChargeAmplitude_;

            public double PointChargeAmplitude
            {
                get { return pointChargeAmplitude_; }
                set
                {
                    if (pointChargeAmplitude_ != value)
                    {
                        pointChargeAmplitude_ = value;
                        // Any change to the amplitude, charge or frequency marks the wrapper
                        // stale, so the next Solve creates a new one.
                        ProjectedFieldsNeedsUpdating = true;
                        NotifyPropertyChanged("PointChargeAmplitude");
                    }
                }
            }

            /// <summary>
            /// The point charge magnitude
            /// </summary>
            private double charge_;
            public double Charge
            {
                get { return charge_; }
                set
                {
                    if (charge_ != value)
                    {
                        charge_ = value;
                        ProjectedFieldsNeedsUpdating = true;
                        NotifyPropertyChanged("Charge");
                    }
                }
            }

            /// <summary>
            /// The angular frequency of point charge oscillations
            /// </summary>
            private double waveCircularFrequency_;
            public double CircularFrequency
            {
                get { return waveCircularFrequency_; }
                set
                {
                    if (waveCircularFrequency_ != value)
                    {
                        waveCircularFrequency_ = value;
                        ProjectedFieldsNeedsUpdating = true;
                        NotifyPropertyChanged("CircularFrequency");
                    }
                }
            }

            /// <summary>
            /// Observation point of the field
            /// </summary>
            private PointF3D observationPoint_;
            public PointF3D ObservationPoint
            {
                get { return observationPoint_; }
                set
                {
                    // Unlike the other setters there is no equality check, so every assignment
                    // marks the wrapper stale and notifies.
                    observationPoint_ = value;
                    ProjectedFieldsNeedsUpdating = true;
                    NotifyPropertyChanged("ObservationPoint");
                }
            }

            /// <summary>
            /// Length is going to be ratio to that value
            /// </summary>
            private float vectorRatio_;
            public float ElectricVectorRatio
            {
                get { return vectorRatio_; }
                set
                {
                    if (vectorRatio_ != value)
                    {
                        vectorRatio_ = value;
                        // The vector ratios only notify; they do not mark the wrapper stale.
                        NotifyPropertyChanged("ElectricVectorRatio");
                    }
                }
            }

            /// <summary>
            /// Length is going to be ratio to that value
            /// </summary>
            private float magneticVectorRatio_;
            public float MagneticVectorRatio
            {
                get { return magneticVectorRatio_; }
                set
                {
                    if (magneticVectorRatio_ != value)
                    {
                        magneticVectorRatio_ = value;
                        NotifyPropertyChanged("MagneticVectorRatio");
                    }
                }
            }

            /// <summary>
            /// The center offset
            /// </summary>
            private System.Drawing.PointF centerOffset_;
            public System.Drawing.PointF CenterOffset
            {
                get { return centerOffset_; }
                set
                {
                    if (centerOffset_ != value)
                    {
                        centerOffset_ = value;
                        // The offset feeds both the wrapper's construction and
                        // Solution.ChargePosition, so a change needs a rebuild.
                        ProjectedFieldsNeedsUpdating = true;
                        NotifyPropertyChanged("CenterOffset");
                    }
                }
            }

            /// <summary>
            /// If projected fields needs to be recomputed
            /// </summary>
            public bool ProjectedFieldsNeedsUpdating
            { get; set; }
        }

        /// <summary>
        /// The problem solution
        /// </summary>
        private class Solution
        {
            /// <summary>
            /// Charge position
            /// </summary>
            public PointF ChargePosition
            { get; set; }
            
            /// <summary>
            /// Projected observation point
            /// </summary>
            public PointF ObservationPoint
            { get; set; }

            /// <summary>
            /// Currently computed electric field value
            /// </summary>
            public PointF ElectricField
            { get; set; }

            /// <summary>
            /// Magnetic field
            /// </summary>
            public PointF MagneticField
            { get; set; }

            /// <summary>
            /// Pointing vector
            /// </summary>
            public PointF PointingVector
            { get; set; }
            
            /// <summary>
            /// The x axis direction
            /// </summary>
            public PointF XAxisDirection
            { get; set; }

            /// <summary>
            /// The y axis direction
            /// </summary>
            public PointF YAxisDirection
            { get; set; }

            /// <summary>
            /// The z axis direction
            /// </summary>
            public PointF ZAxisDirection
            { get; set; }
        }
    }
}
