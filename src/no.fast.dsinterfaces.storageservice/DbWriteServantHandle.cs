/*
 * Server side of the write interface. DbWriteServantHandle.Create links a local
 * AbstractDbWriteServant to its handle and supplies a DbWriteImplBridge as the POA servant, and
 * the bridge forwards each remote request to the local writer. Record sets, record set lists and
 * key lists arrive as byte arrays and are unpacked with the shared Packer before the call.
 * InternalError from the writer becomes internal_error, and for Set and SetList, KeyTooLong
 * becomes key_too_long with the offending key.
 */
using System;

namespace no.fast.dsinterfaces.storageservice
{
	internal class DbWriteImplBridge :
							interfaces.storageservice.db_writePOA
	{
		IDbWrite impl;

		public DbWriteImplBridge(IDbWrite impl)
		{
			this.impl = impl;
		}

		/// <summary>
		/// Unpacks one record set and stores it through the writer.
		/// </summary>
		public override void Set(byte[] record)
		{
			try {
				try
				{
										impl.Set(no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(record));
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
				catch (KeyTooLong e)
				{
										throw new interfaces.storageservice.key_too_long(e.GetKey());
				}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// Same as Set, for a packed list of record sets stored in one writer call.
		/// </summary>
		public override void SetList(byte[] records)
		{
			try {
				try
				{
										impl.SetList(no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordsetlist(records));
				}
				catch (KeyTooLong e)
				{
										throw new interfaces.storageservice.key_too_long(e.GetKey());
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// The key arrives as a plain string, so no unpacking is needed. KeyTooLong is not
		/// translated for removals.
		/// </summary>
		public override void Remove(string key)
		{
			try {
				try
				{
										impl.Remove(key);
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// Unpacks a key list and removes those keys in one writer call.
		/// </summary>
		public override void RemoveList(byte[] keys)
		{
			try {
				try
				{
										impl.RemoveList(no.fast.messages.storageservice.Packer.Instance.UnpackDbKeylist(keys));
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		public override void RemoveAll()
		{
			try {
				try
				{
										impl.RemoveAll();
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		public override void Flush()
		{
			try {
				try
				{
										impl.Flush();
				}
				catch (InternalError e)
				{
										throw new interfaces.storageservice.internal_error(e.GetError(),
																						 e.GetTraceback());
				}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}

	}

	/// <summary>
	/// Server-side handle for one writer, registered as db_write version 1.1.
	/// </summary>
	public class DbWriteServantHandle:
					no.fast.middleware.AbstractServantHandle
	{
	static string versionNumber = "1.1";
	static string interfaceName = "db_write";

	DbWriteImplBridge bridge;
	AbstractDbWriteServant servant;

	public DbWriteServantHandle( string type,
								string version,
								AbstractDbWriteServant servant)
	:
			base(type, version)
	{
	this.servant = servant;
	this.bridge = new DbWriteImplBridge(this.servant);
	}

	public override PortableServer.Servant GetPOAServant(){
	return bridge;
	}

	public AbstractDbWriteServant GetDbWrite() {
		return servant;
	}

	/// <summary>
	/// Links the servant back to this handle, which DbAccessFactoryImplBridge.GetWrite reads
	/// through GetServantHandle to find the writer's object reference.
	/// </summary>
	public static DbWriteServantHandle Create(AbstractDbWriteServant servant)
	{
		DbWriteServantHandle sh =
			new DbWriteServantHandle(interfaceName, versionNumber, servant);
		servant.SetServantHandle(sh);
		return sh;
	}
	}
}
