/*
 * Arguments for processing a real-matrix buffer. The input buffer is fixed at construction and is
 * read-only. The output buffer and the SendOutputData flag both have setters, so a handler can
 * return a different output buffer or change whether output is sent.
 */
namespace Ixvotix.SignalLab
{
	public class RealMatrixProcessDataEventArgs : System.EventArgs
	{
		RealMatrixBuffer _m_InBuffer;
		RealMatrixBuffer _m_OutBuffer;
		bool _m_SendOutputData;

		public RealMatrixBuffer InBuffer
		{
			get
			{
				return _m_InBuffer;
			}
		}

		public RealMatrixBuffer OutBuffer
		{
			get
			{
				return _m_OutBuffer;
			}

			set
			{
				_m_OutBuffer = value;
			}
		}

		public bool SendOutputData
		{
			get
			{
				return _m_SendOutputData;
			}

			set
			{
				_m_SendOutputData = value;
			}
		}

//******************************************************************

		public RealMatrixProcessDataEventArgs( RealMatrixBuffer _in_Buffer, RealMatrixBuffer _out_Buffer, bool _a_SendOutputData )
		{
			_m_InBuffer = _in_Buffer;
			_m_OutBuffer = _out_Buffer;
			_m_SendOutputData = _a_SendOutputData;
		}

//******************************************************************

	}
}
