/*
 * Implements ICacheManager on the calling side by forwarding each call to a remote cache_manager
 * stub. IDL exceptions are mapped back to TableExistsError, InternalError and UnknownTableError
 * from their fields. ORB system exceptions become middleware.SystemException with an empty message
 * and the original as inner. AccessFactory wraps the returned remote factory in a
 * DbAccessFactoryStubBridge.
 */
using System;
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public class CacheManagerStubBridge : ICacheManager
    {
        private interfaces.storageservice.cache_manager stub;

        /// <summary>
        /// Returns true only when NonExistent_ answers false. Any exception, including one caused
        /// by a null stub, is swallowed and reported as not available.
        /// </summary>
        public bool IsAvailable()
        {
            bool available = false;
            try
            {
                if (!GetCorbaStub().NonExistent_())
                    available = true;
            }
            catch (Exception)
            {
                // Not available
            }
            return available;
        }

        public CacheManagerStubBridge(interfaces.storageservice.cache_manager stub)
        {
            this.stub = stub;
        }

        public interfaces.storageservice.cache_manager GetCorbaStub()
        {
            return stub;
        }

        public void CreateTable(string Table)
        {
            try
            {
                stub.CreateTable(Table);
            }
            catch (interfaces.storageservice.table_exists_error error)
            {
                // The table name from the IDL exception becomes the local exception's table.
                throw new TableExistsError(error.Table);
            }
            catch (interfaces.storageservice.internal_error error)
            {
                // Error text and traceback are both restored, mirroring
                // CacheManagerImplBridge.CreateTable.
                throw new InternalError(error.Error, error.Traceback);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        public void RemoveTable(string Table)
        {
            try
            {
                stub.RemoveTable(Table);
            }
            catch (interfaces.storageservice.unknown_table_error error)
            {
                throw new UnknownTableError(error.Table);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        public bool HasTable(string Table)
        {
            try
            {
                return stub.HasTable(Table);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// Each call wraps the returned reference in a new DbAccessFactoryStubBridge.
        /// CacheManagerImplBridge.AccessFactory can later unwrap it with GetCorbaStub.
        /// </summary>
        public IDbAccessFactory AccessFactory()
        {
            try
            {
                interfaces.storageservice.db_access_factory TmpRes = stub.AccessFactory();
                return new DbAccessFactoryStubBridge(TmpRes);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }
    }
}
