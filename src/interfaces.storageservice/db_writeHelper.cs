/*
 * Converts generic CORBA object references to the db_write interface and moves them through
 * streams and Any values. Narrow decides among three outcomes: return the object as it is, wrap
 * its delegate in a db_writeMarshalingStub, or refuse with BAD_PARAM. Read narrows without a check
 * and Extract narrows with one. The interface type code is created once under a lock and then
 * served from a static field.
 */
using System;

namespace interfaces.storageservice
{
  public sealed class db_writeHelper : CORBA.InterfaceHelper
  {
    #region Type declaration

    private static CORBA.TypeCode _type = null;

    #endregion Type declaration

    #region Constructors

    /// <summary>
    /// Registers this assembly with the ORB before any static member of the helper is used.
    /// </summary>
    static db_writeHelper()
    {
      CORBA.ORB.Init().RegisterAssembly (typeof(db_writeHelper).Assembly);
    }

    #endregion Constructors

    #region Methods

    public static interfaces.storageservice.db_write Narrow (CORBA.Object obj)
    {
      return Narrow (obj, false);
    }

    public static interfaces.storageservice.db_write UncheckedNarrow (CORBA.Object obj)
    {
      return Narrow (obj, true);
    }
    /// <summary>
    /// A null reference narrows to null instead of failing. Transparent proxies skip the plain type
    /// test and, once accepted, are cast directly.
    /// </summary>
    private static interfaces.storageservice.db_write Narrow (CORBA.Object obj, bool is_a)
    {
      if (obj == null)
        return null;
      bool isTransparent = System.Runtime.Remoting.RemotingServices.IsTransparentProxy (obj);
      if (!isTransparent) {
        db_write result = obj as db_write;
        if (result != null)
          return result;
      }
      // For a checked narrow, IsA_ decides whether the object supports the db_write repository id;
      // an unchecked narrow accepts any object.
      if (is_a || ((CORBA.ObjectOperations) obj).IsA_ (GetRepId ())) {
        if (isTransparent)
          return (db_write)obj;
        // The new stub takes over the delegate, so calls through it reach the same target as obj.
        CORBA.ObjectImpl impl = (CORBA.ObjectImpl)obj;
        db_writeMarshalingStub stub = new db_writeMarshalingStub ();
        CORBA.Delegate del = impl.GetDelegate_ ();
        stub.SetDelegate_ (del);
        return stub;
      }
      throw new CORBA.BAD_PARAM ();
    }

    public string GetRepId_ ()
    {
      return GetRepId ();
    }

    public CORBA.Object UncheckedNarrow_( CORBA.Object obj )
    {
      return UncheckedNarrow( obj );
    }
    public static interfaces.storageservice.db_write Read (CORBA.InputStream input)
    {
      // The stream is asked for a db_writeMarshalingStub, so repeating the IsA_ check is skipped.
      return interfaces.storageservice.db_writeHelper.Narrow ((CORBA.Object) input.ReadObject (typeof (interfaces.storageservice.db_writeMarshalingStub)), true);
    }

    public static void Write (CORBA.OutputStream output, db_write value)
    {
      output.WriteObject ((CORBA.Object) value);
    }

    public static void Insert (CORBA.Any any, db_write value)
    {
      any.InsertObject ((CORBA.Object) value, GetTypeCode ());
    }

    /// <summary>
    /// Extract uses the checked Narrow, so an Any holding some other interface ends in BAD_PARAM.
    /// </summary>
    public static db_write Extract (CORBA.Any any)
    {
      CORBA.Object result;
      result = any.ExtractObject ();
      return Narrow (result);
    }

    public static CORBA.TypeCode GetTypeCode ()
    {
      if (_type == null) {
        // Locks on the shared TypeCode type so that only one thread creates the code.
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            _type = CORBA.ORB.Init().CreateInterfaceTc (GetRepId (), "db_write");
          }
        }
      }
      return _type;
    }

    public static string GetRepId ()
    {
      return "IDL:interfaces/storageservice/db_write:1.1";
    }

 #endregion Methods
  }
}
