/*
 * Carries the report interface across CORBA in both directions. DbReportImplBridge receives packed
 * records from remote callers, unpacks them with the shared Packer, and passes them to a local
 * IDbReport. DbReportStubBridge packs records before sending them to a remote reporter.
 * DbReportServantHandle.Create binds a local AbstractDbReportServant to its handle and supplies
 * the bridge as the POA servant. InternalError and KeyTooLong cross the boundary as IDL exceptions
 * that carry the error and traceback, or the offending key.
 */
using System;

namespace no.fast.dsinterfaces.storageservice
{
	internal class DbReportImplBridge :
							interfaces.storageservice.db_reportPOA
	{
		IDbReport impl;

		public DbReportImplBridge(IDbReport impl)
		{
			this.impl = impl;
		}

		/// <summary>
		/// Unpacks a single record set and hands it to the reporter. Nothing is returned, so
		/// failures reach the caller only as exceptions.
		/// </summary>
		public override void Report(byte[] record)
		{
			try {
				try
				{
										impl.Report(no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(record));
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
		/// Same as Report, for a packed list of record sets.
		/// </summary>
		public override void ReportList(byte[] records)
		{
			try {
				try
				{
										impl.ReportList(no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordsetlist(records));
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
		/// Only InternalError is translated for Flush; a KeyTooLong is not mapped here.
		/// </summary>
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
	/// Server-side handle for one reporter, registered as db_report version 1.1.
	/// </summary>
	public class DbReportServantHandle:
					no.fast.middleware.AbstractServantHandle
	{
	static string versionNumber = "1.1";
	static string interfaceName = "db_report";

	DbReportImplBridge bridge;
	AbstractDbReportServant servant;

	public DbReportServantHandle( string type,
								string version,
								AbstractDbReportServant servant)
	:
			base(type, version)
	{
	this.servant = servant;
	this.bridge = new DbReportImplBridge(this.servant);
	}

	public override PortableServer.Servant GetPOAServant(){
	return bridge;
	}

	public AbstractDbReportServant GetDbReport() {
		return servant;
	}

	/// <summary>
	/// Links the servant back to this handle, which DbAccessFactoryImplBridge.GetReport relies on
	/// when it returns this servant.
	/// </summary>
	public static DbReportServantHandle Create(AbstractDbReportServant servant)
	{
		DbReportServantHandle sh =
			new DbReportServantHandle(interfaceName, versionNumber, servant);
		servant.SetServantHandle(sh);
		return sh;
	}
	}



	/// <summary>
	/// Client-side adapter over a remote db_report; DbAccessFactoryImplBridge unwraps it instead of
	/// registering it again.
	/// </summary>
	public class DbReportStubBridge: IDbReport
	{
		interfaces.storageservice.db_report stub;
		public bool IsAvailable() {
			bool isAvail = false;
			try {
				if (!GetCorbaStub().NonExistent_()) isAvail = true;
			} catch (System.Exception e) {}
			return isAvail;
		}
		public DbReportStubBridge(interfaces.storageservice.db_report stub)
		{
			this.stub = stub;
		}
		public interfaces.storageservice.db_report GetCorbaStub()
		{
			return stub;
		}

		/// <summary>
		/// Packs the record set on the client before the remote call, then maps internal_error and
		/// key_too_long back to local exceptions.
		/// </summary>
		public void Report (no.fast.messages.storageservice.IDbRecordset Record)
		{
			try
			{
				stub.Report(no.fast.messages.storageservice.Packer.Instance.Pack(Record));
			}
			catch (interfaces.storageservice.internal_error e)
			{
				throw new InternalError(e.Error, e.Traceback);
			}
			catch (interfaces.storageservice.key_too_long e)
			{
				throw new KeyTooLong(e.Key);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		public void ReportList (no.fast.messages.storageservice.IDbRecordsetlist Records)
		{
			try
			{
				stub.ReportList(no.fast.messages.storageservice.Packer.Instance.Pack(Records));
			}
			catch (interfaces.storageservice.key_too_long e)
			{
				throw new KeyTooLong(e.Key);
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

		/// <summary>
		/// Carries no data, so only internal_error and CORBA system errors need mapping.
		/// </summary>
		public void Flush ()
		{
			try
			{
				stub.Flush();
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
	}
}
