/*
 * Forwards POA calls on the cache manager interface to a local ICacheManager. It maps
 * TableExistsError, InternalError and UnknownTableError to IDL exceptions that carry the table
 * name, or the error text and traceback. AccessFactory has to return a remote reference rather
 * than a local object. It either unwraps a DbAccessFactoryStubBridge or resolves a local
 * AbstractDbAccessFactoryServant's handle through the name service.
 */
using System;

namespace no.fast.dsinterfaces.storageservice
{
    class CacheManagerImplBridge : interfaces.storageservice.cache_managerPOA
    {
        /// <summary>
        /// Receives every forwarded call. It is set only in the constructor and never checked for
        /// null.
        /// </summary>
        ICacheManager impl;

        public CacheManagerImplBridge(ICacheManager impl)
        {
            this.impl = impl;
        }

        public override void CreateTable(string table)
        {
            try
            {
                try
                {
                    impl.CreateTable(table);
                }
                catch (TableExistsError error)
                {
                    throw new interfaces.storageservice.table_exists_error(error.GetTable());
                }
                catch (InternalError error)
                {
                    // Both the error text and the traceback cross to the remote side, so
                    // CacheManagerStubBridge can rebuild an InternalError with the same two
                    // fields.
                    throw new interfaces.storageservice.internal_error(error.GetError(), error.GetTraceback());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        public override void RemoveTable(string table)
        {
            try
            {
                try
                {
                    impl.RemoveTable(table);
                }
                catch (UnknownTableError error)
                {
                    throw new interfaces.storageservice.unknown_table_error(error.GetTable());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// HasTable has no domain exception to map; only middleware system exceptions pass through.
        /// </summary>
        public override bool HasTable(string table)
        {
            try
            {
                return impl.HasTable(table);
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The factory returned by the implementation must be a DbAccessFactoryStubBridge or an
        /// AbstractDbAccessFactoryServant. A null result, or a servant without a handle, fails at
        /// GetServantHandle, and that failure propagates from this method.
        /// </summary>
        public override interfaces.storageservice.db_access_factory AccessFactory()
        {
            try
            {
                IDbAccessFactory tmp = impl.AccessFactory();
                // Unwrapping hands back the reference the bridge already carries and skips the
                // name-service lookup. For example, a factory obtained from another cache manager
                // is passed on as the same remote object.
                if (tmp is no.fast.dsinterfaces.storageservice.DbAccessFactoryStubBridge)
                {
                    no.fast.dsinterfaces.storageservice.DbAccessFactoryStubBridge sbr = (no.fast.dsinterfaces.storageservice.DbAccessFactoryStubBridge)tmp;
                    // it is a storageservice.DbAccessFactory stubbridge. Get CORBA object it is carrying.
                    return sbr.GetCorbaStub();
                }
                else
                {
                    try
                    {
                        no.fast.middleware.AbstractServantHandle m = ((no.fast.dsinterfaces.storageservice.AbstractDbAccessFactoryServant)tmp).GetServantHandle();
                        CORBA.Object co = no.fast.middleware.Middleware.GetNameService().GetObject(m);
                        return interfaces.storageservice.db_access_factoryHelper.Narrow(co);
                    }
                    catch (no.fast.middleware.ServantNotActiveException e)
                    {
                        // Only an inactive servant is converted, into a middleware.SystemException
                        // that the outer catch rethrows.
                        throw new no.fast.middleware.SystemException("Servant not active", e);
                    }
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

    }
}
