/*
 * Looks up a session by component name. The name, the interface name "session" and version "1.1"
 * form the ServantName resolved through the middleware name service. The reference is then
 * narrowed and wrapped in a SessionStubBridge, so callers work with ISession.
 */
using System;
using no.fast.middleware;

namespace no.fast.dsinterfaces.documentprocessing
{
    public class SessionFactory
    {
        private static String versionNumber = "1.1";
        private static String interfaceName = "session";

        public static ISession CreateSession(String name)
        {
            ServantName servantName = new ServantName(name, interfaceName, versionNumber);
            try
            {
                INameservice ns = Middleware.GetNameService();
                interfaces.documentprocessing.session session_ref = interfaces.documentprocessing.sessionHelper.Narrow(ns.Resolve(servantName));
                // A null result from Narrow is reported as a ResolveException that names the
                // component.
                if (session_ref == null) 
                    throw new ResolveException("Can't narrow reference to type session from component " + name + "(or it was nil)");
                return new SessionStubBridge(session_ref);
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
