/*
 * Marshals the server_unavailable_error exception over CORBA streams. Read and Write send a
 * repository id string ahead of the single What string. Insert and Extract move a value into or
 * out of a CORBA.Any by wrapping it in a helper instance. GetTypeCode builds the exception's type
 * code once and caches it. The instance methods Read_, Write_ and GetTypeCode_ hand off to the
 * static routines, so a helper holding Value can act as a Streamable.
 */
namespace interfaces.anchortext {
  using System;
	
  public sealed class server_unavailable_errorHelper : CORBA.Streamable {
    // Value
    public server_unavailable_error Value;

    // Constructors
    public server_unavailable_errorHelper() { }

    public server_unavailable_errorHelper(server_unavailable_error value) {
      Value = value;
    }


    // _read and _write and _type methods
    public void Read_(CORBA.InputStream input)
    {
      Value = Read(input);
    }

    public void Write_(CORBA.OutputStream output)
    {
      Write(output, Value);
    }

    public CORBA.TypeCode GetTypeCode_()
    {
      return GetTypeCode();
    }

    // Read and write routines
    public static server_unavailable_error Read(CORBA.InputStream input) {
      String s;
      s = input.ReadString();
      // The repository id must come first and must equal GetRepId exactly. Any other id raises
      // MARSHAL before What is read, so the field order here must match the order Write uses: id
      // first, then What.
      if(! s.Equals(GetRepId())) throw new CORBA.MARSHAL("Mismatched repository id");
	    

      server_unavailable_error result = new server_unavailable_error();
      result.What = input.ReadString();

      return result;
    }

    public static void Write(CORBA.OutputStream output, server_unavailable_error value) {
      output.WriteString(GetRepId());

      output.WriteString(value.What);
    }

    // Extract and insert routines
    public static void Insert(CORBA.Any any, server_unavailable_error value) {
      any.InsertStreamable(new server_unavailable_errorHelper(value));
    }

    public static server_unavailable_error Extract(CORBA.Any any) {
      server_unavailable_errorHelper helper = new server_unavailable_errorHelper();
      any.ExtractStreamable(helper);
      return helper.Value;
    }

    // Type routines
    static CORBA.TypeCode _type = null;
    public static CORBA.TypeCode GetTypeCode() {
      // Double-checked locking: once the type code is cached, the outer test skips the lock, and
      // the inner test stops two threads that both saw null from each building it. Any other code
      // that locks on the typeof(CORBA.TypeCode) object contends for this same lock.
      if(_type == null) {
        lock(typeof(CORBA.TypeCode)) {
          if(_type == null) {
            CORBA.StructMember[] _members = new CORBA.StructMember[1];
            // The type code describes exactly one member, "what", of string kind, which matches
            // the single field that Write sends after the id.
            _members[0] = new CORBA.StructMember("what", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
            _type = CORBA.ORB.Init().CreateExceptionTc(GetRepId(), "server_unavailable_error", _members );
          }
        }
      }
      return _type;
    }

    // Repository Id methods
    public static string GetRepId() {
      return "IDL:interfaces/anchortext/server_unavailable_error:1.0";
    }
  }
}
