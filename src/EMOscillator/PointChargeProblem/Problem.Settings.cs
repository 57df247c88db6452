/*
 * Holds the parameters of the oscillating point charge problem and raises change notifications for
 * them. The constructor seeds the values from PointChargeProblemInitialSettings, takes the time
 * from the FieldProblem defaults, and sets both update flags to true. Most setters store a value
 * only when it differs from the current one, then call NotifyPropertyChanged. NearbyDistance and
 * the two vector-length limits behave differently: they set FakeTransformationsNeedUpdating and
 * send no notification. Changing either observation point or ChargePosition recomputes the cached
 * local points before notifying, so a handler reads values that agree with each other. Time has no
 * field of its own and is kept in TimeAnimator.
 */
using System.Drawing;


namespace EMOscillator.PointChargeProblem {
    public partial class Problem {

        /// <summary>
        /// Параметры решения задачи.
        /// </summary>
        public partial class Settings : SettingsBase {
        
            DisplayMode mode_;
            System.Drawing.PointF observationPoint_;
            System.Drawing.PointF secondObservationPoint_;
            /// <summary>
            /// Cached value of ObservationPoint minus ChargePosition. Only
            /// RecountLocalObservationPoints writes it, so any change made through either setter
            /// keeps it current.
            /// </summary>
            System.Drawing.PointF localObservationPoint_;
            /// <summary>
            /// Cached value of SecondObservationPoint minus ChargePosition. It is maintained
            /// together with localObservationPoint_.
            /// </summary>
            System.Drawing.PointF secondlocalObservationPoint_;
            double pointChargeAmplitude_;
            double charge_;
            double waveCircularFrequency_;
            float pointingVectorRatio_;
            Point chargePosition_;
            double baseVectorTimeDelay_;
            float nearbyDistance_;
            float minimumAcceptableVectorLength_;
            float maximumAcceptableVectorLength_;


            /// <summary>
            /// The setters below already raise notifications here. Problem subscribes only after
            /// this object exists, so its handlers do not run during construction.
            /// </summary>
            public Settings() {
                PresentationSize = PointChargeProblemInitialSettings.Default.PresentationSize;
                // TimeAnimator must exist before Time is assigned on the next line. The Time
                // setter reads and writes TimeAnimator.Time, so assigning Time first would
                // dereference null.
                TimeAnimator = new AnimatedTimeProperty();
                Time = FieldProblem.FieldProblemInitialSettings.Default.Time;
                // The XZ plane is the starting view, so the full two-dimensional vectors are shown
                // first.
                Mode = DisplayMode.ShowXZPlane;
                PointChargeAmplitude = PointChargeProblemInitialSettings.Default.PointChargeAmplitude;
                Charge = PointChargeProblemInitialSettings.Default.Charge;
                CircularFrequency = PointChargeProblemInitialSettings.Default.CircularFrequency;
                ObservationPoint = PointChargeProblemInitialSettings.Default.ObservationPoint;
                // PointF.Empty marks the second observation point as absent. Problem skips all
                // second-point work while the point equals PointF.Empty.
                SecondObservationPoint = PointF.Empty;
                PointingVectorRatio = PointChargeProblemInitialSettings.Default.PointingVectorRatio;
                ChargePosition = PointChargeProblemInitialSettings.Default.ChargePosition;
                BaseVectorTimeDelay = PointChargeProblemInitialSettings.Default.BaseVectorTimeDelay;
                NearbyDistance = PointChargeProblemInitialSettings.Default.NearbyDistance;
                MinimumAcceptableVectorLength = PointChargeProblemInitialSettings.Default.MinimumAcceptableVectorLength;
                MaximumAcceptableVectorLength = PointChargeProblemInitialSettings.Default.MaximumAcceptableVectorLength;

                // Both flags start true so that the first Solve builds the charge field and the
                // length transformations before it uses them.
                ChargeFieldNeedsUpdating = true;
                FakeTransformationsNeedUpdating = true;
            }


            /// <summary>
            /// Stops the animator with the same Stop(true) call that Problem.Suspend uses.
            /// </summary>
            ~Settings() {
                TimeAnimator.Stop(true);
            }


