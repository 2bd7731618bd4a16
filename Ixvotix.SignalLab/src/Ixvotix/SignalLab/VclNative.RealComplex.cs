/*
 * Two doubles, real then imaginary, in sequential layout: sixteen bytes in that field order.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct RealComplex
    {
        #region Fields
        public double Real;
        public double Imaginary;
        #endregion
    };

}
