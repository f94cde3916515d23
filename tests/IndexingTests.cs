/*
 * Checks the indexing interfaces through client proxies. These cover a session factory that opens
 * sessions by client id, sessions that take update, remove and partial update batches with a uid,
 * and a document fetch answered through a client callback. They also cover indexer statistics and
 * content reports sent back to a callback, and a long run of administrative calls. Each servant
 * records calls as text. Chosen batch ids, collection names or queries make it throw, so each user
 * exception is seen with its text. The last test uses the interfaces.indexing error types
 * directly, without any call.
 */
using System.Collections.Generic;
using no.fast.dsinterfaces.indexing;
using no.fast.messages.documentmessages;
using Xunit;
using Doc = no.fast.messages.documentmessages.DocumentmessagesMessageFactory;

namespace dsmodeldotnet.Tests
{
	public class IndexingTests
	{
		class Session : AbstractSessionServant
		{
			/// <summary>
			/// Set by the factory from the client id passed to CreateSession.
			/// </summary>
			public int ClientId;
			public readonly List<string> Log = new List<string>();

			public override int GetClientId() { return ClientId; }
			/// <summary>
			/// 1L &lt;&lt; 40 is 1099511627776, which is beyond the int range, so the test sees a
			/// long value cross the call intact.
			/// </summary>
			public override long GetCurrentUid() { return 1L << 40; }

			public override void UpdateDocuments(long uid, IRtsDocumentBatch docs)
			{
				// Batch ids "format", "internal" and "full" each throw their own error before
				// logging. Any other id is logged with its uid.
				switch (docs.GetBatchId())
				{
					case "format": throw new BatchFormatError("format");
					case "internal": throw new InternalError("internal");
					case "full": throw new QueueFullError("full");
				}
				Log.Add("update " + uid + Msg.Describe(docs));
			}

			public override void RemoveDocuments(long uid, IInternalDocumentIdBatch ids) { Log.Add("remove " + uid + Msg.Describe(ids)); }
			public override void PartialUpdate(long uid, IInternalPartialUpdateBatch updates) { Log.Add("partial " + uid + Msg.Describe(updates)); }

			public override void RemoveCollection(long uid, string collection)
			{
				// Only the collection "none" fails, and the error carries that name.
				if (collection == "none")
					throw new UnknownCollectionError("none");
				Log.Add("remove collection " + uid + collection);
			}

			/// <summary>
			/// Answers through the callback instead of a return value. The document is built from
			/// the id and collection, with the fixed content "&lt;doc/&gt;".
			/// </summary>
			public override void GetDocument(IInternalId id, IIndexerCallback callback)
			{
				callback.ReturnDocument(Doc.CreateRtsDocument(id.GetId(), "<doc/>", id.GetCollectionId()));
			}
		}

		class Factory : AbstractSessionFactoryServant
		{
			public readonly List<int> Closed = new List<int>();

			public override ISession CreateSession(int clientId)
			{
				// Each call makes a new Session with the given client id and activates it, so
				// separate CreateSession calls give separate servants.
				Session session = new Session { ClientId = clientId };
				SessionServantHandle.Create(session).Activate();
				return session;
			}

			/// <summary>
			/// Only records the id; it does not deactivate the session made for that client.
			/// </summary>
			public override void CloseSession(int clientId) { Closed.Add(clientId); }
		}

		class Callback : AbstractIndexerCallbackServant
		{
			public IRtsDocument Document;
			public override void ReturnDocument(IRtsDocument document) { Document = document; }
		}

		class Info : AbstractIndexerInfoServant
		{
			public override int GetApiqueueSize() { return 3; }
			public override int GetTotalNumDocs() { return 1000; }
			/// <summary>
			/// Returns the length of the name, so "news" gives 4.
			/// </summary>
			public override int GetNumDocsInCollection(string collection) { return collection.Length; }
			public override string[] GetCollectionNames() { return new[] { "news", "web" }; }

			public override void ReportContents(IIndexerInfoCallback callback, int batchSize)
			{
				// Sends one fixed batch, then ReportFinished with 1 and the batch size, in that
				// order. The callback's log checks both the values and the order.
				callback.ReportContents(Doc.CreateInternalDocumentIdBatch("all", MessagesTests.List(Doc.CreateInternalId("i1", "news"))), batchSize);
				callback.ReportFinished(1, batchSize);
			}

			public override void ReportCollectionContents(IIndexerInfoCallback callback, int batchSize, string collection)
			{
				// Reports a batch built from the collection name alone, with the batch size passed
				// as the batch number.
				callback.ReportCollectionContents(collection, Doc.CreateInternalDocumentIdBatch(collection), batchSize);
			}
		}

