/*
 * Checks the document processing interfaces through client proxies. A session factory hands out
 * sessions that take document batches, a client's content callback receives progress notices, and
 * a processor server is reached both through a handler registration and by name. Servants record
 * each call as text built with Msg.Describe. Chosen batch ids make them throw, so each user
 * exception is seen arriving with its text. The constructor publishes the factory and activates
 * the callback before any test runs, so every test can pass the callback as an object reference.
 */
using System.Collections.Generic;
using System.Linq;
using no.fast.dsinterfaces.documentprocessing;
using no.fast.messages.documentmessages;
using Xunit;
using Doc = no.fast.messages.documentmessages.DocumentmessagesMessageFactory;

namespace dsmodeldotnet.Tests
{
	public class DocumentProcessingTests
	{
		/// <summary>
		/// Records each progress notice with its batch id and described status. The test compares
		/// the list in call order.
		/// </summary>
		internal class Callback : AbstractContentCallbackServant
		{
			public readonly List<string> Log = new List<string>();

			public override void ReceivedByProcessingEngine(string batchId) { Log.Add("received by processing " + batchId); }

			public override void CompletedByProcessingEngine(string batchId, IStatusUpdate status)
			{
				Log.Add("completed by processing " + batchId + " " + Msg.Describe(status));
			}

			public override void ReceivedByIndexingEngine(string batchId) { Log.Add("received by indexing " + batchId); }

			public override void PersistedByIndexingEngine(string batchId, IStatusUpdate status)
			{
				Log.Add("persisted by indexing " + batchId + " " + Msg.Describe(status));
			}
		}

		class Session : AbstractSessionServant
		{
			public readonly List<string> Log = new List<string>();

			/// <summary>
			/// Picks a failure by batch id: "config", "busy" and "format" each map to one
			/// exception, and any other id passes. Only AddDocuments calls it.
			/// </summary>
			void Check(string batchId)
			{
				if (batchId == "config") throw new ConfigurationError("bad config");
				if (batchId == "busy") throw new ServiceUnavailable("busy");
				if (batchId == "format") throw new BatchFormatError("bad format");
			}

			public override void AddDocuments(IDocumentBatch documents)
			{
				Check(documents.GetBatchId());
				Log.Add("add " + Msg.Describe(documents));
			}

			public override void UpdateDocuments(IDocumentBatch documents) { Log.Add("update " + Msg.Describe(documents)); }

			public override void RemoveDocuments(IDocumentIdBatch docIds) { Log.Add("remove " + Msg.Describe(docIds)); }

			public override string GetSessionId() { return "session-1"; }
		}

		class Factory : AbstractSessionFactoryServant
		{
			public IContentCallback Callback;
			public IContentCallbackOptions Options;
			public int Priority;
			public readonly Session Session = new Session();
			public readonly List<string> Destroyed = new List<string>();

			/// <summary>
			/// Keeps the three arguments so the tests can read back what the client passed. Every
			/// call activates the one shared Session and returns it, so calls on the returned
			/// session land in factory.Session.Log.
			/// </summary>
			public override ISession CreateSession(IContentCallback callback, IContentCallbackOptions options, int priority)
			{
				Callback = callback;
				Options = options;
				Priority = priority;
				SessionServantHandle.Create(Session).Activate();
				return Session;
			}

			public override void DestroySession(string id) { Destroyed.Add(id); }
		}

		class ProcessorServer : AbstractProcessorServerServant
		{
			public readonly List<string> Log = new List<string>();

			public override void AddDocuments(IDocumentBatch documents)
			{
				// Batch id "full" throws SystemResourceError before the log line, so a failed add
				// leaves no entry.
				if (documents.GetBatchId() == "full")
					throw new SystemResourceError("disk full");
				Log.Add("add " + Msg.Describe(documents));
			}

			public override void UpdateDocuments(IDocumentBatch documents) { Log.Add("update " + Msg.Describe(documents)); }

			public override void RemoveDocuments(IDocumentIdBatch docIds) { Log.Add("remove " + Msg.Describe(docIds)); }
		}

		class Handler : AbstractProcserverHandlerServant
		{
			public IProcessorServer Server;
			public readonly List<string> Log = new List<string>();

			/// <summary>
			/// Keeps the server reference it was given, so the test can call the server through the
			/// handler's copy.
			/// </summary>
			public override void RegisterProcserver(IProcessorServer server, string name, int priority)
			{
				Server = server;
				Log.Add("register " + name + " " + priority);
			}

			public override void Available(string name) { Log.Add("available " + name); }

			public override void FlushPipelines() { Log.Add("flush"); }
		}

		private readonly string name = TestOrb.NewName("docproc/");
		private readonly Factory factory = new Factory();
		private readonly Callback callback = new Callback();
		/// <summary>
		/// The four flags are taken as given; the test only checks that the factory receives equal
		/// options.
		/// </summary>
		private readonly IContentCallbackOptions options = Doc.CreateContentCallbackOptions(true, false, true, false);
		/// <summary>
		/// A one-id batch that the tests use for their remove calls.
		/// </summary>
		private readonly IDocumentIdBatch ids = Doc.CreateDocumentIdBatch("ids", MessagesTests.List(Doc.CreateDocumentId("d1", "col")));

