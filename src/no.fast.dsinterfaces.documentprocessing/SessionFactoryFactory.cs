/*
 * Looks up a session_factory by component name. The name, the interface name "session_factory" and
 * version "1.1" form the ServantName resolved through the middleware name service. The reference
 * is then narrowed and wrapped in a SessionFactoryStubBridge, so callers work with
 * ISessionFactory.
 */
using System;
using no.fast.middleware;

namespace no.fast.dsinterfaces.documentprocessing 
{
    public class SessionFactoryFactory 
    {
        private static String versionNumber = "1.1";
        private static String interfaceName = "session_factory";

        public static ISessionFactory CreateSessionFactory(String name) 
        {
            ServantName servantName = new ServantName(name, interfaceName, versionNumber);
            try 
            {
                INameservice ns = Middleware.GetNameService();
                interfaces.documentprocessing.session_factory ref_ = interfaces.documentprocessing.session_factoryHelper.Narrow(ns.Resolve(servantName));
                // A null result from Narrow is reported as a ResolveException that names the
                // component.
                if (ref_ == null)
                    throw new ResolveException("Can't narrow reference to type session_factory from component " + name + "(or it was nil)");
                return new SessionFactoryStubBridge(ref_);
            }
            catch (CORBA.BAD_PARAM ex) 
            {
                // BAD_PARAM and OBJECT_NOT_EXIST from the lookup or the narrow share the same
                // name-service message.
                throw new ResolveException("Unable to contact name service when trying to resolve " + name, ex);
            }
            catch (CORBA.OBJECT_NOT_EXIST ne) 
            {
                throw new ResolveException("Unable to contact name service when trying to resolve " + name, ne);
            }
        }
    }
}
