/*
 * Holds a key_too_long as a Streamable value and encodes, decodes and describes it. Write sends
 * the repository id and then the key; Read checks that id before reading the key, so the two must
 * keep the same order. Insert and Extract carry the exception through an Any by wrapping it in a
 * helper instance. The exception type code is built once and cached.
 */
using System;
using CORBA;

namespace interfaces.storageservice {

  /// <summary> The IDLEntity type helper class.</summary>
  sealed public class key_too_longHelper : Streamable
  {
    public key_too_long Value;

    private static CORBA.TypeCode _type = null;

    public key_too_longHelper()
    {
    }

    public key_too_longHelper( key_too_long value )
    {
      Value = value;
    }

    public void Read_( CORBA.InputStream input )
    {
      Value = Read( input );
    }

    public void Write_( CORBA.OutputStream output )
    {
      Write( output, Value );
    }

    public CORBA.TypeCode GetTypeCode_()
    {
      return GetTypeCode();
    }
    public static key_too_long Read( CORBA.InputStream input )
    {
      // A stream whose first string is not this exception's repository id fails with MARSHAL
      // before the key is read.
      if (!input.ReadString().Equals(GetRepId ()))
        throw new CORBA.MARSHAL("Mismatched repository id");
      key_too_long result = new key_too_long();
      result.Key = input.ReadString();

      return result;
    }

    public static void Write( CORBA.OutputStream output, key_too_long value )
    {
      // The repository id goes first, so Read can check it before the key.
      output.WriteString (GetRepId ());
      output.WriteString(value.Key);
    }

    public static void Insert( CORBA.Any any, key_too_long value )
    {
      // The Any holds a helper wrapping the value, so the streamable Read_ and Write_ handle its
      // encoding.
      any.InsertStreamable(new key_too_longHelper(value));
    }

    public static key_too_long Extract( CORBA.Any any )
    {
      key_too_long result;
      key_too_longHelper helper = new key_too_longHelper();
      // ExtractStreamable fills the new helper's Value, which is then returned.
      any.ExtractStreamable(helper);
      result = helper.Value;

      return result;
    }

    public static CORBA.TypeCode GetTypeCode()
    {
      if (_type == null)
        lock(typeof(CORBA.TypeCode))
        {
          if (_type == null)
          {
            CORBA.StructMember[] _members = new CORBA.StructMember[1];
            // The type code describes a single string member named "key".
            _members[0] = new StructMember("key", CORBA.ORB.Init ().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
            _type = CORBA.ORB.Init ().CreateExceptionTc(GetRepId(), "key_too_long", _members);
          }
        }
      return _type;
    }
    public static string GetRepId()
    {
      return "IDL:interfaces/storageservice/key_too_long:1.0";
    }

  }
}
