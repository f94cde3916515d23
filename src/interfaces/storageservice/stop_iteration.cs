/*
 * Exception with no data fields that First, Next and Last of a db_sequential_read servant may
 * throw, sent to clients as a CORBA user exception. It is marshaled by stop_iterationHelper, and
 * its ToString prints the message and any inner exception.
 */
using System;
using CORBA;
namespace interfaces.storageservice
{
  [Serializable()]
  public sealed class stop_iteration : CORBA.UserException
  {
    #region Constructors


    /// <summary>
    /// Without arguments, the repository id becomes the exception message.
    /// stop_iterationHelper.Read builds its instances this way.
    /// </summary>
    public stop_iteration ()
      : base (stop_iterationHelper.GetRepId())
    { 
     } // ctor


    public stop_iteration (string _message)
      : base (_message)
    { 
     } // ctor


    public stop_iteration (string _message, System.Exception _inner)
      : base (_message, _inner  )
    { 
     } // ctor


    #endregion Constructors
    #region Object


    public override string ToString ()
    {
      System.Text.StringBuilder _result = new System.Text.StringBuilder ("exception interfaces.storageservice.stop_iteration {\n");
      _result.Append ("  Message: ");
      _result.Append (this.Message);
      _result.Append ("\n");
      if ((InnerException != null )) {
        _result.Append ("  InnerException: ");
        _result.Append (InnerException.ToString ());
        _result.Append ("\n");
      }
      
      _result.Append ("}");
      return _result.ToString ();
    } // ToString
    #endregion Object
  } // stop_iteration
} // interfaces.storageservice
