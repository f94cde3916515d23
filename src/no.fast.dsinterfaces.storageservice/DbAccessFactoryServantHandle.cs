/*
 * Connects the storage service's access factory to CORBA in both directions. On the server side,
 * DbAccessFactoryServantHandle.Create wraps a local AbstractDbAccessFactoryServant, links the
 * servant back to its handle, and offers a DbAccessFactoryImplBridge as the POA servant. The
 * bridge forwards each remote request to the local factory and turns the returned reader, writer
 * or reporter into a CORBA object reference. On the client side, DbAccessFactoryStubBridge
 * presents a remote CORBA reference as IDbAccessFactory and wraps each reference it returns in the
 * matching stub bridge. Both directions translate UnknownTableError to and from the IDL
 * unknown_table_error, carrying only the table name across.
 */
using System;

namespace no.fast.dsinterfaces.storageservice
{
	internal class DbAccessFactoryImplBridge :
							interfaces.storageservice.db_access_factoryPOA
	{
		/// <summary>
		/// The local factory that every remote call is delegated to; set once in the constructor.
		/// </summary>
		IDbAccessFactory impl;

		public DbAccessFactoryImplBridge(IDbAccessFactory impl)
		{
			this.impl = impl;
		}

		/// <summary>
		/// Gets a random reader from the local factory and turns it into a CORBA reference. A
		/// DbRandomReadStubBridge already wraps a remote object, so its own CORBA stub is passed
		/// back without registering anything. Any other result is cast to
		/// AbstractDbRandomReadServant, and the servant handle linked to it is looked up in the
		/// name service and narrowed to db_random_read. The factory therefore has to return one of
		/// these two kinds, because any other implementation fails the cast.
		/// </summary>
		public override interfaces.storageservice.db_random_read GetRandomRead(string table)
		{
			try {
				IDbRandomRead res;
				try
				{
										res = impl.GetRandomRead(table);
				}
				catch (UnknownTableError e)
				{
										throw new interfaces.storageservice.unknown_table_error(e.GetTable());
				}
								if (res is DbRandomReadStubBridge) {
									DbRandomReadStubBridge r =
										(DbRandomReadStubBridge) res;
									return r.GetCorbaStub();
								} else {
									try {
										no.fast.middleware.AbstractServantHandle handle =
											((AbstractDbRandomReadServant) res).GetServantHandle();
										CORBA.Object objref =
										no.fast.middleware.Middleware.GetNameService().GetObject(handle);
										return interfaces.storageservice.db_random_readHelper.Narrow(objref);
									} catch (no.fast.middleware.ServantNotActiveException e) {
										// A servant whose handle is not active has no object
										// reference to hand out, so the lookup failure is reported
										// as a middleware SystemException with the original
										// exception as its cause.
										throw new no.fast.middleware.SystemException("Servant not active", e);
									}
								}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// Same flow as GetRandomRead, for sequential readers. A returned stub bridge gives back
		/// its own stub, and anything else must be an AbstractDbSequentialReadServant whose handle
		/// is resolved and narrowed.
		/// </summary>
		public override interfaces.storageservice.db_sequential_read GetSequentialRead(string table)
		{
			try {
				IDbSequentialRead res;
				try
				{
										res = impl.GetSequentialRead(table);
				}
				catch (UnknownTableError e)
				{
										throw new interfaces.storageservice.unknown_table_error(e.GetTable());
				}
								if (res is DbSequentialReadStubBridge) {
									DbSequentialReadStubBridge r =
										(DbSequentialReadStubBridge) res;
									return r.GetCorbaStub();
								} else {
									try {
										no.fast.middleware.AbstractServantHandle handle =
											((AbstractDbSequentialReadServant) res).GetServantHandle();
										CORBA.Object objref =
										no.fast.middleware.Middleware.GetNameService().GetObject(handle);
										return interfaces.storageservice.db_sequential_readHelper.Narrow(objref);
									} catch (no.fast.middleware.ServantNotActiveException e) {
										throw new no.fast.middleware.SystemException("Servant not active", e);
									}
								}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// Same flow as GetRandomRead, for writers. A DbWriteStubBridge is unwrapped, and an
		/// AbstractDbWriteServant is resolved through its handle.
		/// </summary>
		public override interfaces.storageservice.db_write GetWrite(string table)
		{
			try {
				IDbWrite res;
				try
				{
										res = impl.GetWrite(table);
				}
				catch (UnknownTableError e)
				{
										throw new interfaces.storageservice.unknown_table_error(e.GetTable());
				}
								if (res is DbWriteStubBridge) {
									DbWriteStubBridge r =
										(DbWriteStubBridge) res;
									return r.GetCorbaStub();
								} else {
									try {
										no.fast.middleware.AbstractServantHandle handle =
											((AbstractDbWriteServant) res).GetServantHandle();
										CORBA.Object objref =
										no.fast.middleware.Middleware.GetNameService().GetObject(handle);
										return interfaces.storageservice.db_writeHelper.Narrow(objref);
									} catch (no.fast.middleware.ServantNotActiveException e) {
										throw new no.fast.middleware.SystemException("Servant not active", e);
									}
								}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}


		/// <summary>
		/// Same flow as GetRandomRead, for reporters. A DbReportStubBridge is unwrapped, and an
		/// AbstractDbReportServant is resolved through its handle.
		/// </summary>
		public override interfaces.storageservice.db_report GetReport(string table)
		{
			try {
				IDbReport res;
				try
				{
										res = impl.GetReport(table);
				}
				catch (UnknownTableError e)
				{
										throw new interfaces.storageservice.unknown_table_error(e.GetTable());
				}
								if (res is DbReportStubBridge) {
									DbReportStubBridge r =
										(DbReportStubBridge) res;
									return r.GetCorbaStub();
								} else {
									try {
										no.fast.middleware.AbstractServantHandle handle =
											((AbstractDbReportServant) res).GetServantHandle();
										CORBA.Object objref =
										no.fast.middleware.Middleware.GetNameService().GetObject(handle);
										return interfaces.storageservice.db_reportHelper.Narrow(objref);
									} catch (no.fast.middleware.ServantNotActiveException e) {
										throw new no.fast.middleware.SystemException("Servant not active", e);
									}
								}
			} catch (no.fast.middleware.SystemException e) {
				throw e;
			}
		}
	}

	/// <summary>
	/// Server-side handle for a local access factory, registered under the interface name
	/// db_access_factory and version 1.1. It owns the bridge that the POA dispatches remote calls
	/// to.
	/// </summary>
	public class DbAccessFactoryServantHandle:
					no.fast.middleware.AbstractServantHandle
	{
	static string versionNumber = "1.1";
	static string interfaceName = "db_access_factory";

	DbAccessFactoryImplBridge bridge;
	AbstractDbAccessFactoryServant servant;

	/// <summary>
	/// Builds the bridge around the given servant, so GetPOAServant returns an object bound to
	/// exactly this servant.
	/// </summary>
	public DbAccessFactoryServantHandle( string type,
								string version,
								AbstractDbAccessFactoryServant servant)
	:
			base(type, version)
	{
	this.servant = servant;
	this.bridge = new DbAccessFactoryImplBridge(this.servant);
	}

	public override PortableServer.Servant GetPOAServant(){
	return bridge;
	}

	public AbstractDbAccessFactoryServant GetDbAccessFactory() {
		return servant;
	}

	/// <summary>
	/// Builds the handle with the fixed interface name and version, then links the servant back to
	/// it. The access bridge above reads the same kind of back-link, through GetServantHandle, from
	/// the readers, writers and reporters it returns.
	/// </summary>
	public static DbAccessFactoryServantHandle Create(AbstractDbAccessFactoryServant servant)
	{
		DbAccessFactoryServantHandle sh =
			new DbAccessFactoryServantHandle(interfaceName, versionNumber, servant);
		servant.SetServantHandle(sh);
		return sh;
	}
	}



	/// <summary>
	/// Client-side adapter that presents a remote db_access_factory as IDbAccessFactory.
	/// </summary>
	public class DbAccessFactoryStubBridge: IDbAccessFactory
	{
		interfaces.storageservice.db_access_factory stub;
		/// <summary>
		/// Returns true only when the non-existence probe answers false. Any exception from the
		/// probe, including a communication failure, counts as unavailable.
		/// </summary>
		public bool IsAvailable() {
			bool isAvail = false;
			try {
				if (!GetCorbaStub().NonExistent_()) isAvail = true;
			} catch (System.Exception e) {}
			return isAvail;
		}
		public DbAccessFactoryStubBridge(interfaces.storageservice.db_access_factory stub)
		{
			this.stub = stub;
		}
		public interfaces.storageservice.db_access_factory GetCorbaStub()
		{
			return stub;
		}

		/// <summary>
		/// Calls the remote factory and wraps the returned reference in a DbRandomReadStubBridge,
		/// which DbAccessFactoryImplBridge recognises and unwraps. unknown_table_error becomes
		/// UnknownTableError, and other CORBA system errors become a middleware SystemException
		/// with an empty message.
		/// </summary>
		public IDbRandomRead GetRandomRead (string Table)
		{
			try
			{
				interfaces.storageservice.db_random_read res = stub.GetRandomRead(Table);
				return new DbRandomReadStubBridge(res);
			}
			catch (interfaces.storageservice.unknown_table_error e)
			{
				throw new UnknownTableError(e.Table);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// Same translation as GetRandomRead; the result is wrapped in a
		/// DbSequentialReadStubBridge.
		/// </summary>
		public IDbSequentialRead GetSequentialRead (string Table)
		{
			try
			{
				interfaces.storageservice.db_sequential_read res = stub.GetSequentialRead(Table);
				return new DbSequentialReadStubBridge(res);
			}
			catch (interfaces.storageservice.unknown_table_error e)
			{
				throw new UnknownTableError(e.Table);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// Same translation as GetRandomRead; the result is wrapped in a DbWriteStubBridge.
		/// </summary>
		public IDbWrite GetWrite (string Table)
		{
			try
			{
				interfaces.storageservice.db_write res = stub.GetWrite(Table);
				return new DbWriteStubBridge(res);
			}
			catch (interfaces.storageservice.unknown_table_error e)
			{
				throw new UnknownTableError(e.Table);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}

		/// <summary>
		/// Same translation as GetRandomRead; the result is wrapped in a DbReportStubBridge.
		/// </summary>
		public IDbReport GetReport (string Table)
		{
			try
			{
				interfaces.storageservice.db_report res = stub.GetReport(Table);
				return new DbReportStubBridge(res);
			}
			catch (interfaces.storageservice.unknown_table_error e)
			{
				throw new UnknownTableError(e.Table);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
		}
	}
}
