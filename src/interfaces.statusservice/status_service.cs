/*
 * Defines CORBA user exceptions for a status service, together with the helpers that carry them
 * through streams and Any values. Each helper writes the repository id and then a single What
 * string. Its Read checks that id before rebuilding the exception and throws MARSHAL when the id
 * differs. Each exception class has What as its only field, and equality and hashing depend on
 * What alone. The helpers' TypeCodes are built lazily and describe an exception with one string
 * member named what.
 */
using System;
using CORBA;

namespace interfaces {
namespace statusservice {
/// <summary>
/// Streamable holder plus static codec for unknown_batch_error; Value is what Read_ fills and
/// Write_ sends, which lets an Any hold the exception as a streamable.
/// </summary>
public sealed class unknown_batch_errorHelper: CORBA.Streamable {
  public unknown_batch_error Value;
  private static CORBA.TypeCode _type;

  public unknown_batch_errorHelper() {}
  public unknown_batch_errorHelper(unknown_batch_error value) { Value = value; }
  /// <summary>
  /// The instance methods delegate to the static codec, so the holder and the static calls share
  /// one wire format.
  /// </summary>
  public void Read_(InputStream input)   { Value = Read(input); }
  public void Write_(OutputStream output) { Write(output, Value); }
  public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }
	
  /// <summary>
  /// Reads the id first. For example, a stream that starts with the currently_known_batch_id id
  /// makes this throw MARSHAL before What is read.
  /// </summary>
  public static unknown_batch_error Read(InputStream input)
  {
    if (!input.ReadString().Equals(GetRepId()))
      throw new MARSHAL("Mismatched repository id");
    
    unknown_batch_error local = new unknown_batch_error();
    local.What = ( input.ReadString() );
    return local;
  }

  /// <summary>
  /// Mirrors Read by writing the id and then What; changing this order would make Read fail on the
  /// first string.
  /// </summary>
  public static void Write(OutputStream output, unknown_batch_error value)
  {
    output.WriteString(GetRepId());
    output.WriteString(value.What);
  }

  public static void Insert(Any any, unknown_batch_error value)
  {
    // Wraps the value in a new holder so the Any stores it as a streamable.
    any.InsertStreamable(new unknown_batch_errorHelper(value));
  }

  /// <summary>
  /// Fills a fresh holder from the Any and returns its Value.
  /// </summary>
  public static unknown_batch_error Extract(Any any)
  {
	unknown_batch_errorHelper helper = new unknown_batch_errorHelper();
    any.ExtractStreamable(helper);
    return helper.Value;
  }

  /// <summary>
  /// Lazily built under a lock on typeof(CORBA.TypeCode), with a second null check inside the lock;
  /// the TypeCode lists the single string member what.
  /// </summary>
  public static CORBA.TypeCode GetTypeCode()
  {
    if (_type == null)
      lock (typeof(CORBA.TypeCode))
	if (_type == null)
	  {
	    _type = ORB.Init().CreateExceptionTc(
	        "IDL:interfaces/statusservice/unknown_batch_error:1.0", "unknown_batch_error", 
	        new CORBA.StructMember[] {
                new CORBA.StructMember("what", ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null)
            });
	  }
	  
    return _type;
  }

  public static string GetRepId()
  {
    return "IDL:interfaces/statusservice/unknown_batch_error:1.0";
  }

}

/// <summary>
/// Serializable user exception whose only data is What. The parameterless and What-only
/// constructors pass the repository id to the base, while the message overloads pass the caller's
/// message instead.
/// </summary>
[Serializable]
public sealed class unknown_batch_error: CORBA.UserException
{
  private string _What;
  public string What
  {
    get { return _What; }
    set { _What = value; }
  }


  public unknown_batch_error(): base(unknown_batch_errorHelper.GetRepId())
  {
  }

  public unknown_batch_error(string What): this() 
  {
    _What = What;
  }



  public unknown_batch_error(System.String _message, System.String What): base(_message)
  {
    _What = What;
  }

  public unknown_batch_error(System.String _message, System.Exception _inner, System.String What): base(_message, _inner)
  {
    _What = What;
  }

