/*
 * Marshals unknown_table_error exceptions and wraps them as CORBA.Streamable for Any values. The
 * wire form is the repository id followed by the table name as a string. Read verifies the id
 * before reading the name, and Write emits the two in the same order. Instance methods forward to
 * the static ones through Value, and the exception type code, with its single string member, is
 * built once under a lock.
 */
using System;
using CORBA;
namespace interfaces.storageservice
{
  public sealed class unknown_table_errorHelper : CORBA.Streamable
  {
    public unknown_table_error Value;
    public unknown_table_errorHelper()
    {
    } // ctor

    public unknown_table_errorHelper (unknown_table_error value)
    {
      this.Value = value;
    } // ctor

    public void Read_ (InputStream input)
    {
      Value = Read (input);
    }
    
    public void Write_ (OutputStream output)
    {
      Write (output, Value);
    }
    
    public CORBA.TypeCode GetTypeCode_ ()
    {
      return GetTypeCode ();
    }

    public static unknown_table_error Read (InputStream input)
    {
      string repId = input.ReadString ();
      // Any other repository id fails with MARSHAL before the table name is read.
      if (!repId.Equals (GetRepId()))
        throw new CORBA.MARSHAL ("Mismatched repository id");
      // Built with the parameterless constructor, so the message is the repository id and not a
      // message from the sender.
      unknown_table_error _result = new unknown_table_error();
      _result.Table = input.ReadString();
      return _result;
    }
    
    public static void Write (OutputStream output, unknown_table_error value)
    {
      output.WriteString (GetRepId ());
      output.WriteString (value.Table);
    }
    
    public static void Insert (Any any, unknown_table_error value)
    {
      any.InsertStreamable(new unknown_table_errorHelper (value));
    }
    
    public static unknown_table_error Extract (Any any)
    {
      unknown_table_errorHelper helper_ = new unknown_table_errorHelper ();
      any.ExtractStreamable (helper_);
      return helper_.Value;
    }

    public static CORBA.TypeCode GetTypeCode ()
    {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            StructMember[] members = new StructMember [1];
            // The member named table is a string, matching the single string written after the id.
            members[0] = new StructMember ("table", ORB.Init().GetPrimitiveTc(TCKind.tk_string), null);
            _type = ORB.Init().CreateExceptionTc (GetRepId (), "unknown_table_error", members);
          }
        }
      }
      return _type;
    }
    
    public static string GetRepId ()
    {
      return "IDL:interfaces/storageservice/unknown_table_error:1.0";
    }
    
    private static CORBA.TypeCode _type;
  }

}
