using CORBA;
using PortableServer;

namespace interfaces.anchortext
{
	//
	//	IDL:interfaces/anchortext/server:1.1
//	Generated from IDL interface "server"
//	Represented by interface "serverOperations" in the mapping

	//<summary>
	//  ----
//  This is the main interface to the anchor text module.
//  ----
	//
	//</summary>
	public abstract class serverPOA : PortableServer.Servant,
		serverOperations
	{
		//	<SQUASH>
static string[] __ids = { "IDL:interfaces/anchortext/server:1.1" };
/// <summary>
/// Narrows the reference that the POA holds for this servant, so callers get a typed server instead
/// of a plain CORBA object.
/// </summary>
public server This_ ()
{
	return serverHelper.Narrow(this.ThisObject_());
}
/// <summary>
/// Every object served by this class reports this single repository id, whatever POA or object id
/// is passed. The ":1.1" suffix must match the id that clients narrow against.
/// </summary>
public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId)
{
	return __ids;
}
		//</SQUASH>

		//Method list
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:SetLinksFromDocument"
		public abstract void SetLinksFromDocument(string collection, string from_uri, byte[] out_links);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetAnchorsToDocument"
		public abstract byte[] GetAnchorsToDocument(string collection, byte[] to_uris);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:DeleteDocument"
		public abstract void DeleteDocument(string collection, byte[] uris);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetLinksToDocument"
		public abstract byte[] GetLinksToDocument(string collection, byte[] to_uris);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetLinksToDocumentLimit"
		public abstract byte[] GetLinksToDocumentLimit(string collection, byte[] to_uris, int limit);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetLinksToDocumentCount"
		public abstract int GetLinksToDocumentCount(string collection, byte[] to_uris);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:SetUriEquivalence"
		public abstract void SetUriEquivalence(string collection, byte[] equivalence);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetUriEquivalence"
		public abstract byte[] GetUriEquivalence(string collection, string main_uri);
		//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:DeleteCollection"
		public abstract void DeleteCollection(string collection);

