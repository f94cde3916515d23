/*
 * Lets client code hold and call a CORBA object of the config interface, repository ID
 * IDL:interfaces/configservice/config:1.1. configHelper turns a generic CORBA.Object into a config
 * reference, reads and writes such references on CORBA streams and in Any values, and builds the
 * interface TypeCode once, on first use. configMarshalingStub carries each call: for a remote
 * target it marshals the arguments into a named request and decodes the reply, and for a colocated
 * servant it calls the configOperations implementation directly. Both paths run inside a loop that
 * starts over on RemarshalException or a null ServantObject. configRemotingProxy also implements
 * config, but each of its members, the constructor included, throws.
 */
#pragma warning disable 108
using System;

namespace interfaces.configservice {

public sealed class configHelper : CORBA.InterfaceHelper {
	/// <summary>
	/// The static constructor registers this assembly with the ORB, so registration happens once,
	/// before the first use of any static member of configHelper.
	/// </summary>
	static configHelper() {
		CORBA.ORB.Init().RegisterAssembly( typeof(configHelper).Assembly );
	}
	/// <summary>
	/// Checked narrow: unless obj already implements config directly, it asks the object through
	/// IsA_ whether it supports the config repository ID.
	/// </summary>
	public static config Narrow( CORBA.Object obj) {
		return Narrow( obj, false);
	}
	/// <summary>
	/// Unchecked narrow skips the IsA_ test entirely, so a reference of any type is wrapped without
	/// complaint.
	/// </summary>
	public static config UncheckedNarrow( CORBA.Object obj) {
		return Narrow( obj, true);
	}
	/// <summary>
	/// Steps: null in gives null out. An object that already implements config, and is not a
	/// transparent proxy, is returned unchanged. Otherwise, if the check passes or is skipped, a
	/// transparent proxy is cast directly and any other object has its delegate placed in a fresh
	/// configMarshalingStub. A failed check throws BAD_PARAM.
	/// </summary>
	static private config Narrow( CORBA.Object obj, bool is_a) {
		if (obj == null)
		return null;
		bool is_transparent_proxy =
			System.Runtime.Remoting.RemotingServices.IsTransparentProxy( obj);
		// Transparent proxies skip this shortcut and go through the repository-ID test unless is_a
		// is set.
		if (! is_transparent_proxy) {
			config helper = obj as config;
			if (helper != null)
				return helper;
		}
		// With is_a true the || short-circuits, so IsA_ is never called; when it is called, obj
		// must support the cast to CORBA.ObjectOperations.
		if (is_a || ((CORBA.ObjectOperations)obj).IsA_( GetRepId())) {
			if (is_transparent_proxy)
				return (config) obj;
			// The new stub receives the same delegate object as obj, so calls on the stub go
			// through that delegate.
			CORBA.ObjectImpl impl = ( CORBA.ObjectImpl ) obj;
			configMarshalingStub stub = new configMarshalingStub();
			CORBA.Delegate del = impl.GetDelegate_();
			stub.SetDelegate_( del );
			return stub;
		}
		else {
			throw new CORBA.BAD_PARAM();
		}
	}
	/// <summary>
	/// These instance wrappers expose the static members through the CORBA.InterfaceHelper
	/// contract.
	/// </summary>
	public string GetRepId_() {
		return GetRepId();
	}
	public CORBA.Object UncheckedNarrow_( CORBA.Object obj) {
		return UncheckedNarrow( obj);
	}
	/// <summary>
	/// Read narrows unchecked: the reference is read with configMarshalingStub as the type to
	/// build, and no IsA_ test is made. A null from ReadObject yields null.
	/// </summary>
	public static config Read( CORBA.InputStream input) {
		return Narrow( input.ReadObject( typeof( configMarshalingStub)), true);
	}
	public static void Write( CORBA.OutputStream output, config value) {
		output.WriteObject( (CORBA.Object)value);
	}
	public static void Insert( CORBA.Any any, config value) {
		any.InsertObject( (CORBA.Object)value, GetTypeCode());
	}
	/// <summary>
	/// Unlike Read, Extract uses the checked narrow, so an extracted reference may be tested with
	/// IsA_.
	/// </summary>
	public static config Extract( CORBA.Any any) {
		CORBA.Object obj = any.ExtractObject();
		return global::interfaces.configservice.configHelper.Narrow( obj);
	}
	/// <summary>
	/// _type caches the interface TypeCode. It stays null until the first GetTypeCode call.
	/// </summary>
	static CORBA.TypeCode _type;
	public static CORBA.TypeCode GetTypeCode() {
		// Double-checked lazy creation: the outer test skips the lock once _type is built, and the
		// inner test lets only the first thread that gets the lock create it. The lock is on
		// typeof(CORBA.TypeCode), so it is shared with every other helper that locks that same
		// object.
		if (_type == null) {
			lock (typeof( CORBA.TypeCode)) {
			if (_type == null)
				_type = CORBA.ORB.Init().CreateInterfaceTc( GetRepId(), "config");
			}
		}
		return _type;
	}
	/// <summary>
	/// The same literal appears in configMarshalingStub.__ids; change the two together.
	/// </summary>
	public static string GetRepId() {
		return "IDL:interfaces/configservice/config:1.1";
	}
}
/// <summary>
/// Each member, the constructor included, throws the exception returned by
/// IiopChannel.NewNotImplementedException, so no instance can be created and no call through this
/// class returns.
/// </summary>
public class configRemotingProxy : MarshalByRefObject, config {
	public configRemotingProxy() {throw Janeva.Remoting.IiopChannel.NewNotImplementedException();}
	public byte[] GetContentDistributor()
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public byte[] GetClusterSearchDispatcher(string cluster_name)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public byte[] GetCollectionList()
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public byte[] GetClusters()
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public byte[] GetClusterCollections(string cluster_name)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public string GetCollectionCluster(string collection_name)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public int GetNumberOfColumns(string cluster_name)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public byte[] GetActiveModuleList(string module_type_name)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public void CollectionDeleted(string collection_name)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public int GetNumClusterColumnRows(string cluster_name, int column_num)
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

