/*
 * Gives cache_manager a System.MarshalByRefObject implementation in which the constructor and all
 * four operations throw the exception built by the IIOP channel's factory method, so none of them
 * creates, removes or checks a table.
 */
using System;
using CORBA;
using interfaces.storageservice;

namespace interfaces.storageservice {
	/// <summary>
	/// .NET client-side remoting proxy class <c>storageservice.cache_manager</c>.
	/// </summary>
	public class cache_managerRemotingProxy : System.MarshalByRefObject, cache_manager
	{
		/// <summary>
		/// Throwing here makes every direct construction with new fail.
		/// </summary>
		public cache_managerRemotingProxy()
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public void CreateTable(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public void RemoveTable(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public bool HasTable(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public db_access_factory AccessFactory()
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

	}
}