		//	<SQUASH>
static System.Collections.Hashtable _methods = new System.Collections.Hashtable();
/// <summary>
/// Maps each wire operation name to {dispatch group, method id}. Group 0 is the only group. The
/// second number must equal the case label in the static Invoke_, so renumbering one side breaks
/// dispatch.
/// </summary>
static serverPOA()
{
	_methods["set_links_from_document"] = new int[] { 0, 0 };
	_methods["get_anchors_to_document"] = new int[] { 0, 1 };
	_methods["delete_document"] = new int[] { 0, 2 };
	_methods["get_links_to_document"] = new int[] { 0, 3 };
	_methods["get_links_to_document_limit"] = new int[] { 0, 4 };
	_methods["get_links_to_document_count"] = new int[] { 0, 5 };
	_methods["set_uri_equivalence"] = new int[] { 0, 6 };
	_methods["get_uri_equivalence"] = new int[] { 0, 7 };
	_methods["delete_collection"] = new int[] { 0, 8 };
}

public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
{
	// The Hashtable indexer returns null for a name that is not registered. That null is turned
	// into BAD_OPERATION instead of an invalid cast or a null index.
	int[] tmp = (int[]) _methods[opName];
	if (tmp == null)
		throw new CORBA.BAD_OPERATION ();
	switch (tmp[0])
	{
		case 0:
			return Invoke_ (this, tmp[1], input, handler);

	}
	// Reached only if a table entry has a group other than 0.
	throw new CORBA.BAD_OPERATION();
}

/// <summary>
/// This is static and takes serverOperations, so any implementation can be dispatched, not just
/// this servant. Arguments are read in the order the client marshalled them. Reading out of order
/// would misparse everything after that point.
/// </summary>
public static CORBA.OutputStream Invoke_ ( serverOperations _self , int _method_id , CORBA.InputStream input , PortableServer.ResponseHandler _handler )
{
	CORBA.OutputStream __out = null;
switch (_method_id)
{
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:SetLinksFromDocument"
case 0: {
	try {
//get arguments COUNT 3
	string collection = input.ReadString();
	string from_uri = input.ReadString();
	// The link set comes after both strings, so it must be read third.
	byte[] out_links = torrero.anchortextmessagesNS.out_link_setHelper.Read(input);

//call method
_self.SetLinksFromDocument(collection, from_uri, out_links);

//get the output stream
	__out = _handler.CreateReply();
	}
	catch(server_unavailable_error e) {
	// Only server_unavailable_error becomes a user-exception reply. Any other exception from the
	// implementation leaves Invoke_ with no reply stream created. The normal reply is created only
	// after the call returns, so a failed call never leaves a partial normal reply.
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetAnchorsToDocument"
case 1: {
	try {
//get arguments COUNT 2
	string collection = input.ReadString();
	// The result is written with anchor_setHelper after CreateReply. An exception thrown while
	// writing is caught here and replaces the reply with an exception reply.
	byte[] to_uris = torrero.anchortextmessagesNS.uri_setHelper.Read(input);

//call method
	byte[] _result = _self.GetAnchorsToDocument(collection, to_uris);

//get the output stream
	__out = _handler.CreateReply();

//handle result and outargs
	torrero.anchortextmessagesNS.anchor_setHelper.Write(__out,_result);
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:DeleteDocument"
case 2: {
	try {
//get arguments COUNT 2
	string collection = input.ReadString();
	byte[] uris = torrero.anchortextmessagesNS.uri_setHelper.Read(input);

//call method
_self.DeleteDocument(collection, uris);

//get the output stream
	__out = _handler.CreateReply();
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetLinksToDocument"
case 3: {
	try {
//get arguments COUNT 2
	string collection = input.ReadString();
	byte[] to_uris = torrero.anchortextmessagesNS.uri_setHelper.Read(input);

//call method
	byte[] _result = _self.GetLinksToDocument(collection, to_uris);

//get the output stream
	__out = _handler.CreateReply();

//handle result and outargs
	torrero.anchortextmessagesNS.in_link_setHelper.Write(__out,_result);
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetLinksToDocumentLimit"
case 4: {
	try {
//get arguments COUNT 3
	string collection = input.ReadString();
	byte[] to_uris = torrero.anchortextmessagesNS.uri_setHelper.Read(input);
	// The limit is an IDL long (32-bit) that follows the uri set on the wire. It is passed on
	// unchecked, so zero or negative values reach the implementation as they are.
	int limit = input.ReadLong();

//call method
	byte[] _result = _self.GetLinksToDocumentLimit(collection, to_uris, limit);

//get the output stream
	__out = _handler.CreateReply();

//handle result and outargs
	torrero.anchortextmessagesNS.in_link_setHelper.Write(__out,_result);
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetLinksToDocumentCount"
case 5: {
	try {
//get arguments COUNT 2
	string collection = input.ReadString();
	byte[] to_uris = torrero.anchortextmessagesNS.uri_setHelper.Read(input);

//call method
	int _result = _self.GetLinksToDocumentCount(collection, to_uris);

//get the output stream
	__out = _handler.CreateReply();

//handle result and outargs
	__out.WriteLong(_result);
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:SetUriEquivalence"
case 6: {
	try {
//get arguments COUNT 2
	string collection = input.ReadString();
	byte[] equivalence = torrero.anchortextmessagesNS.uri_equivalenceHelper.Read(input);

//call method
_self.SetUriEquivalence(collection, equivalence);

//get the output stream
	__out = _handler.CreateReply();
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:GetUriEquivalence"
case 7: {
	try {
//get arguments COUNT 2
	string collection = input.ReadString();
	string main_uri = input.ReadString();

//call method
	byte[] _result = _self.GetUriEquivalence(collection, main_uri);

//get the output stream
	__out = _handler.CreateReply();

//handle result and outargs
	torrero.anchortextmessagesNS.uri_equivalenceHelper.Write(__out,_result);
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
	//Generated from IDL method "indsmodel/interfaces/anchortext/server.idl:DeleteCollection"
case 8: {
	try {
//get arguments COUNT 1
	string collection = input.ReadString();

//call method
_self.DeleteCollection(collection);

//get the output stream
	__out = _handler.CreateReply();
	}
	catch(server_unavailable_error e) {
	__out = _handler.CreateExceptionReply();
	server_unavailable_errorHelper.Write(__out, e);
	}
}
break;
// Method ids outside 0..8 only arrive through a direct call to this static overload.
default: throw new CORBA.BAD_OPERATION();
}
	// Every case that does not throw assigns __out, either a normal reply or an exception reply.
	return __out;
}
		//</SQUASH>
	}
}