            /// <summary>
            /// Таймер времени.
            /// </summary>
            public AnimatedTimeProperty TimeAnimator { get; private set; }

            /// <summary>
            /// Текущий момент времени.
            /// </summary>
            public double Time { 
                get { return TimeAnimator.Time; } 
                set {
                    // Comparing before writing means that assigning an unchanged time sends no
                    // notification and triggers no repaint.
                    if (TimeAnimator.Time != value) {
                        TimeAnimator.Time = value;
                        NotifyPropertyChanged("Time");
                    }
                } 
            }

            /// <summary>
            /// Способ отображения электромагнитного поля.
            /// </summary>
            public DisplayMode Mode {
                get { return mode_; }
                set {
                    // This same pattern (compare, store, notify) is repeated by every notifying
                    // setter below. Assigning an equal value does nothing.
                    if (mode_ != value) {
                        mode_ = value;
                        NotifyPropertyChanged("Mode");
                    }
                }
            }

            /// <summary>
            /// Амплитуда колеблющегося точечного заряда.
            /// </summary>
            public double PointChargeAmplitude { 
                get { return pointChargeAmplitude_; } 
                set {
                    if (pointChargeAmplitude_ != value) {
                        pointChargeAmplitude_ = value;
                        NotifyPropertyChanged("PointChargeAmplitude");
                    }
                }
            }

            /// <summary>
            /// Своего рода амплитуда поля заряда.
            /// </summary>
            public double Charge { 
                get { return charge_; }
                set {
                    if (charge_ != value) {
                        charge_ = value;
                        NotifyPropertyChanged("Charge");
                    }
                }
            }

            /// <summary>
            /// Циклическая частота волны, создаваемой точечным зарядом.
            /// </summary>
            public double CircularFrequency {
                get { return waveCircularFrequency_; }
                set {
                    if (waveCircularFrequency_ != value) {
                        waveCircularFrequency_ = value;
                        NotifyPropertyChanged("CircularFrequency");
                    }
                }
            }

            /// <summary>
            /// Точка наблюдения, где формируются векторы полей.
            /// </summary>
            public PointF ObservationPoint {
                get { return observationPoint_; }
                set {
                    if (observationPoint_ != value) {
                        observationPoint_ = value;

                        // The recount runs before the notification, so a handler that reads
                        // LocalObservationPoint already sees the new offset.
                        RecountLocalObservationPoints();

                        NotifyPropertyChanged("ObservationPoint");
                    }
                }
            }


            /// <summary>
            /// Вторая точка наблюдения, где формируются векторы полей.
            /// </summary>
            public PointF SecondObservationPoint {
                get { return secondObservationPoint_; }
                set {
                    if (secondObservationPoint_ != value) {
                        secondObservationPoint_ = value;

                        // Keeps SecondLocalObservationPoint in step with the new second point.
                        RecountLocalObservationPoints();

                        NotifyPropertyChanged("SecondObservationPoint");
                    } 
                }
            }


            /// <summary>
            /// Точка наблюдения для математики проекции.
            /// </summary>
            public PointF XYObservationPoint {
                // Projects onto the horizontal axis by dropping Y. For example, the default (80,
                // 30) becomes (80, 0).
                get { 
                    return new PointF(ObservationPoint.X, 0); 
                }
            }


            /// <summary>
            /// Вторая точка наблюдения для математики проекции.
            /// </summary>
            public PointF SecondXYObservationPoint {
                get {
                    return new PointF(SecondObservationPoint.X, 0);
                }
            }


            /// <summary>
            /// Точка наблюдения эта точка минус текущая позиция заряда.
            /// </summary>
            public PointF LocalObservationPoint {
                // Read-only. It changes only through the setters that call
                // RecountLocalObservationPoints.
                get { return localObservationPoint_; }
            }


            /// <summary>
            /// Вторая точка наблюдения это вторая точка наблюдения минус текущая позиция заряда.
            /// </summary>
            public PointF SecondLocalObservationPoint {
                get { return secondlocalObservationPoint_; }
            }


