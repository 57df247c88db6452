/*
 * Oscillating point charge problem: it ties Settings, the ChargeField wrapper, VectorRatioFaker
 * and Solution together. A settings change while the animator is stopped, or any animator tick,
 * leads to SolveAndPaint. Solve then computes the charge position and the scaled fields at one or
 * two observation points, and PaintSolution draws them either in the XZ plane or projected onto
 * the horizontal axis. A click on the panel moves the first observation point and turns the
 * previous one into the second. Solve depends on the flags in Settings to create chargeField_ and
 * configure ratioFaker_ before using them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ManagedWrappers;

// Поле точечного заряда

namespace EMOscillator.PointChargeProblem {
    /// <summary>
    /// EMO, Часть 1. Колеблющийся точечный заряд.
    /// </summary>
    public partial class Problem : ProblemBase {

        /// <summary>
        /// Поле заряда.
        /// </summary>
        ManagedWrappers.ChargeField chargeField_;

        /// <summary>
        /// Параметры решения задачи.
        /// </summary>
        Settings settings_ = new Settings();

        /// <summary>
        /// Результат решения.
        /// </summary>
        Solution solution_ = new Solution();

        /// <summary>
        /// Скорректировщик ложных укорочений.
        /// </summary>
        VectorRatioFaker ratioFaker_ = new VectorRatioFaker();


        /// <summary>
        /// Конструктор.
        /// </summary>
        public Problem(MainForm gui) : base(gui) {
            // Handlers are attached before the first Solve. From then on, every setting change and
            // every tick reaches this class.
            settings_.PropertyChanged += Settings_PropertyChanged;
            settings_.TimeAnimator.TimeAnimated += TimeAnimator_TimeAnimated;
            PresentationPanelClick += Problem_PresentationPanelClick;

            // ChargeFieldNeedsUpdating starts true, so this call also creates chargeField_, which
            // Solve dereferences afterwards.
            Solve();    // so that something can be printed right away
        }


        /// <summary>
        /// Изменить позицию точки наблюдения.
        /// </summary>
        private void Problem_PresentationPanelClick(object sender, MouseEventArgs e) {
            // The previous first point is copied into the second point before the first point is
            // replaced, so the old position stays on screen as the second point.
            settings_.SecondObservationPoint = settings_.ObservationPoint; // apply the settings of first point to second

            float newX, newY;
            newX = e.Location.X;
            newY = e.Location.Y;
            // The click is clamped to a range symmetric around zero: ±(half the view size −
            // PointingVectorRatio). The margin equals the length Solve gives the Poynting vector.
            // With 480×480 and ratio 80, both X and Y are limited to [-160, 160]. Width / 2 is
            // integer division.
            float minX = +settings_.PointingVectorRatio - settings_.PresentationSize.Width / 2;
            float minY = -settings_.PointingVectorRatio + settings_.PresentationSize.Height / 2;
            float maxX = -settings_.PointingVectorRatio + settings_.PresentationSize.Width / 2;
            float maxY = +settings_.PointingVectorRatio - settings_.PresentationSize.Height / 2;
            if (newX < minX) {
                newX = minX;
            } else if (newX > maxX) {
                newX = maxX;
            }
            // For Y the names are swapped: maxY is the lower bound and minY is the upper bound, so
            // the two checks still clamp Y to [maxY, minY].
            if (newY < maxY) {
                newY = maxY;
            } else if (newY > minY) {
                newY = minY;
            }

            // In the projection mode the observation point is kept on the horizontal axis with Y =
            // 0.
            if (settings_.Mode == DisplayMode.ShowXZPlane) {
                settings_.ObservationPoint = new PointF(newX, newY);
            } else {
                settings_.ObservationPoint = new PointF(newX, 0);
            }
            // Both running maxima restart from zero, so the invisible electric vectors are scaled
            // against values seen at the new points only.
            solution_.InvisibleElectricFieldDeltaMaximum = solution_.SecondInvisibleElectricFieldDeltaMaximum = 0;
        }


        /// <summary>
        /// Настройки решения задачи.
        /// </summary>
        public override ProblemBase.SettingsBase ProblemSettings { get { return settings_; } }


        /// <summary>
        /// Приостановить все анимации.
        /// </summary>
        public override void Suspend() {
            // Stops the time animation. Setting changes then go back to solving and repainting
            // immediately.
            settings_.TimeAnimator.Stop(true);
        }


        /// <summary>
        /// Начать поновой все анимации.
        /// </summary>
        public override void Begin() {
            // Refreshes the caption and the legend for the current mode. This method does not
            // start the animator.
            Gui.UpdatePresentationCaption();
            UpdateLegend();
        }


        /// <summary>
        /// As string.
        /// </summary>
        /// <returns>Title of the problem.</returns>
        public override string ToString() {
            return "Поле точечного заряда";
        }


        /// <summary>
        /// Создать верхний подзаголовок.
        /// </summary>
        public override ProblemBase.PresentationSubtitle GetTopSubtitle() {
            // The caption names the current projection via GuiHelpers.DisplayModeToString.
            return new ProblemBase.PresentationSubtitle(
                "Проекция " + GuiHelpers.DisplayModeToString(settings_.Mode)
            );
        }


        /// <summary>
        /// Создать нижний подзаголовок.
        /// </summary>
        public override ProblemBase.PresentationSubtitle GetBottomSubtitle() {
            return new ProblemBase.PresentationSubtitle("Масштаб полей искажен. Размер символов ◉ и ⊗ отражает величину поля");
        }

        
        /// <summary>
        /// Решить задачу [внутренняя реализация].
        /// </summary>
        protected override void Solve() {
            // The charge field is rebuilt only when the flag is set, because creating a
            // ChargeField is more costly than reading it.
            if (settings_.ChargeFieldNeedsUpdating) {
                chargeField_ = new ManagedWrappers.ChargeField(
                    settings_.Charge, 
                    settings_.PointChargeAmplitude,
                    settings_.CircularFrequency
                );
                settings_.ChargeFieldNeedsUpdating = false;
            }

            if (settings_.FakeTransformationsNeedUpdating) {
                ratioFaker_.NearbyDistance = settings_.NearbyDistance;
                // FarDistance is half the view diagonal. For 480×480 that is sqrt(480² + 480²) / 2
                // ≈ 339.4.
                ratioFaker_.FarDistance = new PointF(settings_.PresentationSize.Width, settings_.PresentationSize.Height).GetLength() / 2.0f;
                ratioFaker_.MinimumLength = settings_.MinimumAcceptableVectorLength;
                ratioFaker_.MaximumLength = settings_.MaximumAcceptableVectorLength;
                // SetFakeTransformations runs after all four inputs are assigned, so it sees a
                // complete configuration.
                ratioFaker_.SetFakeTransformations();
                settings_.FakeTransformationsNeedUpdating = false;
            }

            // Moment of the base vector. With Time = 5 and the default delay 1.2, the base field
            // is taken at 3.8.
            double baseTime = settings_.Time - settings_.BaseVectorTimeDelay;


            // The charge moves only along Y, offset from its rest position by ZCoordinate at the
            // current time.
            solution_.ChargePosition = new PointF(
                settings_.ChargePosition.X,
                settings_.ChargePosition.Y + chargeField_.ZCoordinate(settings_.Time)
            );
            // Maps the normalized Z value n to (n + 1) / 2. For example, -1 becomes 0, 0 becomes
            // 0.5 and 1 becomes 1. The XY view draws the charge from this value.
            solution_.ZCoordinateValue = (chargeField_.ZCoordinateNormalized(settings_.Time) + 1) / 2f;


            // indigo part
            var localObservationPointLength = settings_.LocalObservationPoint.GetLength();
            // Fields are evaluated at the point relative to the charge's rest position. The same
            // faker factor, based on the distance to that point, scales E, the base vector and B,
            // so their ratios are preserved.
            solution_.ElectricField = chargeField_.ElectricFieldNormalized(
                settings_.Time, settings_.LocalObservationPoint.X, settings_.LocalObservationPoint.Y
            ).Scale(ratioFaker_.Faker(localObservationPointLength, 1f));
            solution_.ElectricFieldBaseVector = chargeField_.ElectricFieldNormalized(
                baseTime, settings_.LocalObservationPoint.X, settings_.LocalObservationPoint.Y
            ).Scale(ratioFaker_.Faker(localObservationPointLength, 1f));
            solution_.MagneticField =
                chargeField_.MagneticFieldNormalized(settings_.Time, settings_.LocalObservationPoint.X, settings_.LocalObservationPoint.Y) * 
                ratioFaker_.Faker(localObservationPointLength, 1f);
            // The delta is E(t) − E(t − delay). Drawn from the tip of the base vector, it ends
            // where E(t) does.
            solution_.ElectricFieldDelta =
                PointF.Subtract(solution_.ElectricField, new SizeF(solution_.ElectricFieldBaseVector))
            ;
            // Direction of the observation point from the origin, resized to length
            // PointingVectorRatio. For example, (80, 30) has length 85.44, so with ratio 80 it
            // becomes about (74.9, 28.1).
            solution_.PoyntingVector = settings_.ObservationPoint.Scale(
                settings_.PointingVectorRatio / settings_.ObservationPoint.GetLength()
            );
            solution_.InvisibleElectricFieldDelta = solution_.ElectricFieldDelta.Y;
            // The maximum only ever increases here. Problem_PresentationPanelClick resets it when
            // the points move.
            if (solution_.InvisibleElectricFieldDelta > solution_.InvisibleElectricFieldDeltaMaximum) {
                solution_.InvisibleElectricFieldDeltaMaximum = solution_.InvisibleElectricFieldDelta;
            }

            

            // jade part
            if (settings_.SecondObservationPoint != PointF.Empty) {
                var secondLocalObservationPointLength = settings_.SecondLocalObservationPoint.GetLength();
                solution_.SecondElectricField = chargeField_.ElectricFieldNormalized(
                    settings_.Time, settings_.SecondLocalObservationPoint.X, settings_.SecondLocalObservationPoint.Y
                ).Scale(ratioFaker_.Faker(secondLocalObservationPointLength, 1f));
                solution_.SecondElectricFieldBaseVector = chargeField_.ElectricFieldNormalized(
                    baseTime, settings_.SecondLocalObservationPoint.X, settings_.SecondLocalObservationPoint.Y
                ).Scale(ratioFaker_.Faker(secondLocalObservationPointLength, 1f));
                solution_.SecondMagneticField =
                    chargeField_.MagneticFieldNormalized(settings_.Time, settings_.SecondLocalObservationPoint.X, settings_.SecondLocalObservationPoint.Y) * 
                    ratioFaker_.Faker(secondLocalObservationPointLength, 1f);
                solution_.SecondElectricFieldDelta =
                    PointF.Subtract(solution_.SecondElectricField, new SizeF(solution_.SecondElectricFieldBaseVector));
                solution_.SecondPoyntingVector = settings_.SecondObservationPoint.Scale(
                    settings_.PointingVectorRatio / settings_.SecondObservationPoint.GetLength()
                );
                solution_.SecondInvisibleElectricFieldDelta = solution_.SecondElectricFieldDelta.Y;
                if (solution_.SecondInvisibleElectricFieldDelta > solution_.SecondInvisibleElectricFieldDeltaMaximum) {
                    solution_.SecondInvisibleElectricFieldDeltaMaximum = solution_.SecondInvisibleElectricFieldDelta;
                }
            }
        }


        /// <summary>
        /// Изобразить решение [внутренняя реализация].
        /// </summary>
        protected override void PaintSolution(Graphics g) {
            var vis = Visualisation.Default;
            // All drawing below uses math coordinates, so the positions from Settings and Solution
            // are passed unchanged.
            Gui.Canvas.SwitchToMathCoordinates(g);
            // GDI+ reports some invalid drawing arguments as OutOfMemoryException. Such a frame is
            // skipped instead of breaking the paint.
            try {
                if (settings_.Mode == DisplayMode.ShowXZPlane) {
                    // indigo part
                    vis.DrawConnectorLine(g, solution_.ChargePosition, settings_.ObservationPoint);
                    vis.DrawInvisibleMagneticVector(g, settings_.ObservationPoint, solution_.MagneticField, settings_.MaximumAcceptableVectorLength);
                    vis.DrawElectricVector(g, settings_.ObservationPoint, solution_.ElectricFieldDelta);
                    // While animating, the delta, the ghost base vector and the current field are
                    // drawn. When stopped, only the Poynting vector is drawn in their place.
                    if (settings_.TimeAnimator.Running) {
                        // The delta starts at the tip of the base vector (observation point +
                        // base), so base and delta together reach E(t).
                        vis.DrawElectricVector(g, PointF.Add(settings_.ObservationPoint, new SizeF(solution_.ElectricFieldBaseVector)), solution_.ElectricFieldDelta);
                        vis.DrawPointChargeGhostElectricVector(g, settings_.ObservationPoint, solution_.ElectricFieldBaseVector);
                        vis.DrawPointChargeElectricVector(g, settings_.ObservationPoint, solution_.ElectricField);
                    } else {
                        vis.DrawPoyntingVector(g, settings_.ObservationPoint, solution_.PoyntingVector);
                    }

                    // jade part
                    if (settings_.SecondObservationPoint != PointF.Empty) {
                        vis.DrawConnectorLine(g, solution_.ChargePosition, settings_.SecondObservationPoint);
                        vis.DrawInvisibleMagneticVector(g, settings_.SecondObservationPoint, solution_.SecondMagneticField, settings_.MaximumAcceptableVectorLength);
                        vis.DrawElectricVector(g, settings_.SecondObservationPoint, solution_.SecondElectricFieldDelta);
                        if (settings_.TimeAnimator.Running) {
                            vis.DrawElectricVector(g, PointF.Add(settings_.SecondObservationPoint, new SizeF(solution_.SecondElectricFieldBaseVector)), solution_.SecondElectricFieldDelta);
                            vis.DrawPointChargeGhostElectricVector(g, settings_.SecondObservationPoint, solution_.SecondElectricFieldBaseVector);
                            vis.DrawPointChargeElectricVector(g, settings_.SecondObservationPoint, solution_.SecondElectricField);
                        } else {
                            vis.DrawPoyntingVector(g, settings_.SecondObservationPoint, solution_.SecondPoyntingVector);
                        }
                    }

                    // The trajectory is centred on the rest position and extends by the amplitude.
                    // The charge itself is drawn at its moved position.
                    vis.DrawOscillationTrajectory(g, settings_.ChargePosition, (float)settings_.PointChargeAmplitude);
                    vis.DrawXZCharge(g, solution_.ChargePosition);
                } else {
                    // Projection: both points lie on the horizontal axis. B is drawn vertically as
                    // (0, B), only the X component of E and of the Poynting vector is kept, and
                    // the Y of the delta is drawn against its running maximum.
                    vis.DrawConnectorLine(g, settings_.XYChargePosition, settings_.XYObservationPoint);
                    vis.DrawMagneticVector(g, settings_.XYObservationPoint, new PointF(0, solution_.MagneticField));
                    vis.DrawInvisibleElectricVector(g, settings_.XYObservationPoint, solution_.InvisibleElectricFieldDelta, solution_.InvisibleElectricFieldDeltaMaximum);
                    if (settings_.TimeAnimator.Running) {
                        vis.DrawPointChargeElectricVector(g, settings_.XYObservationPoint, new PointF(solution_.ElectricField.X, 0));
                    } else {
                        vis.DrawPoyntingVector(g, settings_.XYObservationPoint, new PointF(solution_.PoyntingVector.X, 0));
                            }

                    if (settings_.SecondObservationPoint != PointF.Empty) {
                        vis.DrawConnectorLine(g, settings_.XYChargePosition, settings_.SecondXYObservationPoint);
                        vis.DrawMagneticVector(g, settings_.SecondXYObservationPoint, new PointF(0, solution_.SecondMagneticField));
                        vis.DrawInvisibleElectricVector(g, settings_.SecondXYObservationPoint, solution_.SecondInvisibleElectricFieldDelta, solution_.SecondInvisibleElectricFieldDeltaMaximum);
                        if (settings_.TimeAnimator.Running) {
                            vis.DrawPointChargeElectricVector(g, settings_.SecondXYObservationPoint, new PointF(solution_.SecondElectricField.X, 0));
                        } else {
                            vis.DrawPoyntingVector(g, settings_.SecondXYObservationPoint, new PointF(solution_.SecondPoyntingVector.X, 0));
                        }
                    }

                    // ZCoordinateValue tells the XY view where the charge currently is along its
                    // oscillation.
                    vis.DrawXYCharge(g, settings_.XYChargePosition, solution_.ZCoordinateValue);
                }
            } catch (OutOfMemoryException) {
                // do nothing (skip)
            }
        }


        /// <summary>
        /// Задача обновлена.
        /// </summary>
        private void Settings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // While the animator runs, every tick already solves and repaints, so here only the
            // legend is refreshed, since the mode may have changed.
            if (!settings_.TimeAnimator.Running) {
                SolveAndPaint();
            }
            UpdateLegend();
        }


        /// <summary>
        /// Анимация времени обновлена.
        /// </summary>
        private void TimeAnimator_TimeAnimated(object sender, AnimatedTimeProperty.TimeAnimatedEventArgs e) {
            // Each animation tick recomputes and redraws the frame for the new time.
            SolveAndPaint();
        }


        /// <summary>
        /// Обновляет легенду в соответствии с настройками.
        /// </summary>
        private void UpdateLegend() {
            string[] legend = null;

            // The legend keys follow the mode: the XZ view shows the derivative of E and an
            // invisible B, while the projection shows an invisible derivative of E and a visible
            // B.
            if (settings_.Mode == DisplayMode.ShowXZPlane) {
                legend = new string[] {
                    "PointChargeElectric", "ElectricDerivative", "InvisibleMagnetic", "Poynting"
                };
            } else {
                legend = new string[] {
                    "PointChargeElectric", "InvisibleElectricDerivative", "Magnetic", "Poynting"
                };
            }

            // The keys are passed to the main form, which shows the legend panels for them.
            Gui.ClaimLegendPanels(legend);
        }
    }
}