  /// <summary>
  /// Formats a block with Message, the quoted What and any InnerException; for example What = x
  /// gives the line string What = "x", and a null What leaves nothing after the equals sign.
  /// </summary>
  public override string ToString()
  {
    System.Text.StringBuilder __builder = new System.Text.StringBuilder("exception interfaces.statusservice.unknown_batch_error {\n");

    __builder.Append("  Message: ");
    __builder.Append( this.Message );
    __builder.Append("\n");
    __builder.Append("  string What = ");
__builder.Append(_What != null ? ('"' + _What + '"') : null);
   __builder.Append("\n");
    if (InnerException != null)
    {
    __builder.Append("  InnerException: ");
    __builder.Append( InnerException.ToString() );
    __builder.Append("\n");
    }
    
    __builder.Append("}");
    return __builder.ToString();
  }

  /// <summary>
  /// The hash depends only on What and is 0 when What is null, which keeps it consistent with
  /// Equals.
  /// </summary>
  public override int GetHashCode() 
  { 
  	return _What == null ? 0 : _What.GetHashCode(); 
  }

  /// <summary>
  /// Equal only to an object of this exact type with a matching What, and two null Whats count as
  /// equal; Message and InnerException are ignored, so a sibling exception type with the same What
  /// is not equal.
  /// </summary>
  public override bool Equals(System.Object rhs) 
  {
    if (this == rhs)
      return true;
    if (rhs == null)
      return false;

    if (rhs is unknown_batch_error)
    {
      unknown_batch_error __ex = (unknown_batch_error) rhs;
      return (((_What == __ex.What) || ((_What != null) && (__ex.What != null) && _What.Equals(__ex.What))));
    }
    return false;
  }

}


/// <summary>
/// Same codec shape as unknown_batch_errorHelper, but bound to currently_known_batch_id and its own
/// repository id.
/// </summary>
public sealed class currently_known_batch_idHelper: CORBA.Streamable {
  public currently_known_batch_id Value;
  private static CORBA.TypeCode _type;

  public currently_known_batch_idHelper() {}
  public currently_known_batch_idHelper(currently_known_batch_id value) { Value = value; }
  public void Read_(InputStream input)   { Value = Read(input); }
  public void Write_(OutputStream output) { Write(output, Value); }
  public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }
	
  /// <summary>
  /// Throws MARSHAL unless the first string is this type's id, then reads What.
  /// </summary>
  public static currently_known_batch_id Read(InputStream input)
  {
    if (!input.ReadString().Equals(GetRepId()))
      throw new MARSHAL("Mismatched repository id");
    
    currently_known_batch_id local = new currently_known_batch_id();
    local.What = ( input.ReadString() );
    return local;
  }

  /// <summary>
  /// Id first, then What, in the order Read expects.
  /// </summary>
  public static void Write(OutputStream output, currently_known_batch_id value)
  {
    output.WriteString(GetRepId());
    output.WriteString(value.What);
  }

  public static void Insert(Any any, currently_known_batch_id value)
  {
    any.InsertStreamable(new currently_known_batch_idHelper(value));
  }

  public static currently_known_batch_id Extract(Any any)
  {
	currently_known_batch_idHelper helper = new currently_known_batch_idHelper();
    any.ExtractStreamable(helper);
    return helper.Value;
  }

  /// <summary>
  /// Same lazy, locked creation as the other helpers; one string member, what.
  /// </summary>
  public static CORBA.TypeCode GetTypeCode()
  {
    if (_type == null)
      lock (typeof(CORBA.TypeCode))
	if (_type == null)
	  {
	    _type = ORB.Init().CreateExceptionTc(
	        "IDL:interfaces/statusservice/currently_known_batch_id:1.0", "currently_known_batch_id", 
	        new CORBA.StructMember[] {
                new CORBA.StructMember("what", ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null)
            });
	  }
	  
    return _type;
  }

  public static string GetRepId()
  {
    return "IDL:interfaces/statusservice/currently_known_batch_id:1.0";
  }

}

/// <summary>
/// Same structure as unknown_batch_error: What is the only field, and the message overloads replace
/// the repository id passed to the base.
/// </summary>
[Serializable]
public sealed class currently_known_batch_id: CORBA.UserException
{
  private string _What;
  public string What
  {
    get { return _What; }
    set { _What = value; }
  }


