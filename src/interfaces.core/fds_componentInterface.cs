/*
 * Gives client code a typed CORBA reference for fds_component, repository ID
 * IDL:interfaces/core/fds_component:1.1, whose one operation returns a host name string.
 * fds_componentHelper narrows references, reads and writes them on streams and in Any values, and
 * builds the interface TypeCode lazily under a lock on typeof(CORBA.TypeCode).
 * fds_componentMarshalingStub sends get_hostname remotely or hands it to a colocated servant, and
 * starts the call again on RemarshalException or a null ServantObject. fds_componentRemotingProxy
 * throws from its constructor and from its one method.
 */
#pragma warning disable 108
using System;

namespace interfaces.core {

/// <summary>
/// The interface joins CORBA.Object with fds_componentOperations, so a narrowed reference offers
/// both the object services and GetHostname.
/// </summary>
public interface fds_component : CORBA.Object, fds_componentOperations {
}

public sealed class fds_componentHelper : CORBA.InterfaceHelper {
	static fds_componentHelper() {
		CORBA.ORB.Init().RegisterAssembly( typeof(fds_componentHelper).Assembly );
	}
	public static fds_component Narrow( CORBA.Object obj) {
		return Narrow( obj, false);
	}
	public static fds_component UncheckedNarrow( CORBA.Object obj) {
		return Narrow( obj, true);
	}
	/// <summary>
	/// Same rules as the other Narrow: null gives null, and a direct fds_component that is not a
	/// transparent proxy is returned as is. A passed or skipped IsA_ test wraps the delegate in a
	/// new stub, and a failed one throws BAD_PARAM.
	/// </summary>
	static private fds_component Narrow( CORBA.Object obj, bool is_a) {
		if (obj == null)
		return null;
		bool is_transparent_proxy =
			System.Runtime.Remoting.RemotingServices.IsTransparentProxy( obj);
		if (! is_transparent_proxy) {
			fds_component helper = obj as fds_component;
			if (helper != null)
				return helper;
		}
		if (is_a || ((CORBA.ObjectOperations)obj).IsA_( GetRepId())) {
			if (is_transparent_proxy)
				return (fds_component) obj;
			CORBA.ObjectImpl impl = ( CORBA.ObjectImpl ) obj;
			fds_componentMarshalingStub stub = new fds_componentMarshalingStub();
			CORBA.Delegate del = impl.GetDelegate_();
			stub.SetDelegate_( del );
			return stub;
		}
		else {
			throw new CORBA.BAD_PARAM();
		}
	}
	public string GetRepId_() {
		return GetRepId();
	}
	public CORBA.Object UncheckedNarrow_( CORBA.Object obj) {
		return UncheckedNarrow( obj);
	}
	/// <summary>
	/// Read passes is_a true, so no IsA_ test is made for references taken off a stream.
	/// </summary>
	public static fds_component Read( CORBA.InputStream input) {
		return Narrow( input.ReadObject( typeof( fds_componentMarshalingStub)), true);
	}
	public static void Write( CORBA.OutputStream output, fds_component value) {
		output.WriteObject( (CORBA.Object)value);
	}
	public static void Insert( CORBA.Any any, fds_component value) {
		any.InsertObject( (CORBA.Object)value, GetTypeCode());
	}
	public static fds_component Extract( CORBA.Any any) {
		CORBA.Object obj = any.ExtractObject();
		return global::interfaces.core.fds_componentHelper.Narrow( obj);
	}
	static CORBA.TypeCode _type;
	public static CORBA.TypeCode GetTypeCode() {
		if (_type == null) {
			lock (typeof( CORBA.TypeCode)) {
			if (_type == null)
				_type = CORBA.ORB.Init().CreateInterfaceTc( GetRepId(), "fds_component");
			}
		}
		return _type;
	}
	public static string GetRepId() {
		return "IDL:interfaces/core/fds_component:1.1";
	}
}
public class fds_componentRemotingProxy : MarshalByRefObject, fds_component {
	public fds_componentRemotingProxy() {throw Janeva.Remoting.IiopChannel.NewNotImplementedException();}
	public string GetHostname()
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

}

public class fds_componentMarshalingStub : CORBA.ObjectMarshalingStub, fds_component {
  public static Type OperationsClass_ = typeof( fds_componentOperations);
  private static string[] __ids = new string[] {"IDL:interfaces/core/fds_component:1.1"};

  public override string[] GetRepIds_()
  {
    return __ids;
  }
  public string GetHostname()
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_hostname", true);
        input = Invoke_( output);
        // The reply holds only the string. get_hostname declares no user exceptions, so any
        // application exception becomes UNKNOWN.
        string result__ = input.ReadString();
        return result__;
      }
      catch( CORBA.ApplicationException ex) {
        CORBA.InputStream ex_input = ex.GetInputStream();
        string _id = ex.GetRepId();
		throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
      }
      catch( CORBA.RemarshalException ) {
        continue;
      } finally {
        ReleaseReply_( input);
      }
    }
      // A null ServantObject sends control back to the top of the loop, where IsLocal_ decides the
      // path again.
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_hostname", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.core.fds_componentOperations target = (global::interfaces.core.fds_componentOperations) so.Servant;
      try {
        string result__ = target.GetHostname();
        so.NormalCompletion();
        return result__;
      } catch( Exception ex ) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } finally {
          ServantPostInvoke_( so);
      }
    }
  }

} // class fds_componentMarshalingStub
} // interfaces.core
