/*
 * Ties a local configuration servant to the middleware: Create builds a handle with the
 * configuration interface name and version, then stores the handle back in the servant so that its
 * GetServantHandle stops throwing. The POA gets only the ConfigurationImplBridge made in the
 * constructor, which forwards incoming calls to the servant, while GetConfiguration returns the
 * servant itself.
 */
using System;
using no.fast.middleware;
using PortableServer;


namespace no.fast.dsinterfaces.statusservice
{

	public class ConfigurationServantHandle:AbstractServantHandle
	{

		private ConfigurationImplBridge bridge;
		private AbstractConfigurationServant servant;

		private static String versionNumber = "1.1";
		private static String interfaceName = "configuration";

		public ConfigurationServantHandle (String type, String version, AbstractConfigurationServant servant) : base(type, version)
		{
			this.servant = servant;
			this.bridge = new ConfigurationImplBridge(this.servant);
		}

		public override Servant GetPOAServant ()
		{
			return bridge;
		}

		public AbstractConfigurationServant GetConfiguration()
		{
			return servant;
		}

		public static ConfigurationServantHandle Create(AbstractConfigurationServant servant)
		{
			ConfigurationServantHandle handle = new ConfigurationServantHandle(interfaceName, versionNumber, servant);
			servant.SetServantHandle(handle);
			return handle;
		}
	}
}