  public currently_known_batch_id(): base(currently_known_batch_idHelper.GetRepId())
  {
  }

  public currently_known_batch_id(string What): this() 
  {
    _What = What;
  }



  public currently_known_batch_id(System.String _message, System.String What): base(_message)
  {
    _What = What;
  }

  public currently_known_batch_id(System.String _message, System.Exception _inner, System.String What): base(_message, _inner)
  {
    _What = What;
  }

  /// <summary>
  /// Same layout as the other exceptions' ToString; a null What leaves nothing after the equals
  /// sign.
  /// </summary>
  public override string ToString()
  {
    System.Text.StringBuilder __builder = new System.Text.StringBuilder("exception interfaces.statusservice.currently_known_batch_id {\n");

    __builder.Append("  Message: ");
    __builder.Append( this.Message );
    __builder.Append("\n");
    __builder.Append("  string What = ");
__builder.Append(_What != null ? ('"' + _What + '"') : null);
   __builder.Append("\n");
    if (InnerException != null)
    {
    __builder.Append("  InnerException: ");
    __builder.Append( InnerException.ToString() );
    __builder.Append("\n");
    }
    
    __builder.Append("}");
    return __builder.ToString();
  }

  public override int GetHashCode() 
  { 
  	return _What == null ? 0 : _What.GetHashCode(); 
  }

  /// <summary>
  /// Compares What only, with null equal to null; an unknown_batch_error with the same What does
  /// not compare equal.
  /// </summary>
  public override bool Equals(System.Object rhs) 
  {
    if (this == rhs)
      return true;
    if (rhs == null)
      return false;

    if (rhs is currently_known_batch_id)
    {
      currently_known_batch_id __ex = (currently_known_batch_id) rhs;
      return (((_What == __ex.What) || ((_What != null) && (__ex.What != null) && _What.Equals(__ex.What))));
    }
    return false;
  }

}


/// <summary>
/// Codec for unknown_collection_error with the same id-then-What format and MARSHAL on an id
/// mismatch.
/// </summary>
public sealed class unknown_collection_errorHelper: CORBA.Streamable {
  public unknown_collection_error Value;
  private static CORBA.TypeCode _type;

  public unknown_collection_errorHelper() {}
  public unknown_collection_errorHelper(unknown_collection_error value) { Value = value; }
  public void Read_(InputStream input)   { Value = Read(input); }
  public void Write_(OutputStream output) { Write(output, Value); }
  public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }
	
  /// <summary>
  /// For example, a stream holding the unknown_batch_error id is rejected here with MARSHAL.
  /// </summary>
  public static unknown_collection_error Read(InputStream input)
  {
    if (!input.ReadString().Equals(GetRepId()))
      throw new MARSHAL("Mismatched repository id");
    
    unknown_collection_error local = new unknown_collection_error();
    local.What = ( input.ReadString() );
    return local;
  }

  public static void Write(OutputStream output, unknown_collection_error value)
  {
    output.WriteString(GetRepId());
    output.WriteString(value.What);
  }

  public static void Insert(Any any, unknown_collection_error value)
  {
    any.InsertStreamable(new unknown_collection_errorHelper(value));
  }

  public static unknown_collection_error Extract(Any any)
  {
	unknown_collection_errorHelper helper = new unknown_collection_errorHelper();
    any.ExtractStreamable(helper);
    return helper.Value;
  }

  /// <summary>
  /// The TypeCode is created once under the shared typeof(CORBA.TypeCode) lock and lists one string
  /// member, what.
  /// </summary>
  public static CORBA.TypeCode GetTypeCode()
  {
    if (_type == null)
      lock (typeof(CORBA.TypeCode))
	if (_type == null)
	  {
	    _type = ORB.Init().CreateExceptionTc(
	        "IDL:interfaces/statusservice/unknown_collection_error:1.0", "unknown_collection_error", 
	        new CORBA.StructMember[] {
                new CORBA.StructMember("what", ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null)
            });
	  }
	  
    return _type;
  }

  public static string GetRepId()
  {
    return "IDL:interfaces/statusservice/unknown_collection_error:1.0";
  }

}

