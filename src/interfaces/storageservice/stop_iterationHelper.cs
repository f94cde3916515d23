/*
 * Marshals stop_iteration exceptions and wraps them as CORBA.Streamable values for Any. The
 * exception has no fields, so its wire form is only its repository id. Write sends that id, and
 * Read checks it and builds a fresh instance. The instance methods Read_, Write_ and GetTypeCode_
 * forward to the static ones through the Value field.
 */
using System;
using CORBA;
namespace interfaces.storageservice
{
  public sealed class stop_iterationHelper : CORBA.Streamable
  {
    public stop_iteration Value;
    public stop_iterationHelper()
    {
    } // ctor

    public stop_iterationHelper (stop_iteration value)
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

    public static stop_iteration Read (InputStream input)
    {
      string repId = input.ReadString ();
      // A different id means the stream holds another exception type, so reading stops with
      // MARSHAL.
      if (!repId.Equals (GetRepId()))
        throw new CORBA.MARSHAL ("Mismatched repository id");
      stop_iteration _result = new stop_iteration();
      return _result;
    }
    
    public static void Write (OutputStream output, stop_iteration value)
    {
      // value is not read, because the id alone represents this exception on the wire.
      output.WriteString (GetRepId ());
    }
    
    public static void Insert (Any any, stop_iteration value)
    {
      any.InsertStreamable(new stop_iterationHelper (value));
    }
    
    public static stop_iteration Extract (Any any)
    {
      stop_iterationHelper helper_ = new stop_iterationHelper ();
      any.ExtractStreamable (helper_);
      return helper_.Value;
    }

    public static CORBA.TypeCode GetTypeCode ()
    {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            // The member list is empty because the exception carries no fields.
            StructMember[] members = new StructMember [0];
            _type = ORB.Init().CreateExceptionTc (GetRepId (), "stop_iteration", members);
          }
        }
      }
      return _type;
    }
    
    public static string GetRepId ()
    {
      return "IDL:interfaces/storageservice/stop_iteration:1.0";
    }
    
    private static CORBA.TypeCode _type;
  }

}
