/*
 * Carries the data for one block-processing event: an input buffer that is read-only after
 * construction, an output buffer that handlers may replace, and a flag telling whether output
 * should be sent on, all three set by the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
    public class BlockProcessDataEventArgs : EventArgs
    {
        private BlockBuffer _m_InBuffer = null;
        private BlockBuffer _m_OutBuffer = null;
        private bool _m_SendOutputData = false;

        public BlockBuffer InBuffer
        {
            get { return _m_InBuffer; }
        }

        public BlockBuffer OutBuffer
        {
            get { return _m_OutBuffer; }
            set { _m_OutBuffer = value; }
        }

        /// <summary>
        /// MarshalAs U1 makes the flag cross to native code as a single byte.
        /// </summary>
        public bool SendOutputData
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _m_SendOutputData; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _m_SendOutputData = value; }
        }

        public BlockProcessDataEventArgs(BlockBuffer _in_Buffer, BlockBuffer _out_Buffer, [MarshalAs(UnmanagedType.U1)] bool _a_SendOutputData)
        {
            _m_InBuffer = _in_Buffer;
            _m_OutBuffer = _out_Buffer;
            _m_SendOutputData = _a_SendOutputData;
        }
    }
}
