/*
 * Marshals the octet-sequence types used by the server operations. cheetahHelper encodes a byte
 * array as a CORBA long length followed by that many octets. out_link_setHelper and
 * in_link_setHelper are aliases that delegate both directions to it and differ only in repository
 * id and type code. Each helper also serves as a Streamable holder whose Value is filled by Read_
 * and written by Write_, which is how Insert and Extract move arrays through a CORBA.Any.
 */
namespace torrero.anchortextmessagesNS
{
  using System;
  using CORBA;

  #region cheetahHelper
  public sealed class cheetahHelper : CORBA.Streamable {
    #region _helper/Read/Write
    /// <summary>
    /// Holder payload. It stays null until set by a constructor or Read_, and Write_ with a null
    /// Value throws.
    /// </summary>
    public byte[] Value;
    
    private static CORBA.TypeCode _type;
    
    public cheetahHelper() {
    }
    public cheetahHelper(byte[] value) {
      Value = value;
    }
    
    public void Read_(CORBA.InputStream input) {
      Value = torrero.anchortextmessagesNS.cheetahHelper.Read(input);
    }
    
    public void Write_(CORBA.OutputStream output) {
      torrero.anchortextmessagesNS.cheetahHelper.Write(output, Value);
    }
    
    public CORBA.TypeCode GetTypeCode_() {
      return GetTypeCode();
    }
    
    /// <summary>
    /// Reads a length, then exactly that many octets. For length 3 it allocates byte[3] and fills
    /// indexes 0 to 2. A zero length returns uri_setHelper.GetEmptyList() instead of allocating. A
    /// negative length makes the array allocation throw OverflowException.
    /// </summary>
    public static byte[] Read(CORBA.InputStream input) {
      var __result = default(byte[]);
      int length = input.ReadLong();
      if (length != 0) {
        byte[] octets = new byte[length];
        input.ReadOctetArray(ref octets, 0, length);
        __result = octets;
      } else {
        __result = torrero.anchortextmessagesNS.uri_setHelper.GetEmptyList();
      }
      return __result;
    }
    /// <summary>
    /// For a 3-byte array, writes the long 3 and then the three octets. A null value throws
    /// NullReferenceException at value.Length before anything is written.
    /// </summary>
    public static void Write(CORBA.OutputStream output, byte[] value) {
      output.WriteLong(value.Length);
      output.WriteOctetArray(value, 0, value.Length);
    }
    
    /// <summary>
    /// Sets the alias type code on the Any before storing a holder that wraps value.
    /// </summary>
    public static void Insert(CORBA.Any any, byte[] value) {
      any.SetTypeCode(torrero.anchortextmessagesNS.cheetahHelper.GetTypeCode());
      any.InsertStreamable(new torrero.anchortextmessagesNS.cheetahHelper(value));
    }
    
    /// <summary>
    /// Extracts into a fresh holder and returns its Value.
    /// </summary>
    public static byte[] Extract(CORBA.Any any) {
      var extractResult = new torrero.anchortextmessagesNS.cheetahHelper();
      any.ExtractStreamable(extractResult);
      return extractResult.Value;
    }
    #endregion
    
