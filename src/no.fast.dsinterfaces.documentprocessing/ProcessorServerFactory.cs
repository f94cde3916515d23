/*
 * Looks up a processor_server by component name. The name, the interface name "processor_server"
 * and version "1.1" form the ServantName resolved through the middleware name service. The
 * reference is then narrowed to processor_server and wrapped in a ProcessorServerStubBridge, so
 * callers work with IProcessorServer.
 */
using System;
using no.fast.middleware;

namespace no.fast.dsinterfaces.documentprocessing
{
    public class ProcessorServerFactory
    {
        private static String versionNumber = "1.1";
        private static String interfaceName = "processor_server";

        public static IProcessorServer CreateProcessorServer(String name)
        {
            ServantName servantName = new ServantName(name, interfaceName, versionNumber);
            try
            {
                INameservice ns = Middleware.GetNameService();
                interfaces.documentprocessing.processor_server proc_server_ref = interfaces.documentprocessing.processor_serverHelper.Narrow(ns.Resolve(servantName));
                // A null result from Narrow is reported as a ResolveException that names the
                // component.
                if (proc_server_ref == null) 
                    throw new ResolveException("Can't narrow reference to type processor_server from component " + name + "(or it was nil)");
                return new ProcessorServerStubBridge(proc_server_ref);
            }
            catch (CORBA.BAD_PARAM ex) 
            {
                // BAD_PARAM and OBJECT_NOT_EXIST raised during the lookup or the narrow are both
                // reported with the same name-service message.
                throw new ResolveException("Unable to contact name service when trying to resolve " + name, ex);
            }
            catch (CORBA.OBJECT_NOT_EXIST ne) 
            {
                throw new ResolveException("Unable to contact name service when trying to resolve " + name, ne);
            }
        }
    }
}
