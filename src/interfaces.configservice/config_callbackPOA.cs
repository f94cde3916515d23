using CORBA;
using PortableServer;

namespace interfaces.configservice
{
	//
	//	IDL:interfaces/configservice/config_callback:1.1
//	Generated from IDL interface "config_callback"
//	Represented by interface "config_callbackOperations" in the mapping

	//<summary>
	//  ----
//  This is the main interface to the config service where components
//  can get information about the current configuration.
//  ----
	//
	//</summary>
	public abstract class config_callbackPOA : PortableServer.Servant,
		config_callbackOperations
	{
		//	<SQUASH>
static string[] __ids = { "IDL:interfaces/configservice/config_callback:1.1" };
/// <summary>
/// Returns the typed config_callback reference that the POA holds for this servant.
/// </summary>
public config_callback This_ ()
{
	return config_callbackHelper.Narrow(this.ThisObject_());
}
/// <summary>
/// Reports one repository id for every object. Its version must match what clients narrow against.
/// </summary>
public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId)
{
	return __ids;
}
		//</SQUASH>

		//Method list
		//Generated from IDL method "inbase/dsinterfaces/configservice/config_callback.idl:CollectionChanged"
		public abstract void CollectionChanged(string collectionname);
		//Generated from IDL method "inbase/dsinterfaces/configservice/config_callback.idl:ClustersChanged"
		public abstract void ClustersChanged();

		//	<SQUASH>
static System.Collections.Hashtable _methods = new System.Collections.Hashtable();
/// <summary>
/// The second number in each entry must equal the case label in the static Invoke_ below.
/// </summary>
static config_callbackPOA()
{
	_methods["collection_changed"] = new int[] { 0, 0 };
	_methods["clusters_changed"] = new int[] { 0, 1 };
}

public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
{
	int[] tmp = (int[]) _methods[opName];
	if (tmp == null)
		throw new CORBA.BAD_OPERATION ();
	switch (tmp[0])
	{
		case 0:
			return Invoke_ (this, tmp[1], input, handler);

	}
	throw new CORBA.BAD_OPERATION();
}

/// <summary>
/// No user exception is mapped here. Anything thrown by CollectionChanged or ClustersChanged leaves
/// Invoke_ without a reply stream and is left to the caller.
/// </summary>
public static CORBA.OutputStream Invoke_ ( config_callbackOperations _self , int _method_id , CORBA.InputStream input , PortableServer.ResponseHandler _handler )
{
	CORBA.OutputStream __out = null;
switch (_method_id)
{
	//Generated from IDL method "inbase/dsinterfaces/configservice/config_callback.idl:CollectionChanged"
case 0: {
//get arguments COUNT 1
	string collectionname = input.ReadString();

//call method
_self.CollectionChanged(collectionname);

//get the output stream
	__out = _handler.CreateReply();
}
break;
	//Generated from IDL method "inbase/dsinterfaces/configservice/config_callback.idl:ClustersChanged"
case 1: {

//call method
_self.ClustersChanged();

//get the output stream
	__out = _handler.CreateReply();
}
break;
// Only reachable for ids other than 0 and 1 passed directly to this overload.
default: throw new CORBA.BAD_OPERATION();
}
	return __out;
	}
		//</SQUASH>
	}
}