            /// <summary>
            /// Отношение размера представления к размеру вектора вектора Пойнтинга.
            /// </summary>
            public float PointingVectorRatio { 
                get { return pointingVectorRatio_; } 
                set {
                    if (pointingVectorRatio_ != value) {
                        pointingVectorRatio_ = value;
                        NotifyPropertyChanged("PointingVectorRatio");
                    }
                }
            }


            /// <summary>
            /// Позиция заряда.
            /// </summary>
            public Point ChargePosition { 
                get { return chargePosition_; }
                set { 
                    // ChargePosition is an integer Point. The recount converts it to a Size to
                    // subtract it from the float observation points.
                    if (chargePosition_ != value) {
                        chargePosition_ = value;

                        // Moving the charge shifts both local points, even though the observation
                        // points themselves stay put.
                        RecountLocalObservationPoints();
                        

                        NotifyPropertyChanged("ChargePosition"); 
                    }
                }
            }


            /// <summary>
            /// Позиция заряда для математической проекции.
            /// </summary>
            public Point XYChargePosition {
                // Same projection as XYObservationPoint: the charge keeps its X and gets Y = 0.
                get { return new Point(ChargePosition.X, 0); }
            }


            /// <summary>
            /// Базовое запаздывание.
            /// </summary>
            public double BaseVectorTimeDelay {
                // Problem.Solve subtracts this from Time to get the moment of the base (delayed)
                // field vector. The default is 1.2.
                get { return baseVectorTimeDelay_; }
                set {
                    if (baseVectorTimeDelay_ != value) {
                        baseVectorTimeDelay_ = value;
                        NotifyPropertyChanged("BaseVectorTimeDelay");
                    }
                }
            }


            /// <summary>
            /// Расстояние ближней зоны.
            /// </summary>
            public float NearbyDistance {
                get { return nearbyDistance_; }
                set {
                    if (nearbyDistance_ != value) {
                        nearbyDistance_ = value;
                        // No notification is raised here. The flag makes the next Solve rebuild
                        // the length transformations with the new distance.
                        FakeTransformationsNeedUpdating = true;
                    }
                }
            }


            /// <summary>
            /// Минимальная допустимая длина векторов [в пикселах].
            /// </summary>
            public float MinimumAcceptableVectorLength {
                get { return minimumAcceptableVectorLength_; }
                set {
                    if (minimumAcceptableVectorLength_ != value) {
                        minimumAcceptableVectorLength_ = value;
                        // Same as NearbyDistance: the flag is raised and the new limit is applied
                        // by the next Solve.
                        FakeTransformationsNeedUpdating = true;
                    }
                }
            }


            /// <summary>
            /// Максимальная допустимая длина векторов [в пикселах].
            /// </summary>
            public float MaximumAcceptableVectorLength {
                get { return maximumAcceptableVectorLength_; }
                set {
                    if (maximumAcceptableVectorLength_ != value) {
                        maximumAcceptableVectorLength_ = value;
                        FakeTransformationsNeedUpdating = true;
                    }
                }
            }


            /// <summary>
            /// When true, Problem.Solve builds a new ChargeField from Charge, PointChargeAmplitude
            /// and CircularFrequency, then clears the flag.
            /// </summary>
            public bool ChargeFieldNeedsUpdating { get; set; }

            /// <summary>
            /// When true, Problem.Solve reconfigures the length transformations from the distance
            /// and length settings, then clears the flag.
            /// </summary>
            public bool FakeTransformationsNeedUpdating { get; set; }


            /// <summary>
            /// Example: ObservationPoint (80, 30) and ChargePosition (10, 5) give the local point
            /// (70, 25). An empty second point gives (-10, -5), which Problem ignores while the
            /// second point is PointF.Empty.
            /// </summary>
            private void RecountLocalObservationPoints() {
                localObservationPoint_ = PointF.Subtract(ObservationPoint, new System.Drawing.Size(ChargePosition));
                secondlocalObservationPoint_ = PointF.Subtract(SecondObservationPoint, new System.Drawing.Size(ChargePosition));
            }

        }
    }
}
