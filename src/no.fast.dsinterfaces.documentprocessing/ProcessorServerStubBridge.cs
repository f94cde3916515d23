/*
 * Client-side IProcessorServer backed by a remote processor_server stub. Each batch is packed to
 * bytes with Packer and sent through the stub. The IDL system_resource_error is turned back into
 * SystemResourceError with the same message, and other CORBA system exceptions become a middleware
 * SystemException. Together with ProcessorServerImplBridge this carries a SystemResourceError
 * across the wire in both directions. GetCorbaStub exposes the raw reference so other bridges can
 * pass it on instead of wrapping it again.
 */
using System;
using no.fast.messages.documentmessages;
using no.fast.middleware;
using interfaces.documentprocessing;


namespace no.fast.dsinterfaces.documentprocessing
{

    public class ProcessorServerStubBridge : IProcessorServer
    {

        private interfaces.documentprocessing.processor_server stub;
        public Boolean IsAvailable()
        {
            Boolean status = false;
            try
            {
                // Any exception from the existence check, not only a negative answer, makes the
                // result false.
                if (!GetCorbaStub().NonExistent_()) status = true;
            }
            catch (Exception)
            {
            }
            return status;
        }

        public ProcessorServerStubBridge(interfaces.documentprocessing.processor_server stub)
        {
            this.stub = stub;
        }

        public interfaces.documentprocessing.processor_server GetCorbaStub()
        {
            return stub;
        }

        public void AddDocuments(IDocumentBatch Documents)
        {
            try
            {
                stub.AddDocuments(Packer.Instance.Pack(Documents));
            }
            catch (interfaces.documentprocessing.system_resource_error ex) 
            {
                // When the server side is a ProcessorServerImplBridge, What holds the text that
                // bridge took from GetWhat there.
                throw new SystemResourceError(ex.What);
            }
            catch (CORBA.SystemException ex)
            {
                throw new no.fast.middleware.SystemException("", ex);
            }
        }

        public void UpdateDocuments(IDocumentBatch Documents)
        {
            try
            {
                stub.UpdateDocuments(Packer.Instance.Pack(Documents));
            }
            catch (interfaces.documentprocessing.system_resource_error ex) 
            {
                throw new SystemResourceError(ex.What);
            }
            catch (CORBA.SystemException ex)
            {
                throw new no.fast.middleware.SystemException("", ex);
            }
        }

        public void RemoveDocuments(IDocumentIdBatch DocIds)
        {
            try
            {
                stub.RemoveDocuments(Packer.Instance.Pack(DocIds));
            }
            catch (interfaces.documentprocessing.system_resource_error ex) 
            {
                throw new SystemResourceError(ex.What);
            }
            catch (CORBA.SystemException ex)
            {
                throw new no.fast.middleware.SystemException("", ex);
            }
        }
    }
}
