/*
 * Carries an input and an output RealBuffer plus a SendOutputData flag for a process-data event.
 * Only InBuffer lacks a setter, so handlers may replace the output buffer and change the flag but
 * cannot swap the input after construction.
 */
namespace Ixvotix.SignalLab
{
	public class RealProcessDataEventArgs : System.EventArgs
	{
		RealBuffer _m_InBuffer;
		RealBuffer _m_OutBuffer;
		bool _m_SendOutputData;

		public RealBuffer InBuffer
		{
			get
			{
				return _m_InBuffer;
			}
		}

		public RealBuffer OutBuffer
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

		public RealProcessDataEventArgs( RealBuffer _in_Buffer, RealBuffer _out_Buffer, bool _a_SendOutputData )
		{
			_m_InBuffer = _in_Buffer;
			_m_OutBuffer = _out_Buffer;
			_m_SendOutputData = _a_SendOutputData;
		}

//******************************************************************

	}
}
