using System.IO;
using System.Text;

namespace no.fast.cheetah
{
	/// <summary>
	/// Multibyte integers and floats are read big-endian. Byte reads and ReadBytes are inherited
	/// unchanged.
	/// </summary>
	public class NetworkOrderReader : BinaryReader
	{
		private UTF8Encoding utf8;

		public NetworkOrderReader(System.IO.Stream input)
			: base(input)
		{
			// A UTF8Encoding built this way replaces invalid byte sequences instead of throwing.
			utf8 = new UTF8Encoding();
		}

		/// <summary>
		/// Reads a 2-byte signed integer from this reader and advances
		/// the position of the stream by two bytes, result in Cheetah
		/// format
		/// </summary>
		/// <returns>A 2-byte signed integer read from this stream. </returns>
		public override short ReadInt16()
		{
			// BinaryReader reads little-endian, so on a little-endian host the swap turns wire
			// bytes 00 01 into 1 rather than 256.
			return System.Net.IPAddress.NetworkToHostOrder(base.ReadInt16());
		}

		/// <summary>
		/// Reads a 4-byte signed integer from this stream and advances the
		/// position of the stream by four bytes, result in Cheetah format 
		/// </summary>
		/// <returns>A 4-byte signed integer read from this stream. </returns>
		public override int ReadInt32()
		{
			return System.Net.IPAddress.NetworkToHostOrder(base.ReadInt32());
		}

		/// <summary>
		/// Reads an 8-byte signed integer from this stream and advances the
		/// position of the stream by eight bytes, result in Cheetah format
		/// </summary>
		/// <returns>An 8-byte signed integer read from this stream. </returns>
		public override long ReadInt64()
		{
			return System.Net.IPAddress.NetworkToHostOrder(base.ReadInt64());
		}

		/// <summary> Reads a string from this stream. </summary>
		public override string ReadString()
		{
			// Strings carry a 4-byte big-endian byte count, not BinaryReader's 7-bit length
			// prefix. This matches NetworkOrderWriter.Write(string).
			int length = ReadInt32();
			// A negative count makes ReadBytes throw. A short stream yields fewer bytes, and only
			// those are decoded.
			return utf8.GetString(ReadBytes(length));
		}

		/// <summary>
		/// Reads a 4-byte floating point value from this stream, and advances the
		/// current position of the stream by four bytes
		/// </summary>
		/// <returns>A 4-byte floating point value read from the current stream.</returns>
		public override float ReadSingle()
		{
			// get the bytes from the float
			byte[] bytes = System.BitConverter.GetBytes(base.ReadSingle());
			// get an int of them
			int bytenum = System.BitConverter.ToInt32(bytes, 0);
			// convert to host order
			bytes = System.BitConverter.GetBytes(System.Net.IPAddress.NetworkToHostOrder(bytenum));
			// convert back to a float and return
			return System.BitConverter.ToSingle(bytes, 0);
		}

		/// <summary>
		/// Reads an 8-byte floating point value from this stream and advances the current position of 
		/// the stream by eight bytes
		/// </summary>
		/// <returns>An 8-byte floating point value read from this stream.</returns>
		public override double ReadDouble()
		{
			// get the bytes from the double
			byte[] bytes = System.BitConverter.GetBytes(base.ReadDouble());
			// get a long of them
			long bytenum = System.BitConverter.ToInt64(bytes, 0);
			// convert to host order
			bytes = System.BitConverter.GetBytes(System.Net.IPAddress.NetworkToHostOrder(bytenum));
			// convert back to a double and return
			return System.BitConverter.ToDouble(bytes, 0);
		}
	}
}
