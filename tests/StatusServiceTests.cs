/*
 * Drives the status, update and configuration interfaces end to end: each test publishes a local
 * servant through TestOrb, obtains a remote reference from the matching factory by name, calls it,
 * and compares what arrives with what the servant builds or logs. Status and Update return
 * messages derived only from their arguments and throw chosen exceptions for reserved batch ids,
 * so exceptions crossing the ORB are tested too. A shared content callback, activated in the
 * constructor, is passed along in registration calls and records what is sent back to it.
 * Comparisons use Msg.Describe text, so a remote result only has to carry equal content.
 */
using System.Collections.Generic;
using no.fast.dsinterfaces.documentprocessing;
using no.fast.dsinterfaces.statusservice;
using no.fast.messages.documentmessages;
using Xunit;
using Doc = no.fast.messages.documentmessages.DocumentmessagesMessageFactory;
using ConfigurationError = no.fast.dsinterfaces.statusservice.ConfigurationError;
using CurrentlyKnownBatchId = no.fast.dsinterfaces.statusservice.CurrentlyKnownBatchId;

namespace dsmodeldotnet.Tests
{
	public class StatusServiceTests
	{
		/// <summary>
		/// Answers status queries with messages built from the arguments alone, so a test can call
		/// the same method locally and remotely and expect equal descriptions.
		/// </summary>
		class Status : AbstractStatusServant
		{
			public IContentCallback Callback;
			public IContentCallbackOptions Options;

			static IDocumentId Id(string id) { return Doc.CreateDocumentId(id, "col"); }

			/// <summary>
			/// The id recovering throws InRecoveryMode; any other id gets a completed batch status
			/// with one document error for that id. GetBatchInfo calls this method, so it throws
			/// for recovering too.
			/// </summary>
			public override IBatchStatus GetBatchStatus(string batchId)
			{
				if (batchId == "recovering")
					throw new InRecoveryMode("recovering");
				return Doc.CreateBatchStatus(BatchStage.completed_by_processing_engine,
					MessagesTests.List(Doc.CreateDocumentError(Id(batchId), "m", "e")));
			}

			public override IBatchInfo GetBatchInfo(string batchId)
			{
				return Doc.CreateBatchInfo(MessagesTests.List(Id(batchId)), GetBatchStatus(batchId));
			}

			public override IDocumentStatus GetDocumentStatus(IDocumentId docId)
			{
				return Doc.CreateDocumentStatus("b-" + docId.GetId(), true, BatchStage.persisted_by_indexing_engine, "msg", "module", 7, docId);
			}

			public override IDocumentStatusBatch GetDocumentStatusBatch(IDocumentIdBatch docIds)
			{
				IDocumentStatusBatch batch = Doc.CreateDocumentStatusBatch();
				foreach (IDocumentId id in docIds.GetDocIds())
					batch.AddToDocuments(GetDocumentStatus(id));
				return batch;
			}

			public override IBatchList GetBatchList(IDocumentId docId)
			{
				// For document d1 in collection col the list is b-d1 and c-col.
				return Doc.CreateBatchList(MessagesTests.List("b-" + docId.GetId(), "c-" + docId.GetCollectionId()));
			}

			public override ICollectionInfo GetCollectionInfo(string collection)
			{
				// The second value is just the name's length, so news gives 4, next to the fixed
				// 99.
				return Doc.CreateCollectionInfo(collection, collection.Length, 99);
			}

			/// <summary>
			/// Keeps the callback and options exactly as received, so the test can inspect the
			/// options and call back through the stored callback.
			/// </summary>
			public override void RegisterCallbackListener(IContentCallback callback, IContentCallbackOptions options)
			{
				Callback = callback;
				Options = options;
			}
		}

		class Update : AbstractUpdateServant
		{
			public readonly List<string> Log = new List<string>();

			/// <summary>
			/// Reserved batch ids throw their matching exception before the callback is called or
			/// anything is logged, so a failed registration leaves both logs untouched. Any other
			/// id first tells the callback the batch was received, then logs the kind with the
			/// described batch and options.
			/// </summary>
			void Register(string kind, IDocumentIdBatch batch, IContentCallback callback, IContentCallbackOptions options)
			{
				switch (batch.GetBatchId())
				{
					case "recovering": throw new InRecoveryMode("recovering");
					case "config": throw new ConfigurationError("config");
					case "collection": throw new UnknownCollectionError("collection");
					case "known": throw new CurrentlyKnownBatchId("known");
				}
				callback.ReceivedByProcessingEngine(batch.GetBatchId());
				Log.Add(kind + " " + Msg.Describe(batch) + " " + Msg.Describe(options));
			}

