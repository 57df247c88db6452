/*
 * Offers two radio buttons for choosing the XZ or XY projection. Both buttons share one
 * CheckedChanged handler, which raises the event of whichever button became checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMOscillator
{
    /// <summary>
    /// Выбор проекции: XZ (исходно) или XY.
    /// </summary>
    public class PlaneIndicator : UserControl
    {
        #region Constructors

        public PlaneIndicator()
        {
            // Checked is set in the initializer before the handlers are attached, so the initial
            // XZ state raises no XZPlaneSelected.
            xzPlaneRadioButton_ = new RadioButton { Name = "xzPlaneRadioButton", Text = "Проекция XZ", AutoSize = true, Location = new Point(0, 0), Checked = true };
            // Tests find these buttons by name, built as the plane prefix plus "PlaneRadioButton".
            xyPlaneRadioButton_ = new RadioButton { Name = "xyPlaneRadioButton", Text = "Проекция XY", AutoSize = true, Location = new Point(0, 40) };
            xzPlaneRadioButton_.CheckedChanged += PlaneRadioButton_CheckedChanged;
            xyPlaneRadioButton_.CheckedChanged += PlaneRadioButton_CheckedChanged;
            Controls.Add(xzPlaneRadioButton_);
            Controls.Add(xyPlaneRadioButton_);
        }

        #endregion

        #region Public Events

        public event EventHandler XZPlaneSelected;
        public event EventHandler XYPlaneSelected;

        #endregion

        #region Private Methods

        private void PlaneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            // A switch fires CheckedChanged on both buttons, and ignoring the unchecked one leaves
            // exactly one event per switch.
            if (!radioButton.Checked)
            {
                return;
            }

            EventHandler selected = radioButton == xzPlaneRadioButton_ ? XZPlaneSelected : XYPlaneSelected;
            if (selected != null)
            {
                selected(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Private Fields

        private readonly RadioButton xzPlaneRadioButton_;
        private readonly RadioButton xyPlaneRadioButton_;

        #endregion
    }
}
