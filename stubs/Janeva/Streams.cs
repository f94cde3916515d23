// Stand-in for Borland Janeva (which cannot be had): the marshalling streams, Any and TypeCodes of
// the small in-process ORB in stubs/Janeva. Big-endian; strings are an int32 byte count and UTF-8.
using System;
using System.IO;
using System.Text;

namespace CORBA
{
	/// <summary>
	/// Adds no CDR alignment padding before multi-byte values, unlike CORBA's CDR encoding, so
	/// values sit back to back.
	/// </summary>
	public class OutputStream
	{
		private readonly MemoryStream buffer = new MemoryStream();
		internal string Operation;

		public void WriteBoolean(bool value)
		{
			buffer.WriteByte(value ? (byte)1 : (byte)0);
		}

		public void WriteLong(int value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteUlong(int value)
		{
			WriteLong(value);
		}

		public void WriteLonglong(long value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		/// <summary>
		/// The count excludes a terminating null and none is written, unlike CDR, where a string
		/// ends in a zero byte that the length includes.
		/// </summary>
		public void WriteString(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			WriteLong(bytes.Length);
			buffer.Write(bytes, 0, bytes.Length);
		}

		public void WriteOctetArray(byte[] value, int offset, int length)
		{
			buffer.Write(value, offset, length);
		}

		/// <summary>
		/// Writes only the object id, unlike CORBA, which marshals a full IOR with a type id and
		/// profiles.
		/// </summary>
		public void WriteObject(Object value)
		{
			byte[] id = value == null ? new byte[0] : ((ObjectImpl)value).GetDelegate_().ObjectId;
			WriteLong(id.Length);
			WriteOctetArray(id, 0, id.Length);
		}

		internal byte[] ToArray()
		{
			return buffer.ToArray();
		}

		private void WriteBigEndian(byte[] bytes)
		{
			if (BitConverter.IsLittleEndian)
				Array.Reverse(bytes);
			buffer.Write(bytes, 0, bytes.Length);
		}
	}

	public class InputStream
	{
		private readonly byte[] data;
		private int position;

		internal InputStream(byte[] data)
		{
			this.data = data;
		}

		internal int Position
		{
			get { return position; }
			set { position = value; }
		}

		public bool ReadBoolean()
		{
			return Take(1)[0] != 0;
		}

		public int ReadLong()
		{
			return BitConverter.ToInt32(ReadBigEndian(4), 0);
		}

		public int ReadUlong()
		{
			return ReadLong();
		}

		public long ReadLonglong()
		{
			return BitConverter.ToInt64(ReadBigEndian(8), 0);
		}

		public string ReadString()
		{
			int length = ReadLong();
			if (length < 0)
				throw new MARSHAL("Negative string length");
			return Encoding.UTF8.GetString(Take(length), 0, length);
		}

		public void ReadOctetArray(ref byte[] value, int offset, int length)
		{
			Array.Copy(Take(length), 0, value, offset, length);
		}

		public Object ReadObject(Type stubType)
		{
			int length = ReadLong();
			if (length < 0)
				throw new MARSHAL("Negative object id length");
			if (length == 0)
				return null;
			ObjectImpl stub = (ObjectImpl)Activator.CreateInstance(stubType);
			stub.SetDelegate_(new Delegate(Take(length)));
			return stub;
		}

		private byte[] Take(int count)
		{
			if (count > data.Length - position)
				throw new MARSHAL("End of stream");
			byte[] result = new byte[count];
			Array.Copy(data, position, result, 0, count);
			position += count;
			return result;
		}

		private byte[] ReadBigEndian(int count)
		{
			byte[] bytes = Take(count);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(bytes);
			return bytes;
		}
	}

	public interface Streamable
	{
		void Read_(InputStream input);
		void Write_(OutputStream output);
		TypeCode GetTypeCode_();
	}

	public enum TCKind
	{
		tk_octet,
		tk_string,
		tk_objref,
		tk_sequence,
		tk_alias,
		tk_enum,
		tk_except
	}

	public class TypeCode
	{
		internal readonly TCKind kind;
		internal readonly string id;
		internal readonly string name;

		internal TypeCode(TCKind kind, string id, string name)
		{
			this.kind = kind;
			this.id = id;
			this.name = name;
		}
	}

	public class StructMember
	{
		public string Name;
		public TypeCode Type;
		public object TypeDef;

		public StructMember(string name, TypeCode type, object typeDef)
		{
			Name = name;
			Type = type;
			TypeDef = typeDef;
		}
	}

	public class Any
	{
		internal TypeCode type;
		private byte[] streamed;
		private Object reference;
		private int enumValue;

		public void SetTypeCode(TypeCode value)
		{
			type = value;
		}

		public void InsertStreamable(Streamable value)
		{
			OutputStream output = new OutputStream();
			value.Write_(output);
			streamed = output.ToArray();
			type = value.GetTypeCode_();
		}

		public void ExtractStreamable(Streamable value)
		{
			if (streamed == null)
				throw new BAD_OPERATION("Any holds no value");
			value.Read_(new InputStream(streamed));
		}

		public void InsertObject(Object value, TypeCode typeCode)
		{
			reference = value;
			type = typeCode;
		}

		/// <summary>
		/// Returns the held reference without checking the TypeCode or whether one was inserted,
		/// unlike CORBA, where extracting a reference from an Any of another type raises
		/// BAD_OPERATION.
		/// </summary>
		public Object ExtractObject()
		{
			return reference;
		}

		public void InsertEnum(int value, TypeCode typeCode)
		{
			enumValue = value;
			type = typeCode;
		}

		public int ExtractEnum(TypeCode typeCode)
		{
			return enumValue;
		}
	}
}
