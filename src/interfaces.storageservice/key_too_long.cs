/*
 * User exception that carries one string, Key, and can be serialized. Equality and hash codes
 * depend only on Key, so two instances with the same key compare equal even when their messages or
 * inner exceptions differ. ToString lays out the message, the key and any inner exception on
 * separate lines between braces.
 */
using System;

using CORBA;

namespace interfaces.storageservice {

  [Serializable]

  sealed public class key_too_long : CORBA.UserException
  {
    #region Instance variables

    string _Key;
    #endregion Instance variables

    #region Properties

    /// <summary> Property for IDL field: string Key </summary>
    public string Key {
      get { return _Key; }
      set { _Key = value; }
    }
    #endregion Properties

    #region Constructors

    /// <summary>
    /// Passes the repository id to the base constructor, which all constructors taking only a key
    /// inherit through this().
    /// </summary>
    public key_too_long () : base(key_too_longHelper.GetRepId())
    {
    }

    /// <summary> Constructor initializing all fields except optional fields. </summary>
    public key_too_long (string Key) : this() 
    {
      _Key = Key;
    }

    public key_too_long (string _message, string Key) : base(_message)
    {
      _Key = Key;
    }

    public key_too_long (string _message, System.Exception _inner, string Key): base (_message, _inner)
    {
      _Key = Key;
    }

    #endregion Constructors

    #region Methods

    public override System.String ToString()
    {
      System.Text.StringBuilder result = new System.Text.StringBuilder ("exception interfaces.storageservice.key_too_long {\n");
      result.Append ("  Message: ");
      result.Append (Message);
      result.Append("\n");
      result.Append ("  string Key = ");
      // A non-null key is quoted: Key "abc" prints as string Key = "abc". A null key appends null,
      // which adds nothing.
      result.Append (Key != null?'"' + Key + '"':null);
      result.Append ("\n");
      if (InnerException != null)
      {
        result.Append ("  InnerException: ");
        result.Append (InnerException.ToString ());
        result.Append ("\n");
      }
      result.Append ("}");
      return result.ToString ();
    }

    public override int GetHashCode ()
    {
      // Matches Equals: equal keys give equal hash codes, and a null key hashes to 0.
      return Key == null ? 0 : Key.GetHashCode ();
    }
    public override bool Equals (object rhs)
    {
      if (this == rhs)
        return true;
      if (rhs == null)
        return false;
      if (rhs is interfaces.storageservice.key_too_long) {
        interfaces.storageservice.key_too_long value = (interfaces.storageservice.key_too_long)rhs;
        // Two null keys count as equal; otherwise both keys must be non-null and equal by string
        // comparison.
        return (Key == value.Key || Key != null && value.Key != null && Key.Equals (value.Key));
      }
      return false;
    }

    #endregion Methods
  }
}