		public DocumentProcessingTests()
		{
			TestOrb.Start();
			SessionFactoryServantHandle handle = SessionFactoryServantHandle.Create(factory);
			TestOrb.Publish(handle, name + "/factory");
			// The callback is only activated and not bound to a name, because clients receive it
			// as an argument.
			ContentCallbackServantHandle.Create(callback).Activate();
		}

		[Fact]
		public void SessionFeedsDocumentsToTheSessionServant()
		{
			// Priority 4 and the options travel to the factory servant and are checked below.
			ISession session = SessionFactoryFactory.CreateSessionFactory(name + "/factory").CreateSession(callback, options, 4);
			IDocumentBatch batch = MessagesTests.DocumentBatch();
			session.AddDocuments(batch);
			session.UpdateDocuments(batch);
			session.RemoveDocuments(ids);
			Assert.Equal(new[] { "add " + Msg.Describe(batch), "update " + Msg.Describe(batch), "remove " + Msg.Describe(ids) },
				factory.Session.Log);
			Assert.Equal("session-1", session.GetSessionId());
			Assert.Equal(4, factory.Priority);
			Assert.Equal(Msg.Describe(options), Msg.Describe(factory.Options));
			// A second proxy made from the same name reaches the same factory servant.
			SessionFactoryFactory.CreateSessionFactory(name + "/factory").DestroySession("session-1");
			Assert.Equal(new[] { "session-1" }, factory.Destroyed);

			// Each chosen batch id brings its own exception type, and GetWhat returns its text.
			Assert.Equal("bad config", Assert.Throws<ConfigurationError>(() => session.AddDocuments(Doc.CreateDocumentBatch("config"))).GetWhat());
			Assert.Equal("busy", Assert.Throws<ServiceUnavailable>(() => session.AddDocuments(Doc.CreateDocumentBatch("busy"))).GetWhat());
			Assert.Equal("bad format", Assert.Throws<BatchFormatError>(() => session.AddDocuments(Doc.CreateDocumentBatch("format"))).GetWhat());
		}

		[Fact]
		public void ProgressReachesTheClientsCallback()
		{
			// The session is made only for its side effect: the factory keeps the callback
			// reference it was given.
			SessionFactoryFactory.CreateSessionFactory(name + "/factory").CreateSession(callback, options, 1);
			IStatusUpdate status = Doc.CreateStatusUpdate(false, "failed",
				MessagesTests.List(Doc.CreateDocumentError(Doc.CreateDocumentId("d1", "col"), "module", "broken")));
			// These calls go through the reference that the factory servant received, not through
			// the test's own object, and they still reach callback.Log.
			factory.Callback.ReceivedByProcessingEngine("b1");
			factory.Callback.CompletedByProcessingEngine("b1", status);
			factory.Callback.ReceivedByIndexingEngine("b1");
			factory.Callback.PersistedByIndexingEngine("b1", status);
			Assert.Equal(new[] { "received by processing b1", "completed by processing b1 " + Msg.Describe(status),
				"received by indexing b1", "persisted by indexing b1 " + Msg.Describe(status) }, callback.Log);
		}

		[Fact]
		public void RegisteredProcessorServerIsReachedByTheHandlerAndByName()
		{
			Handler handler = new Handler();
			ProcserverHandlerServantHandle handlerHandle = ProcserverHandlerServantHandle.Create(handler);
			TestOrb.Publish(handlerHandle, name + "/handler");
			ProcessorServer server = new ProcessorServer();
			ProcessorServerServantHandle serverHandle = ProcessorServerServantHandle.Create(server);
			TestOrb.Publish(serverHandle, name + "/server");

			IProcserverHandler remote = ProcserverHandlerFactory.CreateProcserverHandler(name + "/handler");
			// Passes the local servant, which the handler receives in its Server field.
			remote.RegisterProcserver(server, "ps1", 2);
			remote.Available("ps1");
			remote.FlushPipelines();
			Assert.Equal(new[] { "register ps1 2", "available ps1", "flush" }, handler.Log);

			IDocumentBatch batch = MessagesTests.DocumentBatch();
			// Runs the same calls through the reference the handler received and through a proxy
			// made by name. Both reach one servant.
			foreach (IProcessorServer target in new[] { handler.Server, ProcessorServerFactory.CreateProcessorServer(name + "/server") })
			{
				Assert.True(target.IsAvailable());
				target.AddDocuments(batch);
				target.UpdateDocuments(batch);
				target.RemoveDocuments(ids);
				// The failed add is not logged, so each target adds only its three successful
				// calls.
				Assert.Equal("disk full", Assert.Throws<SystemResourceError>(() => target.AddDocuments(Doc.CreateDocumentBatch("full"))).GetWhat());
			}
			string[] calls = { "add " + Msg.Describe(batch), "update " + Msg.Describe(batch), "remove " + Msg.Describe(ids) };
			// Two targets, each making the same three logged calls in the same order, give the
			// list twice.
			Assert.Equal(new List<string>(calls).Concat(calls), server.Log);
		}
	}
}
