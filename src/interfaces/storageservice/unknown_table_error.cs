/*
 * User exception that names a table through its Table property and is marshaled by
 * unknown_table_errorHelper. Constructors either set the message to the repository id or take a
 * caller's message, and all but the parameterless one store a table name. ToString prints the
 * message, the quoted table and any inner exception. Equals and GetHashCode look only at Table, so
 * two instances with the same table name are equal whatever their messages.
 */
using System;
using CORBA;
namespace interfaces.storageservice
{
  [Serializable()]
  public sealed class unknown_table_error : CORBA.UserException
  {
    private string _Table;
    #region Constructors


    public unknown_table_error ()
      : base (unknown_table_errorHelper.GetRepId())
    { 
     } // ctor


    /// <summary>
    /// Chains to the parameterless constructor so the message is the repository id, then stores
    /// Table.
    /// </summary>
    public unknown_table_error (string Table)
      : this()
    {
      this._Table = Table;
     } // ctor


    public unknown_table_error (string _message, string Table)
      : base (_message)
    {
      this._Table = Table;
     } // ctor


    public unknown_table_error (string _message, System.Exception _inner, string Table)
      : base (_message, _inner  )
    {
      this._Table = Table;
     } // ctor


    #endregion Constructors
    #region Fields

    public string Table { get  { return this._Table; } set  { this._Table = value;  }  }


    #endregion Fields
    #region Object


    public override string ToString ()
    {
      System.Text.StringBuilder _result = new System.Text.StringBuilder ("exception interfaces.storageservice.unknown_table_error {\n");
      _result.Append ("  Message: ");
      _result.Append (this.Message);
      _result.Append ("\n");
      _result.Append ("  string Table = ");
      // A null table appends nothing after the label, while a set name is wrapped in double
      // quotes, so orders prints as "orders".
      _result.Append (Table != null ? '"' + Table + '"' : null);
      _result.Append ("\n");
      if ((InnerException != null )) {
        _result.Append ("  InnerException: ");
        _result.Append (InnerException.ToString ());
        _result.Append ("\n");
      }
      
      _result.Append ("}");
      return _result.ToString ();
    } // ToString


    public override int GetHashCode ()
    {
      // A null Table hashes to 0, consistent with Equals treating two null tables as equal.
      return Table == null ? 0 : Table.GetHashCode ();
    } // GetHashCode


    public override bool Equals (object rhs)
    {
      if (this == rhs)
        return true;
      if (rhs == null)
        return false;
      
      if (rhs is interfaces.storageservice.unknown_table_error) {
        interfaces.storageservice.unknown_table_error value_ = (interfaces.storageservice.unknown_table_error) rhs;
        // True when both tables are the same reference, including both null, or are equal strings.
        // One null and one set gives false.
        return ((Table == value_.Table) || (Table != null && value_.Table != null && Table.Equals (value_.Table)));
      } else
          return false;
    } // Equals
    #endregion Object
  } // unknown_table_error
} // interfaces.storageservice
