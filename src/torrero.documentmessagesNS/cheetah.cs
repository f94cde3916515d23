/*
 * Encodes cheetah, an IDL alias for an unbounded sequence of octets carried as byte[], and
 * document, an alias of cheetah, on CORBA streams and in Any values. cheetahHelper does the work:
 * it writes a 32-bit length followed by the raw bytes, and it reads by checking the length and
 * then taking the bytes, in 64 KiB pieces when the sequence is long. documentHelper and every
 * class after it forward Read and Write to cheetahHelper, so all of them share one wire format.
 * The Streamable instance members let an Any hold a value through a holder object.
 */
#pragma warning disable 108
namespace torrero.documentmessagesNS {

public sealed class cheetahHelper : CORBA.Streamable {
  /// <summary>
  /// Value holds the payload while an instance serves as holder for Any insertion and extraction.
  /// </summary>
  public byte[] Value;
  static CORBA.TypeCode _type;
  public cheetahHelper() { }
  public cheetahHelper( byte[] value) { Value = value; }
  /// <summary>
  /// Read_ and Write_ are the Streamable hooks. They call the static forms, so the holder and
  /// static paths encode identically.
  /// </summary>
  public void Read_( CORBA.InputStream input)
  { Value = Read( input); }
  public void Write_( CORBA.OutputStream output)
  { Write( output, Value); }
  public CORBA.TypeCode GetTypeCode_()
  { return GetTypeCode(); }
  public static byte[] Read( CORBA.InputStream input)
  {
	byte[] result;
	// The length is a signed 32-bit octet count. A negative count cannot be a sequence size and
	// raises MARSHAL.
	int len = input.ReadLong();
	if( len < 0 )
	  throw new CORBA.MARSHAL();
	// A zero length reads no octets and returns the array from
	// collection_infoHelper.GetEmptyList(), so zero-length results can be the same array instance.
	if( len != 0 ) {
	  result = ReadOctets( input, len);
	}
	else
	  result = torrero.documentmessagesNS.collection_infoHelper.GetEmptyList();
	return result;
  }
  /// <summary>
  /// Lengths up to 65536 fill an exact-size array in one read. Longer ones are copied through a 64
  /// KiB part buffer into a MemoryStream, so memory grows only as bytes are read. Example: len
  /// 150000 reads 65536, 65536 and then 18928 bytes, and ToArray returns all 150000.
  /// </summary>
  private static byte[] ReadOctets( CORBA.InputStream input, int len)
  {
	const int chunk = 65536;
	if( len <= chunk ) {
	  byte[] whole = new byte[len];
	  input.ReadOctetArray( ref whole, 0, len);
	  return whole;
	}
	System.IO.MemoryStream buffer = new System.IO.MemoryStream( chunk);
	byte[] part = new byte[chunk];
	int remaining = len;
	while( remaining > 0 ) {
	  // Each pass reads n = min(remaining, chunk) octets into the start of part and appends only
	  // those n, so bytes left in part from an earlier pass never reach the output.
	  int n = System.Math.Min( remaining, chunk);
	  input.ReadOctetArray( ref part, 0, n);
	  buffer.Write( part, 0, n);
	  remaining -= n;
	}
	return buffer.ToArray();
  }
  public static void Write( CORBA.OutputStream output, byte[] value)
  {
	// The length is written before the data, as Read expects. A null value throws
	// NullReferenceException at value.Length.
	output.WriteLong( value.Length);
	output.WriteOctetArray( value, 0, value.Length);
  }
  public static void Insert( CORBA.Any any, byte[] value)
  {
	// The TypeCode is set on the Any before the holder is inserted.
	any.SetTypeCode( GetTypeCode());
	any.InsertStreamable( new torrero.documentmessagesNS.cheetahHelper( value));
  }
  public static byte[] Extract( CORBA.Any any)
  {
	// ExtractStreamable fills this empty holder, through its Read_, before Value is returned.
	torrero.documentmessagesNS.cheetahHelper holder = new torrero.documentmessagesNS.cheetahHelper();
	any.ExtractStreamable( holder);
	return holder.Value;
  }
  public static CORBA.TypeCode GetTypeCode()
  {
    if( _type == null ) {
      lock( typeof( CORBA.TypeCode) ) {
        if( _type == null ) {
          // A bound of 0 makes the sequence unbounded. The sequence TypeCode is then wrapped in an
          // alias named cheetah, so the Any carries the typedef's repository ID.
          CORBA.TypeCode _sequence_tc = CORBA.ORB.Init().CreateSequenceTc( 0,
		CORBA.ORB.Init().GetPrimitiveTc( CORBA.TCKind.tk_octet));
          _type = CORBA.ORB.Init().CreateAliasTc( GetRepId(), "cheetah", _sequence_tc);
        }
      }
    }
    return _type;
  }
  public static string GetRepId()
  { return "IDL:torrero/documentmessages/cheetah:1.0"; }
  /// <summary>
  /// EMPTY_LIST is a single zero-length array made in the static constructor, and GetEmptyList
  /// returns that same array to every caller.
  /// </summary>
  static byte[] EMPTY_LIST;
  public static byte[] GetEmptyList() { return EMPTY_LIST; }
  static cheetahHelper ()
  {
    byte[] _value = new byte[0];
    EMPTY_LIST = _value;
  }
} // class cheetahHelper

public sealed class documentHelper : CORBA.Streamable {
  public byte[] Value;
  static CORBA.TypeCode _type;
  public documentHelper() { }
  public documentHelper( byte[] value) { Value = value; }
  public void Read_( CORBA.InputStream input)
  { Value = Read( input); }
  public void Write_( CORBA.OutputStream output)
  { Write( output, Value); }
  public CORBA.TypeCode GetTypeCode_()
  { return GetTypeCode(); }
  /// <summary>
  /// document is read exactly as cheetah, with the same length prefix, the same negative-length
  /// check and the same empty-array rule.
  /// </summary>
  public static byte[] Read( CORBA.InputStream input)
  {
	byte[] result;
	result = global::torrero.documentmessagesNS.cheetahHelper.Read(input);
	return result;
  }
  public static void Write( CORBA.OutputStream output, byte[] value)
  {
	torrero.documentmessagesNS.cheetahHelper.Write(output, value);
  }
  public static void Insert( CORBA.Any any, byte[] value)
  {
	any.SetTypeCode( GetTypeCode());
	any.InsertStreamable( new torrero.documentmessagesNS.documentHelper( value));
  }
  public static byte[] Extract( CORBA.Any any)
  {
	torrero.documentmessagesNS.documentHelper holder = new torrero.documentmessagesNS.documentHelper();
	any.ExtractStreamable( holder);
	return holder.Value;
  }
  public static CORBA.TypeCode GetTypeCode()
  {
    if( _type == null ) {
      lock( typeof( CORBA.TypeCode) ) {
        if( _type == null ) {
          // document's TypeCode aliases cheetah's, so the two carry different repository IDs over
          // the same octet sequence.
          CORBA.TypeCode _original_tc = torrero.documentmessagesNS.cheetahHelper.GetTypeCode();
          _type = CORBA.ORB.Init().CreateAliasTc( GetRepId(), "document", _original_tc);
        }
      }
    }
    return _type;
  }
  public static string GetRepId()
  { return "IDL:torrero/documentmessages/document:1.0"; }
  static byte[] EMPTY_LIST;
  public static byte[] GetEmptyList() { return EMPTY_LIST; }
  static documentHelper ()
  {
    byte[] _value = new byte[0];
    EMPTY_LIST = _value;
  }
} // class documentHelper

// The other typedefs of cheetah: read and written as a cheetah.
public sealed class document_batchHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
/// <summary>
/// Like the class above and those below, this class offers stream Read and Write only, with no
/// holder, Any or TypeCode support.
/// </summary>
public sealed class document_id_batchHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class content_callback_optionsHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class status_updateHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class batch_statusHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class batch_infoHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class batch_listHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class document_idHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class document_statusHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class routing_infoHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class internal_idHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class rts_documentHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
public sealed class rts_document_batchHelper {
  public static byte[] Read( CORBA.InputStream input)
  { return global::torrero.documentmessagesNS.cheetahHelper.Read( input); }
  public static void Write( CORBA.OutputStream output, byte[] value)
  { torrero.documentmessagesNS.cheetahHelper.Write( output, value); }
}
} // namespace torrero.documentmessagesNS
