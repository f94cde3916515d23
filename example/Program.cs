using System;
using no.fast.middleware;
using no.fast.dsinterfaces.core;

// Publishes an fds_component servant under a name, reaches it through its factory and calls it.
class HostnameServant : AbstractFdsComponentServant
{
	public override string GetHostname()
	{
		return Environment.MachineName;
	}
}

class Program
{
	static void Main(string[] args)
	{
		Middleware.Initialize(args);
		FdsComponentServantHandle handle = FdsComponentServantHandle.Create(new HostnameServant());
		handle.Activate();
		handle.Bind("example/component");
		Middleware.Activate();

		IFdsComponent component = FdsComponentFactory.CreateFdsComponent("example/component");
		Console.WriteLine("available: " + component.IsAvailable());
		Console.WriteLine("hostname: " + component.GetHostname());
	}
}
