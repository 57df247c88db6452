/*
 * Holds a display name paired with an unsigned density value; both can be changed after
 * construction, and neither is checked.
 */
using System;

namespace EMOscillator
{
    class AmplitudeVectorsDensity
    {
        #region Constructors

        public AmplitudeVectorsDensity(string name, uint density)
        {
            Name = name;
            Density = density;
        }

        #endregion

        #region Public Properties

        public string Name { get; set; }
        public UInt32 Density { get; set; }

        #endregion
    }
}
