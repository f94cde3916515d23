/*
 * Converts CORBA object references to db_sequential_read, the interface offering First, Next,
 * Last, Length and Close, and moves them through CORBA streams and Any values. Narrowing returns a
 * local implementation directly, casts a transparent proxy, or wraps the reference's delegate in a
 * db_sequential_readMarshalingStub. The two public Narrow methods differ only in whether the
 * remote IsA_ check runs. A static constructor registers the assembly with the ORB, and the
 * interface type code is created once on demand.
 */
using System;
using CORBA;
using System.Runtime.Remoting;
namespace interfaces.storageservice
{
  public sealed class db_sequential_readHelper : InterfaceHelper
  {
    static db_sequential_readHelper ()
    {
      ORB.Init().RegisterAssembly (typeof (interfaces.storageservice.db_sequential_readHelper).Assembly); 
    }
    public static db_sequential_read Narrow( CORBA.Object obj )
    {
      return Narrow (obj, false);
    }
    
    public static db_sequential_read UncheckedNarrow( CORBA.Object obj )
    {
      return Narrow (obj, true);
    }
    
    /// <summary>
    /// Checks run in this order: null returns null, then a non-proxy object that already implements
    /// db_sequential_read is returned, then the type test runs. Failing the type test throws
    /// BAD_PARAM.
    /// </summary>
    private static db_sequential_read Narrow( CORBA.Object obj, bool is_a )
    {
      if (( obj == null ) )
        return null;
      bool is_transparent_proxy_ = RemotingServices.IsTransparentProxy (obj);
      if (!is_transparent_proxy_) {
        interfaces.storageservice.db_sequential_read o_ = obj as interfaces.storageservice.db_sequential_read;
        if (o_ != null)
          return o_;
      }
      
      // UncheckedNarrow and Read pass is_a as true, which skips the IsA_ query on the object.
      if (is_a || ((CORBA.ObjectOperations) obj).IsA_ (GetRepId ())) {
        if (is_transparent_proxy_)
          return (interfaces.storageservice.db_sequential_read) obj;
        
        CORBA.ObjectImpl impl = (CORBA.ObjectImpl) obj;
        db_sequential_readMarshalingStub stub;
        // The stub takes over the reference's delegate, so calls made on it go to the same target.
        stub = new db_sequential_readMarshalingStub();
        CORBA.Delegate del = impl.GetDelegate_();
        stub.SetDelegate_(del);
        return stub;
      }
      
      throw new CORBA.BAD_PARAM();
    }
    
    public string GetRepId_()
    {
      return GetRepId ();
    }

    public CORBA.Object UncheckedNarrow_( CORBA.Object obj )
    {
      return UncheckedNarrow (obj);
    }

    public static db_sequential_read Read (CORBA.InputStream input)
    {
      return Narrow ((CORBA.Object)  input.ReadObject (typeof (interfaces.storageservice.db_sequential_readMarshalingStub)), true);
    }
    
    public static void Write (CORBA.OutputStream output, db_sequential_read value)
    {
      output.WriteObject ((CORBA.Object) value);
    }
    
    public static void Insert (CORBA.Any any, db_sequential_read value)
    {
      any.InsertObject ((CORBA.Object) value, GetTypeCode ());
    }
    
    /// <summary>
    /// Extract uses the checked Narrow, so an object of another interface type in the Any raises
    /// BAD_PARAM.
    /// </summary>
    public static db_sequential_read Extract (CORBA.Any any)
    {
      CORBA.Object obj_ = any.ExtractObject();
      db_sequential_read result_ = Narrow (obj_);
      return result_;
    }

    public static CORBA.TypeCode GetTypeCode ()
    {
      // Created once under a lock shared with the other helpers. Later calls read the cached field
      // without locking.
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null)
            _type = ORB.Init().CreateInterfaceTc (GetRepId (),"db_sequential_read");
        }
      }
      return _type;
    }
    
    public static string GetRepId ()
    {
      return "IDL:interfaces/storageservice/db_sequential_read:1.1";
    }
    
    private static CORBA.TypeCode _type;
  }

}
