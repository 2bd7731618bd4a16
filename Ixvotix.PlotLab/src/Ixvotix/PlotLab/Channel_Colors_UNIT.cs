/*
 * Moves channel-draw data and plot range values from native memory into managed form.
 * ChannelDrawEventArgs wraps a raw pointer to one channel's samples together with its index, size
 * and change flag. RealRanges copies eight consecutive doubles out of a native block.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab
{
    public class ChannelDrawEventArgs : EventArgs
    {
        /// <summary>
        /// Channel index taken from the constructor argument; the constructor stores the four
        /// values as given and does not check them.
        /// </summary>
        int _m_ChannelIndex;

        // Summary:
        //     Holds the values of the current channel.
        unsafe double* _m_ChannelData;

        int _m_DataSize;

        bool _m_WasChanged;

        // Summary:
        //     Gets the Index of the channel.
        public int ChannelIndex { get { return _m_ChannelIndex; } }

        // Summary:
        //     Gets an array with the data of the channel.
        public unsafe double* ChannelData { get { return _m_ChannelData; } }

        // Summary:
        //     Returns the size of the channel in samples.
        public int DataSize { get { return _m_DataSize; } }

        public bool WasChanged { get { return _m_WasChanged; } }

        public unsafe double[] ChannelDataArray
        {
            get
            {
                // Copies _m_DataSize values from the native pointer into a new managed array, so
                // the result no longer depends on the native buffer; a size of 0 yields an empty
                // array.
                double[] Result = new double[_m_DataSize];
                for (int i = 0; i < _m_DataSize; ++i)
                    Result[i] = _m_ChannelData[i];

                return Result;
            }
        }

        /// <summary>
        /// Stores the pointer without copying, so ChannelData and ChannelDataArray read whatever
        /// the native buffer holds at the time they are used.
        /// </summary>
        public unsafe ChannelDrawEventArgs(int _a_ChannelIndex, double* _a_ChannelData, int _a_DataSize, [MarshalAs(UnmanagedType.U1)] bool _a_WasChanged)
        {
            _m_ChannelIndex = _a_ChannelIndex;
            _m_ChannelData = _a_ChannelData;
            _m_DataSize = _a_DataSize;
            _m_WasChanged = _a_WasChanged;
        }
    }

    public struct RealRanges
    {
        public double XOldMin;
        public double YOldMin;
        public double XOldMax;
        public double YOldMax;
        public double XMin;
        public double YMin;
        public double XMax;
        public double YMax;

        /// <summary>
        /// Reads eight doubles in order: old X and Y minima, old X and Y maxima, then the current X
        /// and Y minima and maxima. __Other must point to at least 64 readable bytes.
        /// </summary>
        public unsafe RealRanges(void* __Other)
        {
            XOldMin = ((double*)(__Other))[0];
            YOldMin = ((double*)(__Other))[1];
            XOldMax = ((double*)(__Other))[2];
            YOldMax = ((double*)(__Other))[3];
            XMin = ((double*)(__Other))[4];
            YMin = ((double*)(__Other))[5];
            XMax = ((double*)(__Other))[6];
            YMax = ((double*)(__Other))[7];
        }
    }
}
