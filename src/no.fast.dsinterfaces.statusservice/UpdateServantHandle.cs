/*
 * Exposes an AbstractUpdateServant to the middleware under the interface name "update" and version
 * "1.1". The constructor wraps the servant in an UpdateImplBridge, and GetPOAServant returns that
 * bridge to the POA. Create also passes the new handle to the servant's SetServantHandle, so the
 * servant and the handle refer to each other.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.statusservice
{
    public class UpdateServantHandle : AbstractServantHandle
    {
        static private string versionNumber = "1.1";
        // Interface name for commons use
        static private string interfaceName = "update";

        UpdateImplBridge bridge;
        AbstractUpdateServant servant;

        public UpdateServantHandle(string type, string version, AbstractUpdateServant servant)
            : base(type, version)
        {
            this.servant = servant;
            // The bridge is built once here, so every GetPOAServant call returns the same instance
            // for this handle.
            this.bridge = new UpdateImplBridge(this.servant);
        }

        public override PortableServer.Servant GetPOAServant()
        {
            return this.bridge;
        }

        public AbstractUpdateServant GetUpdate()
        {
            return servant;
        }

        /// <summary>
        /// Creates a UpdateServantHandle.
        /// </summary>
        static public UpdateServantHandle Create(AbstractUpdateServant servant)
        {
            // Calling the public constructor directly skips SetServantHandle. Create is the path
            // that links the handle in both directions.
            UpdateServantHandle h = new UpdateServantHandle(
                interfaceName, versionNumber, servant);
            servant.SetServantHandle(h);
            return h;
        }
    }
}
