/*
 * Presents a remote config CORBA stub to local callers as IConfig. Each method forwards to the
 * stub, turns byte[] replies into message objects through Packer.Instance, and maps
 * CORBA.SystemException to the middleware SystemException and config_exception to ConfigException,
 * so no CORBA exception type escapes these methods. ConfigFactory builds instances only after
 * narrowing and rejecting a null reference.
 */
namespace no.fast.dsinterfaces.configservice
{
	using System;
	using interfaces.configservice;
	using no.fast.messages.configservice;

	///<summary>
	///Implementation of the stub
	///</summary>
	public class ConfigStubBridge : IConfig
	{
		/// <summary>
		/// Set once by the constructor and never replaced; every call below goes through it.
		/// </summary>
		private config stub;

	    public ConfigStubBridge( config stub) 
	    {
			this.stub = stub;
		}

		public config GetCorbaStub() 
		{
			return stub;
		}

		///<summary>This call validates the availability and status of the servant 
		///Implementing this service.
		///</summary>
	    public bool IsAvailable()
		{
			bool available = false;
			try
			{
				// NonExistent_ is a remote round trip, and any exception it raises is swallowed,
				// so an unreachable server yields false instead of an error.
				if(!GetCorbaStub().NonExistent_())
					available = true;
			}
			catch(Exception)
			{
			}

			return available;
		}

		public IHost GetContentDistributor () 
		{
			try 
			{
				byte[] __return = stub.GetContentDistributor();
				// The servant side packs this value with Packer.Instance.Pack in ConfigImplBridge,
				// so both ends must use the same Packer format.
				return Packer.Instance.UnpackHost(__return);
			} 
			catch (CORBA.SystemException ex)
			{
				// The CORBA exception is wrapped as the inner exception with an empty message.
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public IHost GetClusterSearchDispatcher (
			string ClusterName)
		{
			try 
			{
				byte[] __return = stub.GetClusterSearchDispatcher(ClusterName);
				return Packer.Instance.UnpackHost(__return);
			} 
			catch (config_exception ex) 
			{ 
				// Only the message text carries over into the rebuilt ConfigException.
				throw new ConfigException(ex.Message); 
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public IStringSequence GetCollectionList () 
		{
			try 
			{
				byte[] __return = stub.GetCollectionList();
				return Packer.Instance.UnpackStringSequence(__return);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public IStringSequence GetClusters () 
		{
			try 
			{
				byte[] __return = stub.GetClusters();
				return Packer.Instance.UnpackStringSequence(__return);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public IStringSequence GetClusterCollections (
			string ClusterName)
		{
			try 
			{
				byte[] __return = stub.GetClusterCollections(ClusterName);
				return Packer.Instance.UnpackStringSequence(__return);
			} 
			catch (config_exception ex) 
			{ 
				throw new ConfigException(ex.Message); 
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public string GetCollectionCluster (
			string CollectionName)
		{
			try 
			{
				// Strings and ints cross as plain CORBA values and need no unpacking.
				return stub.GetCollectionCluster(CollectionName);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public int GetNumberOfColumns (
			string ClusterName)
		{
			try 
			{
				return stub.GetNumberOfColumns(ClusterName);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public IHostSequence GetActiveModuleList (
			string ModuleTypeName)
		{
			try 
			{
				byte[] __return = stub.GetActiveModuleList(ModuleTypeName);
				// A host sequence, not a single host; configPOA writes this reply with
				// host_sequenceHelper.
				return Packer.Instance.UnpackHostSequence(__return);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public void CollectionDeleted (
			string CollectionName)
		{
			try 
			{
				// Blocks until the servant answers; configPOA sends an empty reply for this
				// operation.
				stub.CollectionDeleted(CollectionName);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public int GetNumClusterColumnRows (
			string ClusterName, int ColumnNum)
		{
			try 
			{
				// One of three operations that can raise config_exception, matching the try blocks
				// in configPOA dispatch cases 1, 4 and 9.
				return stub.GetNumClusterColumnRows(ClusterName, ColumnNum);
			} 
			catch (config_exception ex) 
			{ 
				throw new ConfigException(ex.Message); 
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}

		public IHost GetLogServer () 
		{
			try 
			{
				byte[] __return = stub.GetLogServer();
				return Packer.Instance.UnpackHost(__return);
			} 
			catch (CORBA.SystemException ex)
			{
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}
	}
}
