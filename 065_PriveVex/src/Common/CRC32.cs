/*
 * Computes a table-driven CRC-32 over a file or a stream. The constructor fills a 256-entry lookup
 * table, and each byte that is read is folded into a running value that starts at -1 and is
 * complemented on return.
 */
namespace PriveVex.Common
{
	using System.IO;

	/// <summary>
	/// Define class which calculate crc32 in C#
	/// </summary>
	public class CRC32
	{
		private int[] crc32Table;
		private const int BUFFER_SIZE = 1024;

		public int GetCrc32(ref string fileName)
		{
			int result;
			FileStream fileStream = new System.IO.FileStream( fileName, FileMode.Open);
			System.IO.Stream stream = fileStream;
			result = this.GetCrc32( ref stream );
			fileStream = (System.IO.FileStream) stream;
			fileStream.Flush();
			fileStream.Close();
			return result;
		}

		public int GetCrc32(ref System.IO.Stream stream)
		{
			byte[] buffer;
			int readSize;
			int crc32Result = -1;
			buffer = new byte[BUFFER_SIZE+1];

			readSize = stream.Read(buffer, 0, BUFFER_SIZE);
			while( readSize > 0 )
			{
				for( int i = 0; i <= readSize - 1; i++ )
				{
					int tableIndex = ( crc32Result & 0xFF ) ^ buffer[ i ];
					// Clearing the low byte and then dividing by 256 is an exact signed shift, and
					// the 0xFFFFFF mask drops the sign bits. For example, -1 becomes -256/256 =
					// -1, which masks to 0x00FFFFFF, a logical right shift by 8.
					crc32Result = ( ( crc32Result & ~0xFF ) / 256 ) & 0xFFFFFF;
					crc32Result = crc32Result ^ crc32Table[ tableIndex ];
				}

				readSize = stream.Read(buffer, 0, BUFFER_SIZE );
			}
			return ~crc32Result;
		}
    
		public CRC32()
		{
			int value;
			int polynomial = -306674912;

			crc32Table = new int[256 + 1];
			for( int i = 0; i <= 255; i++ )
			{
				value = i;
				for( int bit = 8; bit >= 1; bit-- )
				{
					if( ( value & 1 ) != 0 )
					{
						// This is a logical right shift by one: -2 gives -1, which masks to
						// 2147483647 and so fits the checked int cast.
						value = checked( (int)( ( value & ~1 ) / 2L & 2147483647L ) );
						value = value ^ polynomial;
					}
					else
					{
						value = checked( (int)( ( value & ~1 ) / 2L & 2147483647L ) );
					}
				}
				crc32Table[i] = value;
			}
		}
	}
}