    #region GetTypeCode
    /// <summary>
    /// An unbounded octet sequence (bound 0) wrapped in an alias named cheetah with this helper's
    /// repository id. It is cached under the shared type-code lock.
    /// </summary>
    public static CORBA.TypeCode GetTypeCode() {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            CORBA.TypeCode tempType = CORBA.ORB.Init().CreateSequenceTc(0, CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_octet));
            _type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "cheetah", tempType);
          }
        }
      }
      return _type;
    }
    #endregion
    
    #region GetRepId
    public static string GetRepId() {
      return "IDL:torrero/anchortextmessages/cheetah:1.0";
    }
    #endregion
    
    #region GetEmptyList
    /// <summary>
    /// A single zero-length array that GetEmptyList returns on every call.
    /// </summary>
    private static byte[] EMPTY_LIST = new byte[0];
    public static byte[] GetEmptyList() {
      return EMPTY_LIST;
    }
    #endregion
  }
  #endregion

  #region out_link_setHelper
  /// <summary>
  /// Alias of cheetah with an identical wire format; only its repository id and type code name
  /// differ.
  /// </summary>
  public sealed class out_link_setHelper : CORBA.Streamable {
    #region _helper/Read/Write/Insert/Extract
    public byte[] Value;
    
    private static CORBA.TypeCode _type;
    
    public out_link_setHelper() {
    }
    public out_link_setHelper(byte[] value) {
      Value = value;
    }
    
    public void Read_(CORBA.InputStream input) {
      Value = Read(input);
    }
    
    public void Write_(CORBA.OutputStream output) {
      Write(output, Value);
    }
    
    public CORBA.TypeCode GetTypeCode_() {
      return GetTypeCode();
    }
    
    public static byte[] Read(CORBA.InputStream input) {
      return torrero.anchortextmessagesNS.cheetahHelper.Read(input);
    }
    public static void Write(CORBA.OutputStream output, byte[] value) {
      torrero.anchortextmessagesNS.cheetahHelper.Write(output, value);
    }
    
    public static void Insert(CORBA.Any any, byte[] value) {
      any.SetTypeCode(torrero.anchortextmessagesNS.out_link_setHelper.GetTypeCode());
      any.InsertStreamable(new torrero.anchortextmessagesNS.out_link_setHelper(value));
    }
    
    public static byte[] Extract(CORBA.Any any) {
      var extractResult = new torrero.anchortextmessagesNS.out_link_setHelper();
      any.ExtractStreamable(extractResult);
      return extractResult.Value;
    }
    #endregion
    
    #region GetTypeCode
    public static CORBA.TypeCode GetTypeCode() {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            // Calls cheetahHelper.GetTypeCode while holding the shared lock, which that method
            // takes again. Monitor locks are re-entrant, so the same thread does not block itself.
            CORBA.TypeCode tempType = torrero.anchortextmessagesNS.cheetahHelper.GetTypeCode();
            _type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "out_link_set", tempType);
          }
        }
      }
      return _type;
    }
    #endregion
    
    #region GetRepId
    public static string GetRepId() {
      return "IDL:torrero/anchortextmessages/out_link_set:1.0";
    }
    #endregion
    
    #region GetEmptyList
    private static byte[] EMPTY_LIST = new byte[0];
    public static byte[] GetEmptyList() {
      return EMPTY_LIST;
    }
    #endregion
  }
  #endregion

  #region in_link_setHelper
  /// <summary>
  /// Alias of cheetah used for the link sets returned by the stub; Read and Write delegate entirely
  /// to cheetahHelper.
  /// </summary>
  public sealed class in_link_setHelper : CORBA.Streamable {
    #region Constructor
    public in_link_setHelper() {
    }
    public in_link_setHelper(byte[] value) {
      Value = value;
    }
    #endregion
    
    #region _helper/Read/Write/Insert/Extract
    public byte[] Value;
    
    private static CORBA.TypeCode _type;
    
    public void Read_(CORBA.InputStream input) {
      Value = Read(input);
    }
    
    public void Write_(CORBA.OutputStream output) {
      Write(output, Value);
    }
    
    public CORBA.TypeCode GetTypeCode_() {
      return GetTypeCode();
    }
    
    /// <summary>
    /// Decodes exactly as cheetahHelper.Read does, including returning the uri_setHelper array for
    /// a zero length.
    /// </summary>
    public static byte[] Read(CORBA.InputStream input) {
      return torrero.anchortextmessagesNS.cheetahHelper.Read(input);
    }
    public static void Write(CORBA.OutputStream output, byte[] value) {
      torrero.anchortextmessagesNS.cheetahHelper.Write(output, value);
    }
    
    public static void Insert(CORBA.Any any, byte[] value) {
      any.SetTypeCode(torrero.anchortextmessagesNS.in_link_setHelper.GetTypeCode());
      any.InsertStreamable(new torrero.anchortextmessagesNS.in_link_setHelper(value));
    }
    
    public static byte[] Extract(CORBA.Any any) {
      var extractResult = new torrero.anchortextmessagesNS.in_link_setHelper();
      any.ExtractStreamable(extractResult);
      return extractResult.Value;
    }
    #endregion
    
    #region GetTypeCode
    public static CORBA.TypeCode GetTypeCode() {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            // Nested lock acquisition, as in out_link_setHelper, re-entrant on the same thread.
            CORBA.TypeCode tempType = torrero.anchortextmessagesNS.cheetahHelper.GetTypeCode();
            _type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "in_link_set", tempType);
          }
        }
      }
      return _type;
    }
    #endregion
    
    #region GetRepId
    public static string GetRepId() {
      return "IDL:torrero/anchortextmessages/in_link_set:1.0";
    }
    #endregion
    
    #region GetEmptyList
    private static byte[] EMPTY_LIST = new byte[0];
    public static byte[] GetEmptyList() {
      return EMPTY_LIST;
    }
    #endregion
  }
  #endregion
}
