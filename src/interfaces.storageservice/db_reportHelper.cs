/*
 * Converts generic CORBA object references to the db_report interface, and moves such references
 * through streams and Any values. Narrow is the central step: Read, Extract, UncheckedNarrow and
 * UncheckedNarrow_ all end there, while Write and Insert pass the reference on unchanged.
 * GetTypeCode builds the interface type code on first use and caches it in a static field that
 * every caller shares.
 */
using System;

namespace interfaces.storageservice
{
  public sealed class db_reportHelper : CORBA.InterfaceHelper
  {
    #region Type declaration

    private static CORBA.TypeCode _type = null;

    #endregion Type declaration

    #region Constructors

    /// <summary>
    /// Runs before the first use of any static member, so the ORB has this assembly registered
    /// before any narrowing or marshaling done here.
    /// </summary>
    static db_reportHelper()
    {
      CORBA.ORB.Init().RegisterAssembly (typeof(db_reportHelper).Assembly);
    }

    #endregion Constructors

    #region Methods

    public static interfaces.storageservice.db_report Narrow (CORBA.Object obj)
    {
      return Narrow (obj, false);
    }

    public static interfaces.storageservice.db_report UncheckedNarrow (CORBA.Object obj)
    {
      return Narrow (obj, true);
    }
    /// <summary>
    /// With is_a false, the object is asked through IsA_ whether it supports GetRepId(); with is_a
    /// true that question is skipped. A plain object that already implements db_report, such as a
    /// local servant or an existing stub, is returned as it is.
    /// </summary>
    private static interfaces.storageservice.db_report Narrow (CORBA.Object obj, bool is_a)
    {
      if (obj == null)
        return null;
      bool isTransparent = System.Runtime.Remoting.RemotingServices.IsTransparentProxy (obj);
      if (!isTransparent) {
        db_report result = obj as db_report;
        if (result != null)
          return result;
      }
      if (is_a || ((CORBA.ObjectOperations) obj).IsA_ (GetRepId ())) {
        if (isTransparent)
          return (db_report)obj;
        // Any other reference gets a new stub that shares the original's delegate, so the stub and
        // the original reach the same target.
        CORBA.ObjectImpl impl = (CORBA.ObjectImpl)obj;
        db_reportMarshalingStub stub = new db_reportMarshalingStub ();
        CORBA.Delegate del = impl.GetDelegate_ ();
        stub.SetDelegate_ (del);
        return stub;
      }
      // Reached only by a checked narrow whose IsA_ answer was false.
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
    public static interfaces.storageservice.db_report Read (CORBA.InputStream input)
    {
      // Narrows unchecked because ReadObject was already told to build a db_reportMarshalingStub.
      return interfaces.storageservice.db_reportHelper.Narrow ((CORBA.Object) input.ReadObject (typeof (interfaces.storageservice.db_reportMarshalingStub)), true);
    }

    public static void Write (CORBA.OutputStream output, db_report value)
    {
      output.WriteObject ((CORBA.Object) value);
    }

    public static void Insert (CORBA.Any any, db_report value)
    {
      any.InsertObject ((CORBA.Object) value, GetTypeCode ());
    }

    public static db_report Extract (CORBA.Any any)
    {
      CORBA.Object result;
      result = any.ExtractObject ();
      return Narrow (result);
    }

    public static CORBA.TypeCode GetTypeCode ()
    {
      // The outer test skips the lock once the code exists; the inner test stops two threads that
      // both saw null from creating it twice.
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            _type = CORBA.ORB.Init().CreateInterfaceTc (GetRepId (), "db_report");
          }
        }
      }
      return _type;
    }

    public static string GetRepId ()
    {
      return "IDL:interfaces/storageservice/db_report:1.1";
    }

 #endregion Methods
  }
}
