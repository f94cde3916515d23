/*
 * Pairs an application session_factory servant with the SessionFactoryImplBridge that the POA
 * dispatches to. Create passes the fixed interface name and version "1.1" to the base handle and
 * stores the handle in the servant. That lets the servant later be mapped back to a CORBA
 * reference through the name service.
 */
namespace no.fast.dsinterfaces.documentprocessing
{
    using System;
    using PortableServer;
    using no.fast.middleware;
    using no.fast.messages.documentmessages;

    public class SessionFactoryServantHandle : AbstractServantHandle
    {
        private SessionFactoryImplBridge bridge;
        private AbstractSessionFactoryServant servant;
        private static String versionNumber = "1.1";
        private static String interfaceName = "session_factory";

        public SessionFactoryServantHandle(
            String type,
            String version,
            AbstractSessionFactoryServant servant) : base(type, version)
        {

            this.servant = servant;
            bridge = new SessionFactoryImplBridge(this.servant);
        }

        public override Servant GetPOAServant()
        {
            // The POA dispatches requests to this bridge, not to the application servant directly.
            return bridge;
        }

        public AbstractSessionFactoryServant GetSessionFactory()
        {
            return servant;
        }

        public static SessionFactoryServantHandle Create(AbstractSessionFactoryServant servant)
        {
            SessionFactoryServantHandle h = new SessionFactoryServantHandle(interfaceName, versionNumber, servant);
            servant.SetServantHandle(h);
            return h;
        }


    }
}
