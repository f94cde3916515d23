using System.IO;
using System.Text;

namespace no.fast.cheetah
{
	/// <summary>
	/// This mirrors NetworkOrderReader: integers and floats go out big-endian, while byte and byte
	/// array writes are inherited unchanged.
	/// </summary>
	public class NetworkOrderWriter : BinaryWriter
	{
		private UTF8Encoding utf8;

		public NetworkOrderWriter(System.IO.Stream o)
			: base(o)
		{
			utf8 = new UTF8Encoding();
		}

		/// <summary>Writes a two-byte signed integer to this stream. </summary>
		public override void Write(short val)
		{
			// This calls base so the swapped value is not swapped a second time by this override.
			base.Write(System.Net.IPAddress.HostToNetworkOrder(val));
		}

		/// <summary>Writes a four-byte signed integer to this stream. </summary>
		public override void Write(int val)
		{
			base.Write(System.Net.IPAddress.HostToNetworkOrder(val));
		}

		/// <summary>Writes an eight-byte signed integer to this stream. </summary>
		public override void Write(long val)
		{
			base.Write(System.Net.IPAddress.HostToNetworkOrder(val));
		}

		/// <summary>Writes a four-byte floating-point value to the current stream.</summary>
		public override void Write(float val)
		{
			// get the bytes from the float
			byte[] bytes = System.BitConverter.GetBytes(val);
			// get an int of them
			int bytenum = System.BitConverter.ToInt32(bytes, 0);
			// convert to network order
			base.Write(System.Net.IPAddress.HostToNetworkOrder(bytenum));
		}

		/// <summary>Writes an eight-byte floating point value to the current stream.</summary>
		public override void Write(double val)
		{
			// get the bytes from the double
			byte[] bytes = System.BitConverter.GetBytes(val);
			// get a long of them
			long bytenum = System.BitConverter.ToInt64(bytes, 0);
			// convert to network order
			base.Write(System.Net.IPAddress.HostToNetworkOrder(bytenum));
		}

		/// <summary>Writes a string to this stream.</summary>
		public override void Write(string val)
		{
			byte[] bytes = utf8.GetBytes(val);
			// This goes through the overridden Write(int), so the prefix is big-endian and counts
			// UTF-8 bytes, e.g. 2 for "é". A null string throws in GetBytes.
			Write(bytes.Length);
			Write(bytes);
		}
	}
}
