using System;
using CORBA;
using interfaces.storageservice;
using torrero.storageserviceNS;


namespace torrero {
	/// <summary>
	/// CLASS summary imported from OMG IDL : Represents the storageservice real object accessible remotely through TCP.
	/// </summary>

	public class storageserviceRemotingProxy : MarshalByRefObject, storageservice, CORBA.Object, storageserviceOperations
	{
		/// <summary>
		/// Construction always throws, so no instance can be created through this constructor.
		/// </summary>
		public storageserviceRemotingProxy()
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}
	}
} // namespace torrero