		class InfoCallback : AbstractIndexerInfoCallbackServant
		{
			public readonly List<string> Log = new List<string>();
			public override void ReportContents(IInternalDocumentIdBatch batch, int batchNum) { Log.Add("contents " + batchNum + Msg.Describe(batch)); }
			public override void ReportCollectionContents(string collection, IInternalDocumentIdBatch batch, int batchNum) { Log.Add(collection + " " + batchNum + Msg.Describe(batch)); }
			public override void ReportFinished(int batches, int docs) { Log.Add("finished " + batches + "/" + docs); }
		}

		class Admin : AbstractIndexerAdminServant
		{
			public readonly List<string> Log = new List<string>();
			public override void SetSmallestIndexDelay(int seconds) { Log.Add("delay " + seconds); }
			public override void SetBlacklistInterval(int seconds) { Log.Add("blacklist " + seconds); }
			public override void SetPropertyUpdateInterval(int seconds) { Log.Add("property " + seconds); }
			public override void SetDeleteDocsInterval(int seconds) { Log.Add("delete " + seconds); }
			public override void SetNextIndexTrigger(int value) { Log.Add("trigger " + value); }
			public override void SetHoursUntilRemove(int value) { Log.Add("hours " + value); }

			public override void AddPurgeQuery(string query)
			{
				// Only the query "bad" throws InternalError; any other query is logged.
				if (query == "bad")
					throw new InternalError("bad query");
				Log.Add("purge " + query);
			}

			public override void Suspend() { Log.Add("suspend"); }
			public override void Resume() { Log.Add("resume"); }
			public override void SuspendIndexing() { Log.Add("suspend indexing"); }
			public override void ResumeIndexing() { Log.Add("resume indexing"); }
			public override void SuspendDocapi() { Log.Add("suspend docapi"); }
			public override void ResumeDocapi() { Log.Add("resume docapi"); }
			public override void ResetIndex() { Log.Add("reset"); }
			public override void ForceCleanup() { Log.Add("cleanup"); }
			public override void ReprocessFtStore() { Log.Add("reprocess"); }
		}

		/// <summary>
		/// Prefix for this instance; each test appends its own suffix to it.
		/// </summary>
		private readonly string name = TestOrb.NewName("indexing/");
		private readonly Factory factory = new Factory();

		public IndexingTests()
		{
			TestOrb.Start();
			// Published in the constructor because the session tests begin at this factory.
			TestOrb.Publish(SessionFactoryServantHandle.Create(factory), name + "/factory");
		}

		[Fact]
		public void SessionFactoryOpensAndClosesSessions()
		{
			ISessionFactory sessions = SessionFactoryFactory.CreateSessionFactory(name + "/factory");
			ISession session = sessions.CreateSession(17);
			// Client id 17 went to the factory and came back through the session it made.
			Assert.Equal(17, session.GetClientId());
			Assert.Equal(1L << 40, session.GetCurrentUid());
			sessions.CloseSession(17);
			// CloseSession reaches the factory with the same id.
			Assert.Equal(new[] { 17 }, factory.Closed);
		}

		[Fact]
		public void SessionFeedsTheIndex()
		{
			// This session comes from the factory. A second servant is published by name below,
			// and the loop runs the same calls on both.
			ISession session = SessionFactoryFactory.CreateSessionFactory(name + "/factory").CreateSession(1);
			Session servant = new Session();
			TestOrb.Publish(SessionServantHandle.Create(servant), name + "/session");
			IRtsDocumentBatch docs = Doc.CreateRtsDocumentBatch("b1", MessagesTests.List(Doc.CreateRtsDocument("d1", "<x/>", "news")));
			IInternalDocumentIdBatch ids = Doc.CreateInternalDocumentIdBatch("b2", MessagesTests.List(Doc.CreateInternalId("i1", "news")));
			IInternalPartialUpdateBatch updates = MessagesTests.PartialUpdateBatch();
			// The second target is reached by the name published just above.
			foreach (ISession target in new[] { session, no.fast.dsinterfaces.indexing.SessionFactory.CreateSession(name + "/session") })
			{
				target.UpdateDocuments(5, docs);
				target.RemoveDocuments(6, ids);
				target.PartialUpdate(7, updates);
				target.RemoveCollection(8, "news");
				Assert.Equal("format", Assert.Throws<BatchFormatError>(() => target.UpdateDocuments(1, Doc.CreateRtsDocumentBatch("format"))).GetWhat());
				Assert.Equal("internal", Assert.Throws<InternalError>(() => target.UpdateDocuments(1, Doc.CreateRtsDocumentBatch("internal"))).GetWhat());
				Assert.Equal("full", Assert.Throws<QueueFullError>(() => target.UpdateDocuments(1, Doc.CreateRtsDocumentBatch("full"))).GetWhat());
				Assert.Equal("none", Assert.Throws<UnknownCollectionError>(() => target.RemoveCollection(1, "none")).GetWhat());
			}
			// Only the published servant's log is checked here, since the factory's session keeps
			// its own log. The error cases log nothing, so four entries remain, and the collection
			// entry joins uid and name with no separator.
			Assert.Equal(new[] { "update 5" + Msg.Describe(docs), "remove 6" + Msg.Describe(ids), "partial 7" + Msg.Describe(updates),
				"remove collection 8news" }, servant.Log);
		}

