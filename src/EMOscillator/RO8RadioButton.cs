/*
 * Colors the radio button's text by state: ActiveColor when checked, otherwise HoverColor under
 * the mouse, otherwise the default ForeColor. Every state change recomputes the color through one
 * method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMOscillator
{
    /// <summary>
    /// Переключатель, текст которого выделяется цветом, когда он выбран или под мышью.
    /// </summary>
    public class RO8RadioButton : RadioButton
    {
        #region Public Properties

        public Color ActiveColor { get; set; }
        public Color HoverColor { get; set; }

        #endregion

        #region Protected Methods

        protected override void OnCheckedChanged(EventArgs e)
        {
            // The color is updated before the base raises CheckedChanged, so handlers already see
            // the new color.
            UpdateTextColor();
            base.OnCheckedChanged(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // hovered_ must be set before the update, or the color would lag one event behind.
            hovered_ = true;
            UpdateTextColor();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered_ = false;
            UpdateTextColor();
            base.OnMouseLeave(e);
        }

        #endregion

        #region Private Methods

        private void UpdateTextColor()
        {
            if (Checked)
            {
                ForeColor = ActiveColor;
            }
            else if (hovered_)
            {
                ForeColor = HoverColor;
            }
            else
            {
                // Clears any assigned color so the inherited or default one shows again.
                ResetForeColor();
            }
        }

        #endregion

        #region Private Fields

        private bool hovered_;

        #endregion
    }
}
