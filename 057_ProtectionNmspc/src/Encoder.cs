/*
 * Turns a line of space-separated hexadecimal groups into two numbers. Decode reads four groups
 * into an 8-byte buffer, low byte first, and removes the XOR mask with DeCrypt. It then builds
 * each number with MAKEWORD from two fixed buffer positions.
 */
namespace ProtectionNmspc
{
	using System;
	using Microsoft.Win32;
	using Aladdin.Hasp;


	/// <summary>
	/// Summary description for Encoder.
	/// </summary>
	public class Encoder
	{
		public Encoder()
		{
		}	
		
		#region private methods

		#region encoding/decoding methods...
		private byte _rotl(byte inByte, int count)
		{ 
			return (byte)(inByte << count); 
		}

		/// <summary>
		/// XORs every byte from index 1 up to len with byte 0 shifted left by i % 7, so byte 0 is
		/// never changed. Applying it twice restores the input, which is why DeCrypt simply calls
		/// it.
		/// </summary>
		private void Crypt(ref byte []buffer, int len)
		{
			//here we have to do with an array in C++ started with element 1
			for(int i= 1; i<len; i++)
			{
				byte a= _rotl(buffer[0], i % 7);
				buffer[i] ^= a;
			}   
		}

		private void DeCrypt(ref byte []buffer, int len)
		{
			Crypt(ref buffer, len);
		}
		#endregion

		#region conversion methods
		/// <summary>
		/// b becomes the high byte: MAKEWORD(0x34, 0x12) gives 0x1234.
		/// </summary>
		private ushort MAKEWORD(byte a, byte b)
		{
			ushort w = b;
			w <<= 8;
			w |= a;	
			return w;
		}
		#endregion
		#endregion

		public bool Decode(string str, ref int first_number, ref int second_number)
		{
			first_number = second_number = 0;
			string sep = " ";
			string[] splitted = str.Split(sep.ToCharArray(), 5);

			if(splitted.Length != 5)
				return false;
		
			byte[] arBuffer = new byte[8];
						
			int pos = 0;
  
			// opOffset advances twice per pass, so only four groups are read; "1A2B" stores 0x2B
			// then 0x1A. Non-hex text throws and returns false.
			for(int opOffset = 0; opOffset < 8; opOffset++)
			{
				try
				{
					Int16 value = System.Convert.ToInt16(splitted[pos], 16);
					pos++;
					arBuffer[opOffset] = (byte)value;
					opOffset++;
					arBuffer[opOffset] = (byte)(value >> 8);
				}
				catch
				{
					return false;
				}
			}

			try
			{
				ushort _first_number = 0, _second_number = 0;
				DeCrypt(ref arBuffer, 8);

				// Bytes 1–2 and 4–5 form the results.
				_first_number = MAKEWORD(arBuffer[1], arBuffer[2]);
				_second_number = MAKEWORD(arBuffer[4], arBuffer[5]);

				first_number = _first_number;
				second_number = _second_number;
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
}
