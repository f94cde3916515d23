/*
 * Mirrors the db_access_factory interface as a System.MarshalByRefObject; its constructor and each
 * of the four table accessors throw the exception built by the IIOP channel's factory method, so
 * no reader, writer or report object is returned.
 */
using System;
using CORBA;
using interfaces.storageservice;

namespace interfaces.storageservice {
	/// <summary>
	/// .NET client-side remoting proxy class <c>storageservice.db_access_factory</c>.
	/// </summary>
	public class db_access_factoryRemotingProxy : System.MarshalByRefObject, db_access_factory
	{
		public db_access_factoryRemotingProxy()
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		/// <summary>
		/// The table argument is not read; the call throws before any lookup by table name.
		/// </summary>
		public db_random_read GetRandomRead(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public db_sequential_read GetSequentialRead(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public db_write GetWrite(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public db_report GetReport(string table)
		{
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

	}
}
