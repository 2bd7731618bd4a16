using System;

// structure for general modbus frame parameters

namespace DOP4
{
	/// <summary>
	/// ModbusFrame structure
	/// </summary>
	public struct ModbusFrame
	{
		/// <summary>
		/// Generates a new MBAP-header for this frame
		/// </summary>
		/// <param name="UserNr">MBAP UserNr (Indicates this is a "new" frame)</param>
		/// <param name="SubAddr">MBAP Device Sub Address</param>
		/// <param name="RegStart">MBAP Start Address</param>
		/// <remarks>
		/// The following fields will be set/updated:
		/// 'frameCount', 'txCounter', 'subAddr', 'regStart'
		/// </remarks>
		public void MakeMBAP(int UserNr, int SubAddr, int RegStart)
		{
			// The MBAP length field counts the bytes after the first six header bytes, so size
			// must already hold the full frame length; a size of 12 gives a length of 6.
			int datalen = this.size - 6;

			// The transaction counter takes the value from before the increment, and the byte
			// counter wraps from 255 to 0.
			this.txCounter = this.frameCount++;
			this.subAddr   = (byte) SubAddr;
			this.regStart  = RegStart;

			// Byte 0 comes from the stored userNr and not from the UserNr argument, so that
			// argument never reaches the frame.
			this.frameImage[0] = (byte) this.userNr;
			this.frameImage[1] = (byte) this.txCounter;
			// Bytes 2 and 3 are always zero.
			this.frameImage[2] = 0x00;
			this.frameImage[3] = 0x00;
			// The length is written big-endian, high byte first, so 300 becomes 0x01 then 0x2C.
			this.frameImage[4] = (byte) ((datalen >> 8) & 0xFF);
			this.frameImage[5] = (byte) (datalen & 0xFF);
			this.frameImage[6] = this.subAddr;
		}


		/// <summary>
		/// Get the frame image
		/// </summary>
		/// <returns>Frame image as byte[]</returns>
		public byte[] ToByteArray()
		{
			// A copy is returned so that callers cannot change the frame image held here.
			byte[] byteArray = new byte[this.frameImage.Length];
			System.Array.Copy(this.frameImage, byteArray, byteArray.Length);

			return(byteArray);
		}


		/// <summary>
		/// Gets the input data as a ts int32
		/// </summary>
		/// <returns>int</returns>
		public int GetInputDataAsInt32()
		{
			// error check
			if(this.data.Length >= 2)
			{
				// Two registers are joined with a 16-bit shift, so data {1, 2} gives 65538. A high
				// register at 0x8000 or above comes out negative.
				return((this.data[0] << 16) | this.data[1]);
			}
			else if(this.data.Length >= 1)
			{
				return(this.data[0]);
			}

			// Zero means no data and cannot be told apart from a real value of zero.
			return(0);
		}


		/// <summary>
		/// Gets the input data as a ts int32
		/// </summary>
		/// <returns>int</returns>
		public int GetInputDataAsInt32(bool isGrossValue)
		{
			// error check
			if(this.data.Length >= 4)
			{
				// Four registers are needed: the first pair holds the gross value and the second
				// pair holds the other value.
				if(isGrossValue)
				{
					return((this.data[0] << 16) | this.data[1]);
				}
				else
				{
					return((this.data[2] << 16) | this.data[3]);
				}
			}

			return(0);
		}


		/// <summary>
		/// Gets the input data as a ts single
		/// </summary>
		/// <param name="decimalPointDevisor">Devisor for decimal point scaling</param>
		/// <returns>float</returns>
		public float GetInputDataAsSingle(bool isGrossValue, float decimalPointDevisor)
		{
			float retVal;

			// error check
			if(this.data.Length >= 4)
			{
				if(isGrossValue)
				{
					// The int is converted to float, so values above 2^24 can lose their low
					// digits.
					retVal = (this.data[0] << 16) | this.data[1];
				}
				else
				{
					retVal = (this.data[2] << 16) | this.data[3];
				}
				// Decimal point scaling
				if(decimalPointDevisor > 0.0F)
				{
					try
					{
						return(retVal / decimalPointDevisor);
					}
					catch
					{
						return(0.0F);
					}
				}
			}

			return(0.0F);
		}

		/// <summary>
		/// Gets the input data as a ts single
		/// </summary>
		/// <param name="decimalPointDevisor">Devisor for decimal point scaling</param>
		/// <returns>float</returns>
		public float GetInputDataAsSingle(float decimalPointDevisor)
		{
			float retVal;

			// error check
			if(this.data.Length >= 2)
			{
				retVal = (this.data[0] << 16) | this.data[1];

				// Decimal point scaling
				if(decimalPointDevisor > 0.0F)
				{
					try
					{
						return(retVal / decimalPointDevisor);
					}
					catch
					{
						return(0.0F);
					}
				}
			}

			return(0.0F);
		}


		// ModbusFrame structure - begin
		public byte    frameCount;					// Frame counter
		public byte[]  frameImage;					// The actual frame image
		public int     size;						// Total frame/image size
		public int     userNr;						// Frame belongs to user nr.
		public int     txCounter;					// Transaction counter
		public byte    subAddr;						// Sub address on the network (DOP=00, DPU=xx)
		public int     regStart;					// Start address
		public bool    responseframe;				// Frame is a response
		public bool    error;
		public ushort[]data;						// Data content	
		// ModbusFrame structure - end
	}
}
