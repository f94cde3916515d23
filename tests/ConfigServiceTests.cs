/*
 * Checks the config service and its change callback through client proxies. Each test builds a
 * servant, publishes it under the instance prefix plus its own suffix, and calls it through the
 * proxy that the matching factory makes from that name. Answers are compared either with the
 * servant's own values or with results worked out by hand from the servant's simple rules. The
 * cluster "missing" checks that ConfigException crosses the call with the same text in both
 * GetMessage and Message.
 */
using System.Collections.Generic;
using no.fast.dsinterfaces.configservice;
using no.fast.messages.configservice;
using Xunit;
using Config = no.fast.messages.configservice.ConfigserviceMessageFactory;

namespace dsmodeldotnet.Tests
{
	public class ConfigServiceTests
	{
		class ConfigServant : AbstractConfigServant
		{
			public readonly List<string> Deleted = new List<string>();

			/// <summary>
			/// Only the cluster "missing" throws, with the message "no cluster " plus the name.
			/// That gives "no cluster missing", which is what the tests expect.
			/// </summary>
			static void Check(string cluster)
			{
				if (cluster == "missing")
					throw new ConfigException("no cluster " + cluster);
			}

			public override IHost GetContentDistributor() { return Config.CreateHost("distributor", 16100); }

			public override IHost GetClusterSearchDispatcher(string cluster)
			{
				Check(cluster);
				return Config.CreateHost("qrserver-" + cluster, 15100);
			}

			public override IStringSequence GetCollectionList() { return Config.CreateStringSequence(MessagesTests.List("news", "web")); }
			public override IStringSequence GetClusters() { return Config.CreateStringSequence(MessagesTests.List("c1")); }

			public override IStringSequence GetClusterCollections(string cluster)
			{
				Check(cluster);
				return Config.CreateStringSequence(MessagesTests.List(cluster + "-news"));
			}

			public override string GetCollectionCluster(string collection) { return "cluster-" + collection; }
			/// <summary>
			/// Returns the length of the name, so the result shows the argument arrived: "abcd"
			/// gives 4.
			/// </summary>
			public override int GetNumberOfColumns(string cluster) { return cluster.Length; }

			public override IHostSequence GetActiveModuleList(string moduleType)
			{
				// Builds two hosts from the module type with 1 and 2 appended, on ports 1 and 2,
				// so the answer depends on the argument.
				return Config.CreateHostSequence(MessagesTests.List(Config.CreateHost(moduleType + "1", 1), Config.CreateHost(moduleType + "2", 2)));
			}

			public override void CollectionDeleted(string collection) { Deleted.Add(collection); }

			public override int GetNumClusterColumnRows(string cluster, int column)
			{
				Check(cluster);
				// Returns column times 10, so column 3 gives the 30 that the test expects.
				return column * 10;
			}

			public override IHost GetLogServer() { return Config.CreateHost("logserver", 16010); }
		}

		class Callback : AbstractConfigCallbackServant
		{
			public readonly List<string> Log = new List<string>();
			public override void CollectionChanged(string collection) { Log.Add("changed " + collection); }
			public override void ClustersChanged() { Log.Add("clusters changed"); }
		}

		/// <summary>
		/// Prefix for this instance. The two tests append /config and /callback to it, so their
		/// names do not clash.
		/// </summary>
		private readonly string name = TestOrb.NewName("config/");

		public ConfigServiceTests()
		{
			TestOrb.Start();
		}

		[Fact]
		public void ConfigQueriesReturnTheServantsAnswers()
		{
			ConfigServant servant = new ConfigServant();
			ConfigServantHandle handle = ConfigServantHandle.Create(servant);
			TestOrb.Publish(handle, name + "/config");
			// The proxy is made from the name just published, so Publish comes first.
			IConfig config = ConfigFactory.CreateConfig(name + "/config");

			Assert.Equal(Msg.Describe(servant.GetContentDistributor()), Msg.Describe(config.GetContentDistributor()));
			Assert.Equal(Msg.Describe(servant.GetLogServer()), Msg.Describe(config.GetLogServer()));
			Assert.Equal(Msg.Describe(servant.GetClusterSearchDispatcher("c1")), Msg.Describe(config.GetClusterSearchDispatcher("c1")));
			Assert.Equal(Msg.Describe(servant.GetActiveModuleList("indexer")), Msg.Describe(config.GetActiveModuleList("indexer")));
			Assert.Equal(Msg.Describe(servant.GetCollectionList()), Msg.Describe(config.GetCollectionList()));
			Assert.Equal(Msg.Describe(servant.GetClusters()), Msg.Describe(config.GetClusters()));
			Assert.Equal(Msg.Describe(servant.GetClusterCollections("c1")), Msg.Describe(config.GetClusterCollections("c1")));
			// Plain string and int answers are checked against values worked out by hand from the
			// servant's rules above.
			Assert.Equal("cluster-news", config.GetCollectionCluster("news"));
			Assert.Equal(4, config.GetNumberOfColumns("abcd"));
			Assert.Equal(30, config.GetNumClusterColumnRows("c1", 3));
			config.CollectionDeleted("old");
			// CollectionDeleted returns nothing, so the only sign that it arrived is the servant's
			// list.
			Assert.Equal(new[] { "old" }, servant.Deleted);

			// Each of the three operations that call Check raises the same exception across the
			// call.
			ConfigException thrown = Assert.Throws<ConfigException>(() => config.GetClusterSearchDispatcher("missing"));
			Assert.Equal("no cluster missing", thrown.GetMessage());
			// The text is the same through GetMessage and through the standard Message property.
			Assert.Equal("no cluster missing", thrown.Message);
			Assert.Equal("no cluster missing", Assert.Throws<ConfigException>(() => config.GetClusterCollections("missing")).GetMessage());
			Assert.Equal("no cluster missing", Assert.Throws<ConfigException>(() => config.GetNumClusterColumnRows("missing", 1)).GetMessage());
		}

		[Fact]
		public void ConfigCallbackReceivesChangeNotifications()
		{
			Callback servant = new Callback();
			ConfigCallbackServantHandle handle = ConfigCallbackServantHandle.Create(servant);
			TestOrb.Publish(handle, name + "/callback");
			IConfigCallback callback = ConfigCallbackFactory.CreateConfigCallback(name + "/callback");
			callback.CollectionChanged("news");
			callback.ClustersChanged();
			// Notifications arrive in the order they were sent, with one log entry each.
			Assert.Equal(new[] { "changed news", "clusters changed" }, servant.Log);
		}
	}
}
