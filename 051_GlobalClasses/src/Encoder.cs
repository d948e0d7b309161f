/*
 * Turns a string of five space-separated fields into two 16-bit numbers: the first four fields are
 * parsed as hex words into eight little-endian bytes, run through Crypt, and two words are rebuilt
 * from the result with MAKEWORD.
 */
using System;

namespace Global_Classes
{
	namespace Protection
	{
		public partial class Encoder
		{
			public Encoder()
			{
			}

			byte _rotl(byte inByte, int count) 
			{
				return ((byte)(inByte << count));
			}

			void DeCrypt(ref byte[] buffer, int len) 
			{
				Crypt(ref buffer, len);
			}

			/// <summary>
			/// Puts b in the high byte, so MAKEWORD(0x2B, 0x1A) gives 0x1A2B.
			/// </summary>
			ushort MAKEWORD(byte a, byte b)
			{
				ushort wRet = (ushort)b;
				wRet<<=8;
				wRet|=((ushort)a);
				return(wRet);
			}

			public bool Decode(string str, ref int a, ref int b)
			{
				a = b = 0;
				string sep=" ";
				string [] arr=str.Split(sep.ToCharArray(),5);
				if(arr.Length!=5)return(false);
				byte[] buff=new byte[8];
				int cj;
				// cj also advances inside the body, so each pass fills two bytes from field cj/2.
				for(cj=0;cj<8;cj++)
				{
					int index=cj/2;
					try
					{
						short val=Convert.ToInt16(arr[index], 16);
						buff[cj]=(byte)val;
						cj++;
						buff[(int)cj]=(byte)(val>>8);
					}
					catch(Exception)
					{
						return(false);
					}
				}
				try	{
					ushort word1=0;
					ushort word2=0;
					
					DeCrypt(ref buff, 8);
					// These words straddle the input pairs, taking bytes 1-2 and 4-5.
					word1=MAKEWORD(buff[1],buff[2]);
					word2=MAKEWORD(buff[4],buff[5]);

					a=word1;
					b=word2;
					return(true);
				}
				catch(Exception)
				{
					return(false);
				}
			}
		}
	}
}
