/*
 * Adds field-problem plumbing on top of the general problem. Its settings class has setters that
 * mark which derived data has gone stale. Its Solve step pushes only the stale groups into the
 * computational helper and the vector-length scaling helper, then clears each flag. All three
 * flags start set, so the first Solve configures everything. Wave speed, frequency and Z position
 * also raise change notifications, while the three vector-length properties only set a flag.
 * Subclasses supply the settings object and the painting.
 */
using System.Drawing;
using System.Windows.Forms;
using ManagedWrappers;

namespace EMOscillator.FieldProblem
{
    public abstract class ProblemBase : EMOscillator.ProblemBase
    {
        #region Constructors

        public ProblemBase(MainForm gui) 
            :base (gui)
        {
            Computational = new ComputationalAPI();
            RatioFaker = new VectorRatioFaker();
        }

        #endregion

        #region Protected Properties

        protected ComputationalAPI Computational { get; set; }
        protected VectorRatioFaker RatioFaker { get; private set; }

        #endregion

        #region Protected Methods

        protected override void Solve()
        {
            // ProblemSettings must be a SettingsBase from this class. Otherwise the as-cast yields
            // null and reading the first flag throws.
            SettingsBase settings = ProblemSettings as SettingsBase;

            if (settings.WaveDataNeedsUpdating)
            {
                Computational.SetWaveData(settings.WaveCircularFrequency, settings.WaveSpeed);
                // Each flag is cleared only after its helper call returns, so if the call throws,
                // the same data is pushed again on the next Solve.
                settings.WaveDataNeedsUpdating = false;
            }

            if (settings.XYPlaneDataNeedsUpdating)
            {
                Computational.SetUpXYPlane(settings.ZPosition, 1.0);
                settings.XYPlaneDataNeedsUpdating = false;
            }

            if (settings.FakeTransformationsNeedUpdating)
            {
                RatioFaker.NearbyDistance = settings.NearbyDistance;
                // The far limit is half of GetLength applied to the presentation's (width, height)
                // as a point. It is recomputed only while this flag is set, not when the size
                // alone changes.
                RatioFaker.FarDistance = PointFHelpers.GetLength(new PointF(settings.PresentationSize.Width, settings.PresentationSize.Height)) / 2.0f;
                RatioFaker.MinimumLength = settings.MinimumAcceptableAmplitudeVectorLength;
                RatioFaker.MaximumLength = settings.MaximumAcceptableAmplitudeVectorLength;
                // All four limits are assigned before SetFakeTransformations runs, so it sees the
                // full new set rather than a mix of old and new values.
                RatioFaker.SetFakeTransformations();
                settings.FakeTransformationsNeedUpdating = false;
            }
        }

        #endregion

        #region Public Classes

        /// <summary>
        /// Most setters store a value only when it differs, so writing the same value marks nothing
        /// stale and raises no notification. Mode is the exception: it always notifies and marks
        /// nothing stale.
        /// </summary>
        public class SettingsBase : EMOscillator.ProblemBase.SettingsBase
        {
            #region Constructors

            /// <summary>
            /// Only Mode and ZPosition get starting values here, and ZPosition comes from the
            /// stored user setting. The flags are set after the assignments, so the first Solve
            /// pushes everything. This holds even when a setter skipped an unchanged value, as
            /// ZPosition does for 0.
            /// </summary>
            public SettingsBase() 
            {
                Mode = DisplayMode.ShowXZPlane;
                ZPosition = FieldProblemInitialSettings.Default.ZPosition;

                WaveDataNeedsUpdating = true;
                XYPlaneDataNeedsUpdating = true;
                FakeTransformationsNeedUpdating = true;
            }

            #endregion

            #region Public Properties

            public DisplayMode Mode
            {
                get
                {
                    return mode_;
                }
                set
                {
                    mode_ = value;
                    NotifyPropertyChanged("Mode");
                }
            }

            public double WaveSpeed
            {
                get
                {
                    return waveSpeed_;
                }
                set
                {
                    if (waveSpeed_ != value)
                    {
                        waveSpeed_ = value;
                        WaveDataNeedsUpdating = true;
                        NotifyPropertyChanged("WaveSpeed");
                    }
                }
            }

            public double WaveCircularFrequency
            {
                get
                {
                    return waveCircularFrequency_;
                }
                set
                {
                    if (waveCircularFrequency_ != value)
                    {
                        waveCircularFrequency_ = value;
                        WaveDataNeedsUpdating = true;
                        NotifyPropertyChanged("WaveCircularFrequency");
                    }
                }
            }

            public double ZPosition
            {
                get
                {
                    return zPosition_;
                }
                set
                {
                    if (zPosition_ != value)
                    {
                        zPosition_ = value;
                        XYPlaneDataNeedsUpdating = true;
                        NotifyPropertyChanged("ZPosition");
                    }
                }
            }

            /// <summary>
            /// A change here marks only the length-scaling group stale and raises no notification,
            /// unlike the wave and Z setters.
            /// </summary>
            public float NearbyDistance
            {
                get
                {
                    return minimumPhaseSurfaceRadiusToDrawVectorAmplitudes_;
                }
                set
                {
                    if (minimumPhaseSurfaceRadiusToDrawVectorAmplitudes_ != value)
                    {
                        minimumPhaseSurfaceRadiusToDrawVectorAmplitudes_ = value;
                        FakeTransformationsNeedUpdating = true;
                    }
                }
            }

            public float MinimumAcceptableAmplitudeVectorLength
            {
                get
                {
                    return minimumAcceptableAmplitudeVectorLength_;
                }
                set
                {
                    if (minimumAcceptableAmplitudeVectorLength_ != value)
                    {
                        minimumAcceptableAmplitudeVectorLength_ = value;
                        FakeTransformationsNeedUpdating = true;
                    }
                }
            }

            public float MaximumAcceptableAmplitudeVectorLength
            {
                get
                {
                    return maximumAcceptableAmplitudeVectorLength_;
                }
                set
                {
                    if (maximumAcceptableAmplitudeVectorLength_ != value)
                    {
                        maximumAcceptableAmplitudeVectorLength_ = value;
                        FakeTransformationsNeedUpdating = true;
                    }
                }
            }

            /// <summary>
            /// Setters above turn these on, and Solve turns each off after applying its group.
            /// </summary>
            public bool WaveDataNeedsUpdating { get; set; }
            public bool XYPlaneDataNeedsUpdating { get; set; }
            public bool FakeTransformationsNeedUpdating { get; set; }

            #endregion

            #region Private Fields

            DisplayMode mode_;
            double waveSpeed_;
            double waveCircularFrequency_;
            double zPosition_;
            float minimumPhaseSurfaceRadiusToDrawVectorAmplitudes_;
            float minimumAcceptableAmplitudeVectorLength_;
            float maximumAcceptableAmplitudeVectorLength_;

            #endregion
        }

        #endregion
    }
}
