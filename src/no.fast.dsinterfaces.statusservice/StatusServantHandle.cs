/*
 * Pairs a local status servant with a StatusImplBridge that the POA receives in its place; Create
 * labels the handle with the status interface name and version and registers it on the servant,
 * which has to happen before the servant's GetServantHandle is called.
 */
using System;
using no.fast.middleware;
using PortableServer;


namespace no.fast.dsinterfaces.statusservice
{

	public class StatusServantHandle:AbstractServantHandle
	{

		private StatusImplBridge bridge;
		private AbstractStatusServant servant;

		private static String versionNumber = "1.1";
		private static String interfaceName = "status";

		public StatusServantHandle (String type, String version, AbstractStatusServant servant) : base(type, version)
		{
			this.servant = servant;
			this.bridge = new StatusImplBridge(this.servant);
		}


		public override Servant GetPOAServant ()
		{
			return bridge;
		}

		public AbstractStatusServant GetStatus()
		{
			return servant;
		}

		public static StatusServantHandle Create(AbstractStatusServant servant)
		{
			StatusServantHandle handle = new StatusServantHandle(interfaceName, versionNumber, servant);
			servant.SetServantHandle(handle);
			return handle;
		}
	}
}
