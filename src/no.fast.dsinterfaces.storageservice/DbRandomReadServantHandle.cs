/*
 * Exposes the random-read interface over CORBA in both directions.
 * DbRandomReadServantHandle.Create ties a local AbstractDbRandomReadServant to its handle and
 * offers a DbRandomReadImplBridge as the POA servant. That bridge unpacks incoming byte-array key
 * lists with the shared Packer, calls the local reader, and packs the results back into byte
 * arrays. DbRandomReadStubBridge does the reverse for a remote reader, so both sides work with
 * IDbKeylist, IDbRecordset and IDbRecordsetlist objects while only byte arrays and strings cross
 * the wire.
 */
using System;

namespace no.fast.dsinterfaces.storageservice
{
	internal class DbRandomReadImplBridge :
							interfaces.storageservice.db_random_readPOA
	{
		IDbRandomRead impl;

		public DbRandomReadImplBridge(IDbRandomRead impl)
		{
			this.impl = impl;
		}

		/// <summary>
		/// Packs the record set returned for one key. KeyNotFound crosses as key_not_found with
		/// only the key, and InternalError crosses as internal_error with its error text and
		/// traceback.
		/// </summary>
		public override byte[] Get(string key)
		{
			try {
				byte[] res;
				try {
										res = no.fast.messages.storageservice.Packer.Instance.Pack(
																impl.Get(key));
				}
				catch (KeyNotFound e)
				{
										throw new interfaces.storageservice.key_not_found(e.GetKey());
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


		/// <summary>
		/// Decodes the byte array into an IDbKeylist, asks the reader for all of those keys in one
		/// call, and encodes the resulting record set list for the reply.
		/// </summary>
		public override byte[] GetList(byte[] keys)
		{
			try {
				byte[] res;
				try {
										res = no.fast.messages.storageservice.Packer.Instance.Pack(
								impl.GetList(no.fast.messages.storageservice.Packer.Instance.UnpackDbKeylist(keys)));
				}
				catch (KeyNotFound e)
				{
										throw new interfaces.storageservice.key_not_found(e.GetKey());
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


		/// <summary>
		/// Returns the reader's boolean directly. Unlike Get, no storage exceptions are translated
		/// for this call.
		/// </summary>
		public override bool HasKey(string key)
		{
			try {
				return impl.HasKey(key);
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// The result is a key list, packed in the same way as the input; as with HasKey, no
		/// storage exceptions are translated.
		/// </summary>
		public override byte[] HasKeylist(byte[] keys)
		{
			try {
				byte[] res = no.fast.messages.storageservice.Packer.Instance.Pack(
								impl.HasKeylist(no.fast.messages.storageservice.Packer.Instance.UnpackDbKeylist(keys)));
				return res;
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}

	}

	/// <summary>
	/// Server-side handle for one random reader, registered as db_random_read version 1.1.
	/// </summary>
	public class DbRandomReadServantHandle:
					no.fast.middleware.AbstractServantHandle
	{
	static string versionNumber = "1.1";
	static string interfaceName = "db_random_read";

	DbRandomReadImplBridge bridge;
	AbstractDbRandomReadServant servant;

	public DbRandomReadServantHandle( string type,
								string version,
								AbstractDbRandomReadServant servant)
	:
			base(type, version)
	{
	this.servant = servant;
	this.bridge = new DbRandomReadImplBridge(this.servant);
	}

	public override PortableServer.Servant GetPOAServant(){
	return bridge;
	}

	public AbstractDbRandomReadServant GetDbRandomRead() {
		return servant;
	}

	/// <summary>
	/// Links the servant back to this handle. DbAccessFactoryImplBridge.GetRandomRead reads that
	/// link through GetServantHandle to find the servant's object reference.
	/// </summary>
	public static DbRandomReadServantHandle Create(AbstractDbRandomReadServant servant)
	{
		DbRandomReadServantHandle sh =
			new DbRandomReadServantHandle(interfaceName, versionNumber, servant);
		servant.SetServantHandle(sh);
		return sh;
	}
	}



	/// <summary>
	/// Client-side adapter over a remote db_random_read. DbAccessFactoryImplBridge recognises this
	/// type and returns the wrapped stub instead of registering it again.
	/// </summary>
	public class DbRandomReadStubBridge: IDbRandomRead
	{
		interfaces.storageservice.db_random_read stub;
		/// <summary>
		/// Any exception raised while probing the remote object counts as unavailable.
		/// </summary>
		public bool IsAvailable() {
			bool isAvail = false;
			try {
				if (!GetCorbaStub().NonExistent_()) isAvail = true;
			} catch (System.Exception e) {}
			return isAvail;
		}
		public DbRandomReadStubBridge(interfaces.storageservice.db_random_read stub)
		{
			this.stub = stub;
		}
		public interfaces.storageservice.db_random_read GetCorbaStub()
		{
			return stub;
		}

		/// <summary>
		/// Fetches the packed record set for one key and unpacks it locally. key_not_found and
		/// internal_error are turned back into KeyNotFound and InternalError.
		/// </summary>
		public no.fast.messages.storageservice.IDbRecordset
					Get (string Key)
		{
			try {
				byte[] res = stub.Get(Key);
				return no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(res);
			}
			catch (interfaces.storageservice.key_not_found e)
			{
				throw new KeyNotFound(e.Key);
			}
			catch (interfaces.storageservice.internal_error e)
			{
				throw new InternalError(e.Error, e.Traceback);
			}
			catch (CORBA.SystemException e) {
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// Packs the key list into bytes for the call and unpacks the reply as a record set list.
		/// </summary>
		public no.fast.messages.storageservice.IDbRecordsetlist GetList (no.fast.messages.storageservice.IDbKeylist Keys)
		{
			try {
				byte[] res = stub.GetList(no.fast.messages.storageservice.Packer.Instance.Pack(Keys));
				return no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordsetlist(res);
			}
			catch (interfaces.storageservice.key_not_found e)
			{
				throw new KeyNotFound(e.Key);
			}
			catch (interfaces.storageservice.internal_error e)
			{
				throw new InternalError(e.Error, e.Traceback);
			}
			catch (CORBA.SystemException e) {
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		public bool HasKey (string Key)
		{
			try {
				return stub.HasKey(Key);
			}
			catch (CORBA.SystemException e) {
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// The reply is a packed key list, decoded with UnpackDbKeylist; only CORBA system errors
		/// are translated.
		/// </summary>
		public no.fast.messages.storageservice.IDbKeylist HasKeylist (no.fast.messages.storageservice.IDbKeylist Keys)
		{
			try {
				byte[] res = stub.HasKeylist(no.fast.messages.storageservice.Packer.Instance.Pack(Keys));
				return no.fast.messages.storageservice.Packer.Instance.UnpackDbKeylist(res);
			}
			catch (CORBA.SystemException e) {
				throw new no.fast.middleware.SystemException("", e);
			}
		}
	}
}
