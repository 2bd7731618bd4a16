/*
 * Event arguments for block generation. The constructor stores an output block buffer and the
 * Populated and Finished flags, and each value has a public setter, so a handler can swap the
 * buffer or change either flag on the object the raiser holds.
 */
namespace Ixvotix.SignalLab
{
	public class BlockGenerateEventArgs : System.EventArgs
	{
		BlockBuffer _m_OutBuffer;
		bool _m_Populated;
		bool _m_Finished;

		public BlockBuffer OutBuffer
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

		public bool Populated
		{
			get
			{
				return _m_Populated;
			}

			set
			{
				_m_Populated = value;
			}
		}

		public bool Finished
		{
			get
			{
				return _m_Finished;
			}

			set
			{
				_m_Finished = value;
			}
		}

//******************************************************************

		public BlockGenerateEventArgs( BlockBuffer _out_Buffer, bool _a_Populated, bool _a_Finished )
		{
			_m_OutBuffer = _out_Buffer;
			_m_Populated = _a_Populated;
			_m_Finished = _a_Finished;
		}

		//******************************************************************

	}
}
