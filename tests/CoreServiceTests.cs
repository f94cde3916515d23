/*
 * Checks the life cycle of a published component: reaching it by name, its availability before and
 * after deactivation, how a servant failure arrives, and how names bind and unbind in the naming
 * tree.
 */
using no.fast.dsinterfaces.core;
using no.fast.middleware;
using Xunit;

namespace dsmodeldotnet.Tests
{
	public class CoreServiceTests
	{
		class Component : AbstractFdsComponentServant
		{
			public bool Broken;

			public override string GetHostname()
			{
				if (Broken)
					throw new System.InvalidOperationException("broken");
				return "host-1";
			}
		}

		public CoreServiceTests()
		{
			TestOrb.Start();
		}

		[Fact]
		public void ServantPublishedByNameIsReachedThroughItsFactory()
		{
			string name = TestOrb.NewName("core/component");
			Component servant = new Component();
			FdsComponentServantHandle handle = FdsComponentServantHandle.Create(servant);
			TestOrb.Publish(handle, name);

			IFdsComponent component = FdsComponentFactory.CreateFdsComponent(name);
			// The factory returns a stub bridge, not the servant object itself.
			Assert.IsType<FdsComponentStubBridge>(component);
			Assert.Equal("host-1", component.GetHostname());
			Assert.True(component.IsAvailable());
			servant.Broken = true;
			// An InvalidOperationException in the servant arrives as SystemException, not as its
			// own type.
			Assert.Throws<SystemException>(() => component.GetHostname());
			handle.Deactivate();
			// After deactivation, IsAvailable is false and calls fail instead of reaching the
			// servant.
			Assert.False(component.IsAvailable());
			Assert.Throws<SystemException>(() => component.GetHostname());
		}

		[Fact]
		public void BindingFollowsTheNamingTree()
		{
			string name = TestOrb.NewName("core/bound");
			FdsComponentServantHandle first = FdsComponentServantHandle.Create(new Component());
			FdsComponentServantHandle second = FdsComponentServantHandle.Create(new Component());
			first.Activate();
			second.Activate();
			// Bind needs an active servant, so a handle that was never activated is refused.
			Assert.Throws<ServantNotActiveException>(() => FdsComponentServantHandle.Create(new Component()).Bind(name));
			Assert.False(first.IsBound());
			first.Bind(name);
			Assert.True(first.IsBound());
			// A name holds only one binding, so a second bind fails while the first is still
			// there.
			Assert.Throws<AlreadyBoundException>(() => second.Bind(name));

			first.Deactivate();
			// Deactivating the first handle frees its name, so the second handle can bind it.
			second.Bind(name);
			Assert.Equal("host-1", FdsComponentFactory.CreateFdsComponent(name).GetHostname());
			second.Unbind();
			Assert.False(second.IsBound());
			// Unbinding a second time does not throw.
			second.Unbind();
			Assert.False(second.IsBound());
			// Once the name is unbound, the factory fails at the lookup, before any call is made.
			Assert.Throws<ResolveException>(() => FdsComponentFactory.CreateFdsComponent(name));
		}
	}
}