	public byte[] GetLogServer()
	{
		 throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}

}

/// <summary>
/// Each method runs the same loop. The remote path sends a named request and decodes the reply, and
/// the local path hands the call to the servant. Either path can send control back to the top.
/// </summary>
public class configMarshalingStub : CORBA.ObjectMarshalingStub, config {
  /// <summary>
  /// OperationsClass_ is passed to ServantPreInvoke_ on the local path as the operations type the
  /// servant is cast to.
  /// </summary>
  public static Type OperationsClass_ = typeof( configOperations);
  /// <summary>
  /// __ids holds the single repository ID this stub reports, returned by GetRepIds_.
  /// </summary>
  private static string[] __ids = new string[] {"IDL:interfaces/configservice/config:1.1"};

  public override string[] GetRepIds_()
  {
    return __ids;
  }
  public byte[] GetContentDistributor()
  {
  // The loop repeats only on RemarshalException or a null ServantObject. Every other exit returns
  // or throws.
  while( true ) {
    // IsLocal_ is asked again on every pass, so a retry can move from one path to the other.
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        // The first argument is the IDL operation name sent on the wire. True asks for a reply,
        // which Invoke_ returns as input.
        output = Request_( "get_content_distributor", true);
        input = Invoke_( output);
        // The reply body is decoded by hostHelper.Read, which defines its layout.
        byte[] result__ = global::torrero.configserviceNS.hostHelper.Read(input);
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
        // ReleaseReply_ runs on every exit from the remote path, including the return. input is
        // still null here if Invoke_ never produced a reply.
        ReleaseReply_( input);
      }
    }
      // A null ServantObject sends control back to the top of the loop, where IsLocal_ is checked
      // again.
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_content_distributor", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      // NormalCompletion or ExceptionalCompletion reports the outcome to so before
      // ServantPostInvoke_ releases it in finally. An exception from the servant is rethrown to
      // the caller.
      try {
        byte[] result__ = target.GetContentDistributor();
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

  /// <summary>
  /// This method differs from the parameterless calls in two ways: cluster_name is written into the
  /// request before Invoke_, and config_exception replies are turned back into that exception.
  /// </summary>
  public byte[] GetClusterSearchDispatcher(string cluster_name)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_cluster_search_dispatcher", true);
        // Arguments must be written after Request_ and before Invoke_, in IDL parameter order.
        output.WriteString( cluster_name);
        input = Invoke_( output);
        byte[] result__ = global::torrero.configserviceNS.hostHelper.Read(input);
        return result__;
      }
      catch( CORBA.ApplicationException ex) {
        CORBA.InputStream ex_input = ex.GetInputStream();
        string _id = ex.GetRepId();
        // Only the config_exception repository ID is mapped back to a typed exception, decoded
        // from ex_input. Any other ID becomes UNKNOWN.
        if( _id.Equals( global::interfaces.configservice.config_exceptionHelper.GetRepId()) )
          throw global::interfaces.configservice.config_exceptionHelper.Read( ex_input);
		throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
      }
      catch( CORBA.RemarshalException ) {
        continue;
      } finally {
        ReleaseReply_( input);
      }
    }
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_cluster_search_dispatcher", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        byte[] result__ = target.GetClusterSearchDispatcher(cluster_name);
        so.NormalCompletion();
        return result__;
      } catch (global::interfaces.configservice.config_exception ex) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } catch( Exception ex ) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } finally {
          ServantPostInvoke_( so);
      }
    }
  }

  public byte[] GetCollectionList()
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_collection_list", true);
        input = Invoke_( output);
        // Unlike the host-returning calls, the reply here is decoded by
        // string_sequenceHelper.Read, still into a byte array.
        byte[] result__ = global::torrero.configserviceNS.string_sequenceHelper.Read(input);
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_collection_list", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        byte[] result__ = target.GetCollectionList();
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

  public byte[] GetClusters()
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_clusters", true);
        input = Invoke_( output);
        byte[] result__ = global::torrero.configserviceNS.string_sequenceHelper.Read(input);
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_clusters", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        byte[] result__ = target.GetClusters();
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

  public byte[] GetClusterCollections(string cluster_name)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        // Same shape as GetClusterSearchDispatcher: one string argument, a string_sequence reply
        // and config_exception mapping on both paths.
        output = Request_( "get_cluster_collections", true);
        output.WriteString( cluster_name);
        input = Invoke_( output);
        byte[] result__ = global::torrero.configserviceNS.string_sequenceHelper.Read(input);
        return result__;
      }
      catch( CORBA.ApplicationException ex) {
        CORBA.InputStream ex_input = ex.GetInputStream();
        string _id = ex.GetRepId();
        if( _id.Equals( global::interfaces.configservice.config_exceptionHelper.GetRepId()) )
          throw global::interfaces.configservice.config_exceptionHelper.Read( ex_input);
		throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
      }
      catch( CORBA.RemarshalException ) {
        continue;
      } finally {
        ReleaseReply_( input);
      }
    }
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_cluster_collections", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        byte[] result__ = target.GetClusterCollections(cluster_name);
        so.NormalCompletion();
        return result__;
      } catch (global::interfaces.configservice.config_exception ex) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } catch( Exception ex ) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } finally {
          ServantPostInvoke_( so);
      }
    }
  }

  public string GetCollectionCluster(string collection_name)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_collection_cluster", true);
        output.WriteString( collection_name);
        input = Invoke_( output);
        // The reply holds a single IDL string, read directly with ReadString.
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_collection_cluster", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        string result__ = target.GetCollectionCluster(collection_name);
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

  public int GetNumberOfColumns(string cluster_name)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_number_of_columns", true);
        output.WriteString( cluster_name);
        input = Invoke_( output);
        // An IDL long is 32 bits, so ReadLong yields a C# int.
        int result__ = input.ReadLong();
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_number_of_columns", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        int result__ = target.GetNumberOfColumns(cluster_name);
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

  public byte[] GetActiveModuleList(string module_type_name)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_active_module_list", true);
        output.WriteString( module_type_name);
        input = Invoke_( output);
        byte[] result__ = global::torrero.configserviceNS.host_sequenceHelper.Read(input);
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_active_module_list", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        byte[] result__ = target.GetActiveModuleList(module_type_name);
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

  /// <summary>
  /// The operation returns nothing but is still sent with a reply requested, so the method returns
  /// only after Invoke_ hands back the reply.
  /// </summary>
  public void CollectionDeleted(string collection_name)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "collection_deleted", true);
        output.WriteString( collection_name);
        input = Invoke_( output);
        return;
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "collection_deleted", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        target.CollectionDeleted(collection_name);
        so.NormalCompletion();
        return;
      } catch( Exception ex ) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } finally {
          ServantPostInvoke_( so);
      }
    }
  }

  /// <summary>
  /// Arguments go on the wire in parameter order. For ("c1", 3), the string "c1" is written first,
  /// then the 32-bit value 3. Swapping the two writes would change the bytes the server decodes.
  /// </summary>
  public int GetNumClusterColumnRows(string cluster_name, int column_num)
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_num_cluster_column_rows", true);
        output.WriteString( cluster_name);
        output.WriteLong( column_num);
        input = Invoke_( output);
        int result__ = input.ReadLong();
        return result__;
      }
      catch( CORBA.ApplicationException ex) {
        CORBA.InputStream ex_input = ex.GetInputStream();
        string _id = ex.GetRepId();
        // As in the other two cluster lookups, a config_exception reply is rethrown as a typed
        // exception.
        if( _id.Equals( global::interfaces.configservice.config_exceptionHelper.GetRepId()) )
          throw global::interfaces.configservice.config_exceptionHelper.Read( ex_input);
		throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
      }
      catch( CORBA.RemarshalException ) {
        continue;
      } finally {
        ReleaseReply_( input);
      }
    }
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_num_cluster_column_rows", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        int result__ = target.GetNumClusterColumnRows(cluster_name, column_num);
        so.NormalCompletion();
        return result__;
      } catch (global::interfaces.configservice.config_exception ex) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } catch( Exception ex ) {
        so.ExceptionalCompletion( ex);
        throw ex;
      } finally {
          ServantPostInvoke_( so);
      }
    }
  }

  /// <summary>
  /// Same shape as GetContentDistributor: no arguments, the reply is decoded by hostHelper.Read,
  /// and no user exceptions are mapped.
  /// </summary>
  public byte[] GetLogServer()
  {
  while( true ) {
    if (! IsLocal_()) {
      CORBA.OutputStream output = null;
      CORBA.InputStream input = null;
      try
      {
        output = Request_( "get_log_server", true);
        input = Invoke_( output);
        byte[] result__ = global::torrero.configserviceNS.hostHelper.Read(input);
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
      PortableServer.ServantObject so =
        ServantPreInvoke_( "get_log_server", OperationsClass_);
      if (so == null)
        continue;
     global::interfaces.configservice.configOperations target = (global::interfaces.configservice.configOperations) so.Servant;
      try {
        byte[] result__ = target.GetLogServer();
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

} // class configMarshalingStub
} // interfaces.configservice
