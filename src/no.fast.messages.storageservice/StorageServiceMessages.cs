/*
 * Defines a tree of storage messages and their binary form over the network-order reader and
 * writer: typed named fields go inside records, records inside keyed recordsets, and recordsets
 * inside a list, plus a plain key list. Every WriteObject emits its own type code before its body,
 * but the reading constructors expect that code to be already consumed. So the enclosing container
 * or Packer reads the code first and picks the class. Packer frames a top-level message with a
 * fixed protocol constant. Code outside the assembly gets instances through
 * StorageserviceMessageFactory, because the concrete classes are internal.
 */
namespace no.fast.messages.storageservice
{
	#region class DbField
	/// <summary>
	/// A named field with no value, and also the base whose reading constructor reads the name that
	/// all typed fields share.
	/// </summary>
	internal class DbField : IDbField, no.fast.cheetah.ICheetahMessage
	{
		protected string name;
		internal DbField(string @name)
		{
			this.name = @name;
		}
		/// <summary>
		/// Expects the stream to be positioned just past the type code. Subclasses chain to this
		/// first, so the name is always read before their value.
		/// </summary>
		internal DbField(no.fast.cheetah.NetworkOrderReader i)
		{
			ReadObject(i);
		}
		public string GetName()
		{
			return name;
		}
		public void SetName(string v)
		{
			name = v;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			name = i.ReadString();
		}
		/// <summary>
		/// Subclasses override this with their own full layout instead of calling it, so each one
		/// writes its own code, then the name, then its value.
		/// </summary>
		public virtual void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_FIELD));
			o.Write(name);
		}
		public virtual int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_FIELD);
		}
	}
	#endregion
	#region class DbBytearrayfield
	/// <summary>
	/// A field whose value is raw bytes behind an explicit 4-byte length.
	/// </summary>
	internal class DbBytearrayfield : DbField, IDbBytearrayfield, IDbField, no.fast.cheetah.ICheetahMessage
	{
		protected byte[] value;
		internal DbBytearrayfield(string @name, byte[] @value) : base (@name)
		{
			this.value = @value;
		}
		/// <summary>
		/// The base constructor reads the name, then this class's private ReadObject reads the
		/// value, in the same order that WriteObject writes them.
		/// </summary>
		internal DbBytearrayfield(no.fast.cheetah.NetworkOrderReader i) : base (i)
		{
			ReadObject(i);
		}
		public byte[] GetValue()
		{
			return value;
		}
		public void SetValue(byte[] v)
		{
			value = v;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			// The length comes first, big-endian. If the stream ends early, ReadBytes returns
			// fewer bytes instead of throwing, so a short packet yields a shorter array.
			value = i.ReadBytes(i.ReadInt32());
		}
		public override void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_BYTEARRAYFIELD));
			o.Write(name);
			// The writer's byte-array Write is not overridden, so the bytes follow this length
			// unprefixed; a 3-byte value adds 4 + 3 bytes after the name. A null value throws
			// here.
			o.Write(value.Length);
			o.Write(value);
		}
		public override int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_BYTEARRAYFIELD);
		}
	}
	#endregion
	#region class DbDatetimefield
	/// <summary>
	/// Keeps the date and time as an unparsed string, so its format is whatever the sender wrote.
	/// </summary>
	internal class DbDatetimefield : DbField, IDbDatetimefield, IDbField, no.fast.cheetah.ICheetahMessage
	{
		protected string value;
		internal DbDatetimefield(string @name, string @value) : base (@name)
		{
			this.value = @value;
		}
		internal DbDatetimefield(no.fast.cheetah.NetworkOrderReader i) : base (i)
		{
			ReadObject(i);
		}
		public string GetValue()
		{
			return value;
		}
		public void SetValue(string v)
		{
			value = v;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			value = i.ReadString();
		}
		public override void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_DATETIMEFIELD));
			o.Write(name);
			o.Write(value);
		}
		public override int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_DATETIMEFIELD);
		}
	}
	#endregion
	#region class DbFloatfield
	/// <summary>
	/// The value travels as 4 bytes in network order, swapped by the reader and writer float
	/// overrides.
	/// </summary>
	internal class DbFloatfield : DbField, IDbFloatfield, IDbField, no.fast.cheetah.ICheetahMessage
	{
		protected System.Single value;
		internal DbFloatfield(string @name, System.Single @value) : base (@name)
		{
			this.value = @value;
		}
		internal DbFloatfield(no.fast.cheetah.NetworkOrderReader i) : base (i)
		{
			ReadObject(i);
		}
		public System.Single GetValue()
		{
			return value;
		}
		public void SetValue(System.Single v)
		{
			value = v;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			value = i.ReadSingle();
		}
		public override void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_FLOATFIELD));
			o.Write(name);
			o.Write(value);
		}
		public override int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_FLOATFIELD);
		}
	}
	#endregion
	#region class DbIntfield
	/// <summary>
	/// The value travels as a 4-byte big-endian integer after the name.
	/// </summary>
	internal class DbIntfield : DbField, IDbIntfield, IDbField, no.fast.cheetah.ICheetahMessage
	{
		protected int value;
		internal DbIntfield(string @name, int @value) : base (@name)
		{
			this.value = @value;
		}
		internal DbIntfield(no.fast.cheetah.NetworkOrderReader i) : base (i)
		{
			ReadObject(i);
		}
		public int GetValue()
		{
			return value;
		}
		public void SetValue(int v)
		{
			value = v;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			value = i.ReadInt32();
		}
		public override void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_INTFIELD));
			o.Write(name);
			o.Write(value);
		}
		public override int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_INTFIELD);
		}
	}
	#endregion
	#region class DbKeylist
	/// <summary>
	/// A flat list of string keys behind a count; unlike the fields, it carries no name.
	/// </summary>
	internal class DbKeylist : IDbKeylist, no.fast.cheetah.ICheetahMessage
	{
		protected System.Collections.ArrayList keys;
		/// <summary>
		/// Keeps the caller's list itself rather than a copy, so later changes to that list show up
		/// in this message.
		/// </summary>
		internal DbKeylist(System.Collections.ArrayList @keys)
		{
			this.keys = @keys;
		}
		internal DbKeylist()
		{
			this.keys = new System.Collections.ArrayList();
		}
		internal DbKeylist(no.fast.cheetah.NetworkOrderReader i)
		{
			ReadObject(i);
		}
		public System.Collections.ArrayList GetKeys()
		{
			return keys;
		}
		public void AddToKeys(string tmp)
		{
			keys.Add(tmp);
		}
		public void SetKeys(System.Collections.ArrayList c)
		{
			keys = c;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			// The layout is a count, then that many length-prefixed UTF-8 strings. For keys "a"
			// and "bc", the body is 4 + (4+1) + (4+2) = 15 bytes after the type code.
			int size = i.ReadInt32();
			keys = new System.Collections.ArrayList(size);
			for (int n=0; n<size; n++)
			{
				keys.Add(i.ReadString());
			}
		}
		public virtual void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_KEYLIST));
			o.Write(keys.Count);
			// Each element is cast to string, so a non-string element throws InvalidCastException
			// while writing.
			for (System.Collections.IEnumerator e=keys.GetEnumerator(); e.MoveNext(); )
			{
				o.Write((string) e.Current);
			}
		}
		public virtual int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_KEYLIST);
		}
	}
	#endregion
	#region class DbRecord
	/// <summary>
	/// An ordered list of fields of mixed types, with each entry tagged by its own type code.
	/// </summary>
	internal class DbRecord : IDbRecord, no.fast.cheetah.ICheetahMessage
	{
		protected System.Collections.ArrayList fields;
		internal DbRecord(System.Collections.ArrayList @fields)
		{
			this.fields = @fields;
		}
		internal DbRecord()
		{
			this.fields = new System.Collections.ArrayList();
		}
		internal DbRecord(no.fast.cheetah.NetworkOrderReader i)
		{
			ReadObject(i);
		}
		public System.Collections.ArrayList GetFields()
		{
			return fields;
		}
		public void AddToFields(IDbField tmp)
		{
			fields.Add(tmp);
		}
		public void SetFields(System.Collections.ArrayList c)
		{
			fields = c;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			int size = i.ReadInt32();
			fields = new System.Collections.ArrayList(size);
			for (int n=0; n<size; n++)
			{
				// The code is read here because the field constructors do not read it. It chooses
				// which of the six field classes parses the rest of the entry.
				MsgDefs __type = (MsgDefs) i.ReadInt32();
				IDbField _DbField = null;
				if (__type == MsgDefs.DB_FIELD)
				{
					_DbField = new DbField(i);
				}
				if (__type == MsgDefs.DB_INTFIELD)
				{
					_DbField = new DbIntfield(i);
				}
				if (__type == MsgDefs.DB_BYTEARRAYFIELD)
				{
					_DbField = new DbBytearrayfield(i);
				}
				if (__type == MsgDefs.DB_STRINGFIELD)
				{
					_DbField = new DbStringfield(i);
				}
				if (__type == MsgDefs.DB_DATETIMEFIELD)
				{
					_DbField = new DbDatetimefield(i);
				}
				if (__type == MsgDefs.DB_FLOATFIELD)
				{
					_DbField = new DbFloatfield(i);
				}
				// A code that matches none of the six checks adds null without reading that
				// entry's body.
				fields.Add(_DbField);
			}
		}
		/// <summary>
		/// Each field writes its own code first, which is exactly what ReadObject reads back for
		/// each entry.
		/// </summary>
		public virtual void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_RECORD));
			o.Write(fields.Count);
			for (System.Collections.IEnumerator e=fields.GetEnumerator(); e.MoveNext(); )
			{
				((IDbField) e.Current).WriteObject(o);
			}
		}
		public virtual int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_RECORD);
		}
	}
	#endregion
	#region class DbRecordset
	/// <summary>
	/// A key string followed by a list of records.
	/// </summary>
	internal class DbRecordset : IDbRecordset, no.fast.cheetah.ICheetahMessage
	{
		protected string key;
		protected System.Collections.ArrayList records;
		internal DbRecordset(string @key, System.Collections.ArrayList @records)
		{
			this.key = @key;
			this.records = @records;
		}
		internal DbRecordset(string @key)
		{
			this.key = @key;
			this.records = new System.Collections.ArrayList();
		}
		internal DbRecordset(no.fast.cheetah.NetworkOrderReader i)
		{
			ReadObject(i);
		}
		public string GetKey()
		{
			return key;
		}
		public void SetKey(string v)
		{
			key = v;
		}
		public System.Collections.ArrayList GetRecords()
		{
			return records;
		}
		public void AddToRecords(IDbRecord tmp)
		{
			records.Add(tmp);
		}
		public void SetRecords(System.Collections.ArrayList c)
		{
			records = c;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			key = i.ReadString();
			int size = i.ReadInt32();
			records = new System.Collections.ArrayList(size);
			for (int n=0; n<size; n++)
			{
				// Only DB_RECORD is recognized; any other code adds null.
				MsgDefs __type = (MsgDefs) i.ReadInt32();
				IDbRecord _DbRecord = null;
				if (__type == MsgDefs.DB_RECORD)
				{
					_DbRecord = new DbRecord(i);
				}
				records.Add(_DbRecord);
			}
		}
		/// <summary>
		/// Writes the code, key and count, then each record with its own DB_RECORD code, mirroring
		/// ReadObject.
		/// </summary>
		public virtual void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_RECORDSET));
			o.Write(key);
			o.Write(records.Count);
			for (System.Collections.IEnumerator e=records.GetEnumerator(); e.MoveNext(); )
			{
				((IDbRecord) e.Current).WriteObject(o);
			}
		}
		public virtual int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_RECORDSET);
		}
	}
	#endregion
	#region class DbRecordsetlist
	/// <summary>
	/// The outermost container: a list of recordsets, each entry carrying its DB_RECORDSET code on
	/// the wire.
	/// </summary>
	internal class DbRecordsetlist : IDbRecordsetlist, no.fast.cheetah.ICheetahMessage
	{
		protected System.Collections.ArrayList recordsets;
		internal DbRecordsetlist(System.Collections.ArrayList @recordsets)
		{
			this.recordsets = @recordsets;
		}
		internal DbRecordsetlist()
		{
			this.recordsets = new System.Collections.ArrayList();
		}
		internal DbRecordsetlist(no.fast.cheetah.NetworkOrderReader i)
		{
			ReadObject(i);
		}
		public System.Collections.ArrayList GetRecordsets()
		{
			return recordsets;
		}
		public void AddToRecordsets(IDbRecordset tmp)
		{
			recordsets.Add(tmp);
		}
		public void SetRecordsets(System.Collections.ArrayList c)
		{
			recordsets = c;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			int size = i.ReadInt32();
			recordsets = new System.Collections.ArrayList(size);
			for (int n=0; n<size; n++)
			{
				MsgDefs __type = (MsgDefs) i.ReadInt32();
				IDbRecordset _DbRecordset = null;
				if (__type == MsgDefs.DB_RECORDSET)
				{
					_DbRecordset = new DbRecordset(i);
				}
				recordsets.Add(_DbRecordset);
			}
		}
		public virtual void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_RECORDSETLIST));
			o.Write(recordsets.Count);
			for (System.Collections.IEnumerator e=recordsets.GetEnumerator(); e.MoveNext(); )
			{
				((IDbRecordset) e.Current).WriteObject(o);
			}
		}
		public virtual int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_RECORDSETLIST);
		}
	}
	#endregion
	#region class DbStringfield
	/// <summary>
	/// A named field whose value is a length-prefixed UTF-8 string.
	/// </summary>
	internal class DbStringfield : DbField, IDbStringfield, IDbField, no.fast.cheetah.ICheetahMessage
	{
		protected string value;
		internal DbStringfield(string @name, string @value) : base (@name)
		{
			this.value = @value;
		}
		internal DbStringfield(no.fast.cheetah.NetworkOrderReader i) : base (i)
		{
			ReadObject(i);
		}
		public string GetValue()
		{
			return value;
		}
		public void SetValue(string v)
		{
			value = v;
		}
		private void ReadObject(no.fast.cheetah.NetworkOrderReader i)
		{
			value = i.ReadString();
		}
		public override void WriteObject(no.fast.cheetah.NetworkOrderWriter o)
		{
			o.Write(System.Convert.ToInt32(MsgDefs.DB_STRINGFIELD));
			o.Write(name);
			o.Write(value);
		}
		public override int GetMsgCode()
		{
			return System.Convert.ToInt32(MsgDefs.DB_STRINGFIELD);
		}
	}
	#endregion
	#region class Packer
	/// <summary>Packs and unpacks data into network order</summary>
	public class Packer
	{
		/// <summary>
		/// Packer keeps no state, so this shared instance and any new instance behave the same.
		/// </summary>
		public static readonly Packer Instance = new Packer();
		public Packer()
		{
		}
		/// <summary>Unpacks an IDbRecordset object. </summary>
		/// <param name= "packet">A byte array from another endpoint </param>
		public IDbRecordset UnpackDbRecordset(byte[] packet)
		{
			// Open a stream
			System.IO.MemoryStream readStream = new System.IO.MemoryStream(packet);
			// The packet is read as the version constant, then the type code, then the body parsed
			// by the matching class. Any bytes left after the body are ignored.
			no.fast.cheetah.NetworkOrderReader reader = new no.fast.cheetah.NetworkOrderReader(readStream);
			// Read the protocol version
			int _protocol = reader.ReadInt32();
			// Check the protocol version
			if (_protocol != 1692681052)
				throw new no.fast.cheetah.VersionException();
			// Read the message type
			MsgDefs _type = (MsgDefs) reader.ReadInt32();
			// Build a message from the remaining data
			switch (_type)
			{
				case MsgDefs.DB_RECORDSET:
					return new DbRecordset(reader);
				default:
					// A packet with a valid version but another message type, such as a keylist,
					// ends here with PacketException.
					throw new no.fast.cheetah.PacketException("Unexcpected type:" + _type);
			}
		}
		/// <summary>Unpacks an IDbKeylist object. </summary>
		/// <param name= "packet">A byte array from another endpoint </param>
		public IDbKeylist UnpackDbKeylist(byte[] packet)
		{
			// Open a stream
			System.IO.MemoryStream readStream = new System.IO.MemoryStream(packet);
			// Same framing as UnpackDbRecordset, but only a DB_KEYLIST code is accepted.
			no.fast.cheetah.NetworkOrderReader reader = new no.fast.cheetah.NetworkOrderReader(readStream);
			// Read the protocol version
			int _protocol = reader.ReadInt32();
			// Check the protocol version
			if (_protocol != 1692681052)
				throw new no.fast.cheetah.VersionException();
			// Read the message type
			MsgDefs _type = (MsgDefs) reader.ReadInt32();
			// Build a message from the remaining data
			switch (_type)
			{
				case MsgDefs.DB_KEYLIST:
					return new DbKeylist(reader);
				default:
					throw new no.fast.cheetah.PacketException("Unexcpected type:" + _type);
			}
		}
		/// <summary>Unpacks an IDbRecordsetlist object. </summary>
		/// <param name= "packet">A byte array from another endpoint </param>
		public IDbRecordsetlist UnpackDbRecordsetlist(byte[] packet)
		{
			// Open a stream
			System.IO.MemoryStream readStream = new System.IO.MemoryStream(packet);
			// Same framing again, but only DB_RECORDSETLIST is accepted.
			no.fast.cheetah.NetworkOrderReader reader = new no.fast.cheetah.NetworkOrderReader(readStream);
			// Read the protocol version
			int _protocol = reader.ReadInt32();
			// Check the protocol version
			if (_protocol != 1692681052)
				throw new no.fast.cheetah.VersionException();
			// Read the message type
			MsgDefs _type = (MsgDefs) reader.ReadInt32();
			// Build a message from the remaining data
			switch (_type)
			{
				case MsgDefs.DB_RECORDSETLIST:
					return new DbRecordsetlist(reader);
				default:
					throw new no.fast.cheetah.PacketException("Unexcpected type:" + _type);
			}
		}
		/// <summary>Generates a byte array from the packed data.</summary>
		public byte[] Pack(no.fast.cheetah.ICheetahMessage msg)
		{
			// Open an output stream
			System.IO.MemoryStream outputStream = new System.IO.MemoryStream();
			// Open a cheetah writer
			no.fast.cheetah.NetworkOrderWriter o = new no.fast.cheetah.NetworkOrderWriter(outputStream);
			// Write the protocol version
			o.Write(1692681052);
			// No type code is written here because every WriteObject writes its own. This gives
			// the layout the Unpack methods expect: constant, code, body.
			msg.WriteObject(o);
			// Pushes anything the writer still holds into the memory stream before its bytes are
			// copied out.
			o.Flush();
			// A keylist holding only "a" comes out as 4 (constant) + 4 (code) + 4 (count) + 4
			// (length) + 1 = 17 bytes.
			return outputStream.ToArray();
		}
	}
	#endregion class Packer
	#region class StorageserviceMessageFactory
	/// <summary>
	/// The public way to build messages, returning interface types because the concrete classes are
	/// internal.
	/// </summary>
	public class StorageserviceMessageFactory
	{
		/// <summary>
		/// The given list is kept by reference, not copied; the overload with only a key starts
		/// with an empty list.
		/// </summary>
		public static IDbRecordset CreateDbRecordset(string @key, System.Collections.ArrayList @records)
		{
			return new DbRecordset(@key, @records);
		}
		public static IDbRecordset CreateDbRecordset(string @key)
		{
			return new DbRecordset(@key);
		}
		public static IDbKeylist CreateDbKeylist(System.Collections.ArrayList @keys)
		{
			return new DbKeylist(@keys);
		}
		public static IDbKeylist CreateDbKeylist()
		{
			return new DbKeylist();
		}
		public static IDbRecordsetlist CreateDbRecordsetlist(System.Collections.ArrayList @recordsets)
		{
			return new DbRecordsetlist(@recordsets);
		}
		public static IDbRecordsetlist CreateDbRecordsetlist()
		{
			return new DbRecordsetlist();
		}
		public static IDbField CreateDbField(string @name)
		{
			return new DbField(@name);
		}
		public static IDbIntfield CreateDbIntfield(string @name, int @value)
		{
			return new DbIntfield(@name, @value);
		}
		public static IDbFloatfield CreateDbFloatfield(string @name, System.Single @value)
		{
			return new DbFloatfield(@name, @value);
		}
		public static IDbStringfield CreateDbStringfield(string @name, string @value)
		{
			return new DbStringfield(@name, @value);
		}
		public static IDbDatetimefield CreateDbDatetimefield(string @name, string @value)
		{
			return new DbDatetimefield(@name, @value);
		}
		public static IDbRecord CreateDbRecord(System.Collections.ArrayList @fields)
		{
			return new DbRecord(@fields);
		}
		public static IDbRecord CreateDbRecord()
		{
			return new DbRecord();
		}
		public static IDbBytearrayfield CreateDbBytearrayfield(string @name, byte[] @value)
		{
			return new DbBytearrayfield(@name, @value);
		}
	}
	#endregion
}
