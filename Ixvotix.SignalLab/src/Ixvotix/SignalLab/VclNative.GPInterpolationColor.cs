/*
 * Pairs a single-precision position with a System.Drawing.Color value.
 */
using System;
using System.Drawing;

namespace Ixvotix.SignalLab
{
    public struct GPInterpolationColor
    {
        #region Fields
        public Single Position;
        public Color Color;
        #endregion
    };

}
