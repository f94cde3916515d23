/*
 * Pairs an application procserver_handler servant with the ProcserverHandlerImplBridge that the
 * POA dispatches to; GetPOAServant returns that bridge.
 */
using System;
using PortableServer;
using no.fast.middleware;

namespace no.fast.dsinterfaces.documentprocessing
{
    public class ProcserverHandlerServantHandle : AbstractServantHandle
    {

        private ProcserverHandlerImplBridge bridge;
        private AbstractProcserverHandlerServant servant;
        private static String versionNumber = "1.1";
        private static String interfaceName = "procserver_handler";

        public ProcserverHandlerServantHandle(
            String type,
            String version,
            AbstractProcserverHandlerServant servant) : base(type, version)
        {

            this.servant = servant;
            bridge = new ProcserverHandlerImplBridge(this.servant);
        }

        public override Servant GetPOAServant()
        {
            return bridge;
        }

        public AbstractProcserverHandlerServant GetProcserverHandler()
        {
            return servant;
        }

        public static ProcserverHandlerServantHandle Create(AbstractProcserverHandlerServant servant)
        {
            // Create passes the fixed interface name and version "1.1" to the base handle. It then
            // stores the handle in the servant so the servant can later be mapped to a CORBA
            // reference.
            ProcserverHandlerServantHandle h = new ProcserverHandlerServantHandle(interfaceName, versionNumber, servant);
            servant.SetServantHandle(h);
            return h;
        }
    }
}