/// <summary>
/// Exception with What as its only field; equality and hashing below use What alone.
/// </summary>
[Serializable]
public sealed class unknown_collection_error: CORBA.UserException
{
  private string _What;
  public string What
  {
    get { return _What; }
    set { _What = value; }
  }


  public unknown_collection_error(): base(unknown_collection_errorHelper.GetRepId())
  {
  }

  public unknown_collection_error(string What): this() 
  {
    _What = What;
  }



  public unknown_collection_error(System.String _message, System.String What): base(_message)
  {
    _What = What;
  }

  public unknown_collection_error(System.String _message, System.Exception _inner, System.String What): base(_message, _inner)
  {
    _What = What;
  }

  /// <summary>
  /// Builds a block with Message, the quoted What and the InnerException line only when one is set.
  /// </summary>
  public override string ToString()
  {
    System.Text.StringBuilder __builder = new System.Text.StringBuilder("exception interfaces.statusservice.unknown_collection_error {\n");

    __builder.Append("  Message: ");
    __builder.Append( this.Message );
    __builder.Append("\n");
    __builder.Append("  string What = ");
__builder.Append(_What != null ? ('"' + _What + '"') : null);
   __builder.Append("\n");
    if (InnerException != null)
    {
    __builder.Append("  InnerException: ");
    __builder.Append( InnerException.ToString() );
    __builder.Append("\n");
    }
    
    __builder.Append("}");
    return __builder.ToString();
  }

  public override int GetHashCode() 
  { 
  	return _What == null ? 0 : _What.GetHashCode(); 
  }

  /// <summary>
  /// Equal only to an instance of this exact type whose What matches, with two nulls counting as
  /// equal.
  /// </summary>
  public override bool Equals(System.Object rhs) 
  {
    if (this == rhs)
      return true;
    if (rhs == null)
      return false;

    if (rhs is unknown_collection_error)
    {
      unknown_collection_error __ex = (unknown_collection_error) rhs;
      return (((_What == __ex.What) || ((_What != null) && (__ex.What != null) && _What.Equals(__ex.What))));
    }
    return false;
  }

}


/// <summary>
/// Codec for configuration_error with the same format as the other helpers: repository id, then
/// What.
/// </summary>
public sealed class configuration_errorHelper: CORBA.Streamable {
  public configuration_error Value;
  private static CORBA.TypeCode _type;

  public configuration_errorHelper() {}
  public configuration_errorHelper(configuration_error value) { Value = value; }
  public void Read_(InputStream input)   { Value = Read(input); }
  public void Write_(OutputStream output) { Write(output, Value); }
  public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }
	
  /// <summary>
  /// Rejects a stream whose first string is not this type's id by throwing MARSHAL, then reads
  /// What.
  /// </summary>
  public static configuration_error Read(InputStream input)
  {
    if (!input.ReadString().Equals(GetRepId()))
      throw new MARSHAL("Mismatched repository id");
    
    configuration_error local = new configuration_error();
    local.What = ( input.ReadString() );
    return local;
  }

  /// <summary>
  /// Writes the id before What, in the order Read checks them.
  /// </summary>
  public static void Write(OutputStream output, configuration_error value)
  {
    output.WriteString(GetRepId());
    output.WriteString(value.What);
  }

  public static void Insert(Any any, configuration_error value)
  {
    any.InsertStreamable(new configuration_errorHelper(value));
  }

  public static configuration_error Extract(Any any)
  {
	configuration_errorHelper helper = new configuration_errorHelper();
    any.ExtractStreamable(helper);
    return helper.Value;
  }

  /// <summary>
  /// Created lazily with the same double null check under the typeof(CORBA.TypeCode) lock; the
  /// exception TypeCode has one string member, what.
  /// </summary>
  public static CORBA.TypeCode GetTypeCode()
  {
    if (_type == null)
      lock (typeof(CORBA.TypeCode))
	if (_type == null)
	  {
	    _type = ORB.Init().CreateExceptionTc(
	        "IDL:interfaces/statusservice/configuration_error:1.0", "configuration_error", 
	        new CORBA.StructMember[] {
                new CORBA.StructMember("what", ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null)
            });
	  }
	  
    return _type;
  }

  public static string GetRepId()
  {
    return "IDL:interfaces/statusservice/configuration_error:1.0";
  }

}
}
}
