/*
 * Looks up a procserver_handler by component name. The name, the interface name
 * "procserver_handler" and version "1.1" form the ServantName resolved through the middleware name
 * service. The reference is then narrowed and wrapped in a ProcserverHandlerStubBridge, so callers
 * work with IProcserverHandler.
 */
using System;
using no.fast.middleware;

namespace no.fast.dsinterfaces.documentprocessing
{
    public class ProcserverHandlerFactory
    {
        private static String versionNumber = "1.1";
        private static String interfaceName = "procserver_handler";

        public static IProcserverHandler CreateProcserverHandler(String name)
        {
            ServantName servantName = new ServantName(name, interfaceName, versionNumber);
            try
            {
                INameservice ns = Middleware.GetNameService();
                interfaces.documentprocessing.procserver_handler handler_ref = interfaces.documentprocessing.procserver_handlerHelper.Narrow(ns.Resolve(servantName));
                // A null result from Narrow is reported as a ResolveException that names the
                // component.
                if (handler_ref == null) 
                    throw new ResolveException("Can't narrow reference to type procserver_handler from component " + name + "(or it was nil)");
                return new ProcserverHandlerStubBridge(handler_ref);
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