			public override void RegisterAddBatch(IDocumentIdBatch batch, IContentCallback cb, IContentCallbackOptions options) { Register("add", batch, cb, options); }
			public override void RegisterUpdateBatch(IDocumentIdBatch batch, IContentCallback cb, IContentCallbackOptions options) { Register("update", batch, cb, options); }
			public override void RegisterDeleteBatch(IDocumentIdBatch batch, IContentCallback cb, IContentCallbackOptions options) { Register("delete", batch, cb, options); }

			public override IRoutingInfo GetRoutingInfo(string batchId)
			{
				// Only the id unknown fails; any other id maps to one document whose internal id
				// is the batch id prefixed with i-.
				if (batchId == "unknown")
					throw new UnknownBatchError("unknown");
				return Doc.CreateRoutingInfo(MessagesTests.List(Doc.CreateDocumentRoutingInfo(
					Doc.CreateDocumentId(batchId, "col"), Doc.CreateInternalId("i-" + batchId, "col"), 3)));
			}

			public override void CompletedByProcessingEngine(string batchId, IStatusUpdate update) { Log.Add("completed " + batchId + Msg.Describe(update)); }
			/// <summary>
			/// Batch id and column are concatenated with no separator, so b2 and 5 give persisted
			/// b25; CollectionRemovedFromRts likewise turns news and 6 into news6.
			/// </summary>
			public override void PersistedByIndexingEngine(string batchId, int rtsColumn, IStatusUpdate update) { Log.Add("persisted " + batchId + rtsColumn + Msg.Describe(update)); }
			public override void AddCollection(string collection) { Log.Add("add collection " + collection); }
			public override void RemoveCollection(string collection) { Log.Add("remove collection " + collection); }
			public override void CollectionRemovedFromRts(string collection, int rtsColumn) { Log.Add("removed from rts " + collection + rtsColumn); }
		}

		/// <summary>
		/// Logs each configuration call with its arguments, so the test can check both arrival and
		/// order.
		/// </summary>
		class Console : AbstractConfigurationServant
		{
			public readonly List<string> Log = new List<string>();
			public override void SetConfiguration(int sscount, int ftlevel) { Log.Add("configuration " + sscount + "/" + ftlevel); }
			public override void StatusChange(int id, bool up) { Log.Add("status " + id + " " + up); }
			public override void Shutdown() { Log.Add("shutdown"); }
			public override void SetIndexEngineConfig(int indexColumnCount) { Log.Add("index columns " + indexColumnCount); }
			public override void IndexEngineStatusChange(int rtsColumn, bool up) { Log.Add("index engine " + rtsColumn + " " + up); }
		}

		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own name from
		/// TestOrb.NewName and publishes its servant under a suffix of it.
		/// </summary>
		private readonly string name = TestOrb.NewName("status/");
		/// <summary>
		/// One callback shared by the tests of an instance; its Log collects what servants send
		/// back through it.
		/// </summary>
		private readonly DocumentProcessingTests.Callback callback = new DocumentProcessingTests.Callback();
		private readonly IContentCallbackOptions options = Doc.CreateContentCallbackOptions(false, true, false, true);
		private readonly IStatusUpdate statusUpdate = Doc.CreateStatusUpdate(true, "", MessagesTests.List(
			Doc.CreateDocumentError(Doc.CreateDocumentId("d", "col"), "m", "e")));

		/// <summary>
		/// Starts the test ORB before anything is published, and activates the callback's handle so
		/// the callback can be passed in remote calls and invoked back through the ORB.
		/// </summary>
		public StatusServiceTests()
		{
			TestOrb.Start();
			ContentCallbackServantHandle.Create(callback).Activate();
		}

		[Fact]
		public void StatusQueriesReturnWhatTheServantBuilds()
		{
			Status servant = new Status();
			TestOrb.Publish(StatusServantHandle.Create(servant), name + "/status");
			IStatus status = StatusFactory.CreateStatus(name + "/status");
			IDocumentId id = Doc.CreateDocumentId("d1", "col");
			IDocumentIdBatch ids = Doc.CreateDocumentIdBatch("ids", MessagesTests.List(id, Doc.CreateDocumentId("d2", "col")));

			Assert.Equal(Msg.Describe(servant.GetBatchStatus("b1")), Msg.Describe(status.GetBatchStatus("b1")));
			Assert.Equal(Msg.Describe(servant.GetBatchInfo("b1")), Msg.Describe(status.GetBatchInfo("b1")));
			Assert.Equal(Msg.Describe(servant.GetDocumentStatus(id)), Msg.Describe(status.GetDocumentStatus(id)));
			Assert.Equal(Msg.Describe(servant.GetDocumentStatusBatch(ids)), Msg.Describe(status.GetDocumentStatusBatch(ids)));
			Assert.Equal(Msg.Describe(servant.GetBatchList(id)), Msg.Describe(status.GetBatchList(id)));
			Assert.Equal(Msg.Describe(servant.GetCollectionInfo("news")), Msg.Describe(status.GetCollectionInfo("news")));
			// The exception thrown inside the servant must arrive as InRecoveryMode with its text
			// intact.
			Assert.Equal("recovering", Assert.Throws<InRecoveryMode>(() => status.GetBatchStatus("recovering")).GetWhat());
		}

