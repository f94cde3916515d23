/*
 * Exposes a sequential reader over CORBA. DbSequentialReadImplBridge calls First, Next or Last on
 * a local IDbSequentialRead and returns the packed record set. DbSequentialReadStubBridge calls
 * the remote object and unpacks the bytes it receives. Length and Close pass straight through in
 * both directions. Reaching the end of the iteration is signalled by StopIteration, which becomes
 * the IDL stop_iteration and back again without carrying any data.
 */
using System;

namespace no.fast.dsinterfaces.storageservice
{
	internal class DbSequentialReadImplBridge :
							interfaces.storageservice.db_sequential_readPOA
	{
		IDbSequentialRead impl;

		public DbSequentialReadImplBridge(IDbSequentialRead impl)
		{
			this.impl = impl;
		}

		/// <summary>
		/// First, Next and Last each pack one record set. A StopIteration from the reader becomes
		/// stop_iteration instead of an empty result.
		/// </summary>
		public override byte[] First()
		{
			try {
				byte[] res;
				try {
										res = no.fast.messages.storageservice.Packer.Instance.Pack(
																impl.First());
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
				catch (StopIteration e)
				{
										throw new interfaces.storageservice.stop_iteration();
				}
				return res;
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// The bridge keeps no position of its own. Each remote Next goes to the same local reader,
		/// so any iteration state lives there.
		/// </summary>
		public override byte[] Next()
		{
			try {
				byte[] res;
				try {
										res = no.fast.messages.storageservice.Packer.Instance.Pack(
																impl.Next());
				}
				catch (StopIteration e)
				{
										throw new interfaces.storageservice.stop_iteration();
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
				return res;
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		public override byte[] Last()
		{
			try {
				byte[] res;
				try {
										res = no.fast.messages.storageservice.Packer.Instance.Pack(
																impl.Last());
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
				catch (StopIteration e)
				{
										throw new interfaces.storageservice.stop_iteration();
				}
				return res;
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// Length and Close translate no storage exceptions; only a middleware SystemException
		/// passes through.
		/// </summary>
		public override int Length()
		{
			try {
				return impl.Length();
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		public override void Close()
		{
			try {
				impl.Close();
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}

	}

	/// <summary>
	/// Server-side handle for one sequential reader, registered as db_sequential_read version 1.1.
	/// </summary>
	public class DbSequentialReadServantHandle:
					no.fast.middleware.AbstractServantHandle
	{
	static string versionNumber = "1.1";
	static string interfaceName = "db_sequential_read";

	DbSequentialReadImplBridge bridge;
	AbstractDbSequentialReadServant servant;

	public DbSequentialReadServantHandle( string type,
								string version,
								AbstractDbSequentialReadServant servant)
	:
			base(type, version)
	{
	this.servant = servant;
	this.bridge = new DbSequentialReadImplBridge(this.servant);
	}

	public override PortableServer.Servant GetPOAServant(){
	return bridge;
	}

	public AbstractDbSequentialReadServant GetDbSequentialRead() {
		return servant;
	}

	/// <summary>
	/// Links the servant back to this handle, which DbAccessFactoryImplBridge.GetSequentialRead
	/// reads through GetServantHandle.
	/// </summary>
	public static DbSequentialReadServantHandle Create(AbstractDbSequentialReadServant servant)
	{
		DbSequentialReadServantHandle sh =
			new DbSequentialReadServantHandle(interfaceName, versionNumber, servant);
		servant.SetServantHandle(sh);
		return sh;
	}
	}



	/// <summary>
	/// Client-side adapter over a remote db_sequential_read. Each First, Next or Last is one remote
	/// call that returns one record set.
	/// </summary>
	public class DbSequentialReadStubBridge: IDbSequentialRead
	{
		interfaces.storageservice.db_sequential_read stub;
		/// <summary>
		/// Any exception raised while probing counts as unavailable.
		/// </summary>
		public bool IsAvailable() {
			bool isAvail = false;
			try {
				if (!GetCorbaStub().NonExistent_()) isAvail = true;
			} catch (System.Exception e) {}
			return isAvail;
		}
		public DbSequentialReadStubBridge(interfaces.storageservice.db_sequential_read stub)
		{
			this.stub = stub;
		}
		public interfaces.storageservice.db_sequential_read GetCorbaStub()
		{
			return stub;
		}

		/// <summary>
		/// A stop_iteration reply is raised again as a new StopIteration. internal_error keeps its
		/// error text and traceback.
		/// </summary>
		public no.fast.messages.storageservice.IDbRecordset First ()
		{
			try
			{
				byte[] res = stub.First();
				return no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(res);
			}
			catch (interfaces.storageservice.internal_error e)
			{
				throw new InternalError(e.Error, e.Traceback);
			}
			catch (interfaces.storageservice.stop_iteration e)
			{
				throw new StopIteration();
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// Same mapping as First, applied to the next record from the remote reader.
		/// </summary>
		public no.fast.messages.storageservice.IDbRecordset Next ()
		{
			try
			{
				byte[] res = stub.Next();
				return no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(res);
			}
			catch (interfaces.storageservice.stop_iteration e)
			{
				throw new StopIteration();
			}
			catch (interfaces.storageservice.internal_error e)
			{
				throw new InternalError(e.Error, e.Traceback);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		public no.fast.messages.storageservice.IDbRecordset Last ()
		{
			try
			{
				byte[] res = stub.Last();
				return no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(res);
			}
			catch (interfaces.storageservice.internal_error e)
			{
				throw new InternalError(e.Error, e.Traceback);
			}
			catch (interfaces.storageservice.stop_iteration e)
			{
				throw new StopIteration();
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// Returns the remote count directly; only CORBA system errors are wrapped.
		/// </summary>
		public int Length ()
		{
			try {
				return stub.Length();
			}
			catch (CORBA.SystemException e) {
				throw new no.fast.middleware.SystemException("", e);
			}
		}
		/// <summary>
		/// Forwards Close to the remote reader; only CORBA system errors are wrapped.
		/// </summary>
		public void Close ()
		{
			try {
				stub.Close();
			}
			catch (CORBA.SystemException e) {
				throw new no.fast.middleware.SystemException("", e);
			}
		}
	}
}
