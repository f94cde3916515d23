/*
 * Owns the POA-facing half of a processor_server servant: it keeps the application servant and a
 * ProcessorServerImplBridge built around it, and GetPOAServant hands that bridge to the POA for
 * dispatch.
 */
using System;
using PortableServer;
using no.fast.middleware;

namespace no.fast.dsinterfaces.documentprocessing
{
    public class ProcessorServerServantHandle : AbstractServantHandle
    {

        private ProcessorServerImplBridge bridge;
        private AbstractProcessorServerServant servant;
        private static String versionNumber = "1.1";
        private static String interfaceName = "processor_server";

        public ProcessorServerServantHandle(
            String type,
            String version,
            AbstractProcessorServerServant servant) : base(type, version)
        {

            this.servant = servant;
            bridge = new ProcessorServerImplBridge(this.servant);
        }

        public override Servant GetPOAServant()
        {
            return bridge;
        }

        public AbstractProcessorServerServant GetProcessorServer()
        {
            return servant;
        }

        public static ProcessorServerServantHandle Create(AbstractProcessorServerServant servant)
        {
            ProcessorServerServantHandle h = new ProcessorServerServantHandle(interfaceName, versionNumber, servant);
            // The servant is given its handle so it can later be turned back into a CORBA
            // reference, as ProcserverHandlerStubBridge does through GetServantHandle.
            servant.SetServantHandle(h);
            return h;
        }
    }
}
