/*
 * Declares the CORBA interface documentmessages, repository ID IDL:torrero/documentmessages:1.0,
 * with no operations, together with a helper for handling its references. documentmessagesHelper
 * narrows a CORBA.Object with the same null, direct-cast, IsA_ and BAD_PARAM rules as the other
 * interface helpers, wrapping references that are not transparent proxies in a
 * documentmessagesMarshalingStub that receives their delegate. It also reads and writes
 * references, places them in Any values and builds the TypeCode once under a lock on
 * typeof(CORBA.TypeCode).
 */
#pragma warning disable 108
using System;

namespace torrero {

// IDL interface torrero::documentmessages: it has no operations; its module holds the message typedefs.
public interface documentmessages : CORBA.Object, documentmessagesOperations {
}

public interface documentmessagesOperations {
}

public sealed class documentmessagesHelper : CORBA.InterfaceHelper {
	static documentmessagesHelper() {
		CORBA.ORB.Init().RegisterAssembly( typeof(documentmessagesHelper).Assembly );
	}
	public static documentmessages Narrow( CORBA.Object obj) {
		return Narrow( obj, false);
	}
	public static documentmessages UncheckedNarrow( CORBA.Object obj) {
		return Narrow( obj, true);
	}
	static private documentmessages Narrow( CORBA.Object obj, bool is_a) {
		if (obj == null)
		return null;
		bool is_transparent_proxy =
			System.Runtime.Remoting.RemotingServices.IsTransparentProxy( obj);
		if (! is_transparent_proxy) {
			documentmessages helper = obj as documentmessages;
			if (helper != null)
				return helper;
		}
		if (is_a || ((CORBA.ObjectOperations)obj).IsA_( GetRepId())) {
			if (is_transparent_proxy)
				return (documentmessages) obj;
			CORBA.ObjectImpl impl = ( CORBA.ObjectImpl ) obj;
			documentmessagesMarshalingStub stub = new documentmessagesMarshalingStub();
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
	/// Read narrows unchecked, so no IsA_ test is made for references taken off a stream.
	/// </summary>
	public static documentmessages Read( CORBA.InputStream input) {
		return Narrow( input.ReadObject( typeof( documentmessagesMarshalingStub)), true);
	}
	public static void Write( CORBA.OutputStream output, documentmessages value) {
		output.WriteObject( (CORBA.Object)value);
	}
	public static void Insert( CORBA.Any any, documentmessages value) {
		any.InsertObject( (CORBA.Object)value, GetTypeCode());
	}
	/// <summary>
	/// Extract uses the checked Narrow, so a reference taken from an Any may be tested with IsA_
	/// first.
	/// </summary>
	public static documentmessages Extract( CORBA.Any any) {
		documentmessages result;
		CORBA.Object obj = any.ExtractObject();
		result = global::torrero.documentmessagesHelper.Narrow( obj);
		return result;
	}
	static CORBA.TypeCode _type;
	public static CORBA.TypeCode GetTypeCode() {
		if (_type == null) {
			lock (typeof( CORBA.TypeCode)) {
			if (_type == null)
				_type = CORBA.ORB.Init().CreateInterfaceTc( GetRepId(), "documentmessages");
			}
		}
		return _type;
	}
	public static string GetRepId() {
		return "IDL:torrero/documentmessages:1.0";
	}
}
/// <summary>
/// The constructor throws, so this class cannot be instantiated.
/// </summary>
public class documentmessagesRemotingProxy : MarshalByRefObject, documentmessages {
	public documentmessagesRemotingProxy() {throw Janeva.Remoting.IiopChannel.NewNotImplementedException();}
}
} // namespace torrero