		[Fact]
		public void FetchedDocumentReachesTheClientsCallback()
		{
			Callback callback = new Callback();
			// Activated so that it can be passed as a reference. The servant calls back before
			// GetDocument returns, so the document is already set when the assert runs.
			IndexerCallbackServantHandle.Create(callback).Activate();
			ISession session = SessionFactoryFactory.CreateSessionFactory(name + "/factory").CreateSession(2);
			session.GetDocument(Doc.CreateInternalId("i9", "web"), callback);
			Assert.Equal(Msg.Describe(Doc.CreateRtsDocument("i9", "<doc/>", "web")), Msg.Describe(callback.Document));
		}

		[Fact]
		public void IndexerInfoReportsStatisticsAndContents()
		{
			TestOrb.Publish(IndexerInfoServantHandle.Create(new Info()), name + "/info");
			IIndexerInfo info = IndexerInfoFactory.CreateIndexerInfo(name + "/info");
			Assert.Equal(3, info.GetApiqueueSize());
			Assert.Equal(1000, info.GetTotalNumDocs());
			// "news" is four characters long, and the servant returns the length.
			Assert.Equal(4, info.GetNumDocsInCollection("news"));
			Assert.Equal(new[] { "news", "web" }, info.GetCollectionNames());

			InfoCallback callback = new InfoCallback();
			IndexerInfoCallbackServantHandle.Create(callback).Activate();
			// Batch size 10 comes back as the batch number, and ReportFinished logs "finished
			// 1/10".
			info.ReportContents(callback, 10);
			info.ReportCollectionContents(callback, 20, "web");
			// The three entries follow the order of the servant's calls: contents, finished, then
			// the collection report.
			Assert.Equal(new[] {
				"contents 10" + Msg.Describe(Doc.CreateInternalDocumentIdBatch("all", MessagesTests.List(Doc.CreateInternalId("i1", "news")))),
				"finished 1/10", "web 20" + Msg.Describe(Doc.CreateInternalDocumentIdBatch("web")) }, callback.Log);
		}

		[Fact]
		public void AdministrationReachesTheServant()
		{
			Admin servant = new Admin();
			TestOrb.Publish(IndexerAdminServantHandle.Create(servant), name + "/admin");
			IIndexerAdmin admin = IndexerAdminFactory.CreateIndexerAdmin(name + "/admin");
			admin.SetSmallestIndexDelay(1);
			admin.SetBlacklistInterval(2);
			admin.SetPropertyUpdateInterval(3);
			admin.SetDeleteDocsInterval(4);
			admin.SetNextIndexTrigger(5);
			admin.SetHoursUntilRemove(6);
			admin.AddPurgeQuery("q");
			admin.Suspend();
			admin.Resume();
			admin.SuspendIndexing();
			admin.ResumeIndexing();
			admin.SuspendDocapi();
			admin.ResumeDocapi();
			admin.ResetIndex();
			admin.ForceCleanup();
			admin.ReprocessFtStore();
			// One entry for each call, in call order, each carrying the argument sent.
			Assert.Equal(new[] { "delay 1", "blacklist 2", "property 3", "delete 4", "trigger 5", "hours 6", "purge q", "suspend", "resume",
				"suspend indexing", "resume indexing", "suspend docapi", "resume docapi", "reset", "cleanup", "reprocess" }, servant.Log);
			// The failing query is not logged, so the list above stays as it is.
			Assert.Equal("bad query", Assert.Throws<InternalError>(() => admin.AddPurgeQuery("bad")).GetWhat());
		}

		[Fact]
		public void ErrorsWithTheSameWhatHashAlike()
		{
			// Two errors made with the same text end up as a single entry in the HashSet, so their
			// equality and hashing go by that text.
			Assert.Single(new HashSet<object> { new interfaces.indexing.batch_format_error("bad"), new interfaces.indexing.batch_format_error("bad") });
			Assert.Single(new HashSet<object> { new interfaces.indexing.client_already_running_error("c"), new interfaces.indexing.client_already_running_error("c") });
		}
	}
}