		[Fact]
		public void RegisteredCallbackListenerReceivesStatusUpdates()
		{
			Status servant = new Status();
			TestOrb.Publish(StatusServantHandle.Create(servant), name + "/listener");
			StatusFactory.CreateStatus(name + "/listener").RegisterCallbackListener(callback, options);
			Assert.Equal(Msg.Describe(options), Msg.Describe(servant.Options));
			// Calling through the callback stored on the servant must reach the local callback,
			// which logs exactly one line.
			servant.Callback.CompletedByProcessingEngine("b7", statusUpdate);
			Assert.Equal(new[] { "completed by processing b7 " + Msg.Describe(statusUpdate) }, callback.Log);
		}

		[Fact]
		public void BatchesAreRegisteredWithTheirCallback()
		{
			Update servant = new Update();
			TestOrb.Publish(UpdateServantHandle.Create(servant), name + "/register");
			IUpdate update = UpdateFactory.CreateUpdate(name + "/register");
			IDocumentIdBatch batch = Doc.CreateDocumentIdBatch("b1", MessagesTests.List(Doc.CreateDocumentId("d1", "col")));
			update.RegisterAddBatch(batch, callback, options);
			update.RegisterUpdateBatch(batch, callback, options);
			update.RegisterDeleteBatch(batch, callback, options);
			string rest = " " + Msg.Describe(batch) + " " + Msg.Describe(options);
			// Each registration logs the same text apart from its kind, and each notifies the
			// callback once.
			Assert.Equal(new[] { "add" + rest, "update" + rest, "delete" + rest }, servant.Log);
			Assert.Equal(new[] { "received by processing b1", "received by processing b1", "received by processing b1" }, callback.Log);

			IDocumentIdBatch recovering = Doc.CreateDocumentIdBatch("recovering");
			// Each reserved id must surface as its own exception type, carrying the id as GetWhat.
			Assert.Equal("recovering", Assert.Throws<InRecoveryMode>(() => update.RegisterAddBatch(recovering, callback, options)).GetWhat());
			Assert.Equal("config", Assert.Throws<ConfigurationError>(() => update.RegisterUpdateBatch(Doc.CreateDocumentIdBatch("config"), callback, options)).GetWhat());
			Assert.Equal("collection", Assert.Throws<UnknownCollectionError>(() => update.RegisterDeleteBatch(Doc.CreateDocumentIdBatch("collection"), callback, options)).GetWhat());
			Assert.Equal("known", Assert.Throws<CurrentlyKnownBatchId>(() => update.RegisterAddBatch(Doc.CreateDocumentIdBatch("known"), callback, options)).GetWhat());
		}

		[Fact]
		public void RoutingCompletionAndCollectionsReachTheUpdateServant()
		{
			Update servant = new Update();
			TestOrb.Publish(UpdateServantHandle.Create(servant), name + "/update");
			IUpdate update = UpdateFactory.CreateUpdate(name + "/update");
			Assert.Equal(Msg.Describe(servant.GetRoutingInfo("b2")), Msg.Describe(update.GetRoutingInfo("b2")));
			Assert.Equal("unknown", Assert.Throws<UnknownBatchError>(() => update.GetRoutingInfo("unknown")).GetWhat());
			update.CompletedByProcessingEngine("b2", statusUpdate);
			update.PersistedByIndexingEngine("b2", 5, statusUpdate);
			update.CollectionRemovedFromRts("news", 6);
			update.AddCollection("news");
			update.RemoveCollection("news");
			// The log follows call order, so the removed-from-rts line comes before the add and
			// remove lines.
			Assert.Equal(new[] { "completed b2" + Msg.Describe(statusUpdate), "persisted b25" + Msg.Describe(statusUpdate),
				"removed from rts news6", "add collection news", "remove collection news" }, servant.Log);
		}

		[Fact]
		public void ConsoleCallsReachTheConfigurationServant()
		{
			Console servant = new Console();
			TestOrb.Publish(ConfigurationServantHandle.Create(servant), name + "/console");
			IConfiguration console = ConfigurationFactory.CreateConfiguration(name + "/console");
			console.SetConfiguration(3, 2);
			console.SetIndexEngineConfig(4);
			console.StatusChange(1, true);
			console.IndexEngineStatusChange(2, false);
			console.Shutdown();
			// The expected order is the call order, not the order in which the overrides are
			// declared.
			Assert.Equal(new[] { "configuration 3/2", "index columns 4", "status 1 True", "index engine 2 False", "shutdown" }, servant.Log);
		}
	}
}
