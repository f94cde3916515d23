namespace no.fast.dsinterfaces.documentprocessing
{
	using no.fast.middleware;
	using PortableServer;

	/// <summary>
	/// This class is the ServantHandle for the ContentCallback service. An instance
	/// of this must be made, and either have the servant registered in the
	/// middleware service, or call a factory constructor.
	/// </summary>
	public class ContentCallbackServantHandle : AbstractServantHandle
	{
		private static string versionNumber = "1.1";
		private static string interfaceName = "content_callback";

		/// <summary> Constructor. Sets the interface name and version number</summary>
		public ContentCallbackServantHandle(string type, string version,AbstractContentCallbackServant servant) : base(type, version)
		{
			// The bridge is made once in the constructor, so GetPOAServant returns the same object
			// each time for this handle.
			this.servant = servant;
			this.bridge = new ContentCallbackImplBridge(this.servant);
		}

		/// <summary> Implements the method in ServantHandle</summary>
		public override Servant GetPOAServant()
		{
			return bridge;
		}

		/// <summary> Accessor function for the servant</summary>
		public AbstractContentCallbackServant GetContentCallback()
		{
			return servant;
		}

		/// <summary>Convenience method used by the servant to create a new servant (this)
		/// with default operations.
		/// </summary>
		public static ContentCallbackServantHandle Create(AbstractContentCallbackServant servant)
		{
			ContentCallbackServantHandle sh = new ContentCallbackServantHandle(interfaceName, versionNumber, servant);
			// This points the servant back at this handle. A handle made only through the
			// constructor leaves the servant's GetServantHandle throwing NoServantHandleException,
			// unless it is set separately.
			servant.SetServantHandle(sh);
			return sh;
		}

		private ContentCallbackImplBridge bridge;
		private AbstractContentCallbackServant servant;
	}
}
