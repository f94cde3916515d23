/*
 * Exercises the anchortext server interface from client to servant. A servant that keeps out-links
 * in memory is published under a new name, and a client proxy is made from that name. Each query
 * test calls through the proxy and compares the answer's Msg.Describe text with what the servant
 * itself returns for the same input, so the check covers the transfer rather than fixed values.
 * Deletions are checked through the servant's call log. The collection name "down" checks that
 * ServerUnavailableError thrown by the servant reaches the caller with its text.
 */
using System.Collections.Generic;
using no.fast.dsinterfaces.anchortext;
using no.fast.messages.anchortextmessages;
using Xunit;
using Anchor = no.fast.messages.anchortextmessages.AnchortextmessagesMessageFactory;

namespace dsmodeldotnet.Tests
{
	public class AnchortextTests
	{
		/// <summary>Keeps the links set from each document, and answers from them.</summary>
		class Server : AbstractServerServant
		{
			/// <summary>
			/// Keyed by source URI. Setting links again for the same source replaces the earlier
			/// set; the two sets are not merged.
			/// </summary>
			public readonly Dictionary<string, IOutLinkSet> Links = new Dictionary<string, IOutLinkSet>();
			public readonly Dictionary<string, IUriEquivalence> Equivalences = new Dictionary<string, IUriEquivalence>();
			public readonly List<string> Log = new List<string>();

			/// <summary>
			/// Only the collection "down" fails; any other name passes, including an empty one. The
			/// set and delete operations call it, but the get operations do not.
			/// </summary>
			static void Check(string collection)
			{
				if (collection == "down")
					throw new ServerUnavailableError("server is down");
			}

			public override void SetLinksFromDocument(string collection, string fromUri, IOutLinkSet outLinks)
			{
				Check(collection);
				Links[fromUri] = outLinks;
			}

			/// <summary>
			/// Scans every stored out-link of every source and keeps each one whose target is in
			/// toUris. It stops adding once limit links are held, and the count is the number kept,
			/// not the number matched. Example: with a-&gt;c and b-&gt;c and a limit of 1, only the
			/// first link met in enumeration is kept, and the count is 1.
			/// </summary>
			IInLinkSet LinksTo(IUriSet toUris, int limit)
			{
				IInLinkSet found = Anchor.CreateInLinkSet(0);
				foreach (KeyValuePair<string, IOutLinkSet> from in Links)
					foreach (IOutLink link in from.Value.GetOutLinks())
						if (toUris.GetUris().Contains(link.GetToUri()) && found.GetInLinks().Count < limit)
							found.AddToInLinks(Anchor.CreateInLink(from.Key, link.GetAnchorText(), link.GetWeight()));
				found.SetCount(found.GetInLinks().Count);
				return found;
			}

			public override IInLinkSet GetLinksToDocument(string collection, IUriSet toUris) { return LinksTo(toUris, int.MaxValue); }
			public override IInLinkSet GetLinksToDocumentLimit(string collection, IUriSet toUris, int limit) { return LinksTo(toUris, limit); }
			public override int GetLinksToDocumentCount(string collection, IUriSet toUris) { return LinksTo(toUris, int.MaxValue).GetCount(); }

			public override IAnchorSet GetAnchorsToDocument(string collection, IUriSet toUris)
			{
				IAnchorSet anchors = Anchor.CreateAnchorSet();
				foreach (IInLink link in LinksTo(toUris, int.MaxValue).GetInLinks())
					anchors.AddToAnchors(Anchor.CreateAnchor(link.GetAnchorText(), 1, 2, link.GetWeight(), 1.0f));
				return anchors;
			}

			public override void SetUriEquivalence(string collection, IUriEquivalence equivalence) { Equivalences[equivalence.GetMainUri()] = equivalence; }
			/// <summary>
			/// A main URI that was never set throws KeyNotFoundException. Only the last equivalence
			/// set for a main URI is kept.
			/// </summary>
			public override IUriEquivalence GetUriEquivalence(string collection, string mainUri) { return Equivalences[mainUri]; }

			public override void DeleteDocument(string collection, IUriSet uris)
			{
				Check(collection);
				Log.Add("delete " + collection + Msg.Describe(uris));
			}

			public override void DeleteCollection(string collection)
			{
				Check(collection);
				Log.Add("delete collection " + collection);
			}
		}

		private readonly Server servant = new Server();
		private readonly IServer server;

		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own servant and its own
		/// published name.
		/// </summary>
		public AnchortextTests()
		{
			TestOrb.Start();
			string name = TestOrb.NewName("anchortext/server");
			ServerServantHandle handle = ServerServantHandle.Create(servant);
			TestOrb.Publish(handle, name);
			// The proxy is made from the name, so Publish has to happen first.
			server = ServerFactory.CreateServer(name);
		}

		[Fact]
		public void LinksAndAnchorsToADocument()
		{
			IOutLinkSet fromA = Anchor.CreateOutLinkSet(MessagesTests.List(Anchor.CreateOutLink("http://c/", "see", 0.5f), Anchor.CreateOutLink("http://d/", "dee", 0.25f)));
			server.SetLinksFromDocument("web", "http://a/", fromA);
			server.SetLinksFromDocument("web", "http://b/", Anchor.CreateOutLinkSet(MessagesTests.List(Anchor.CreateOutLink("http://c/", "sea", 1.5f))));
			// The stored set describes the same as the one sent, which shows the out-links arrive
			// whole.
			Assert.Equal(Msg.Describe(fromA), Msg.Describe(servant.Links["http://a/"]));

			IUriSet to = Anchor.CreateUriSet(MessagesTests.List("http://c/"));
			// Both a and b link to c, so the answer holds two in-links.
			Assert.Equal(Msg.Describe(servant.GetLinksToDocument("web", to)), Msg.Describe(server.GetLinksToDocument("web", to)));
			Assert.Equal(2, server.GetLinksToDocument("web", to).GetCount());
			// With a limit of 1, only one of the two links is kept and its count is 1.
			Assert.Equal(Msg.Describe(servant.GetLinksToDocumentLimit("web", to, 1)), Msg.Describe(server.GetLinksToDocumentLimit("web", to, 1)));
			// The count operation runs LinksTo with no limit, so both links count.
			Assert.Equal(2, server.GetLinksToDocumentCount("web", to));
			Assert.Equal(Msg.Describe(servant.GetAnchorsToDocument("web", to)), Msg.Describe(server.GetAnchorsToDocument("web", to)));
		}

		[Fact]
		public void UriEquivalenceIsSetThenGot()
		{
			IUriEquivalence equivalence = Anchor.CreateUriEquivalence("http://main/", Anchor.CreateUriSet(MessagesTests.List("http://alias/", "http://www.main/")));
			server.SetUriEquivalence("web", equivalence);
			Assert.Equal(Msg.Describe(equivalence), Msg.Describe(server.GetUriEquivalence("web", "http://main/")));
		}

		[Fact]
		public void DeletionsReachTheServantAndUnavailabilityArrives()
		{
			IUriSet uris = Anchor.CreateUriSet(MessagesTests.List("http://a/"));
			server.DeleteDocument("web", uris);
			server.DeleteCollection("web");
			// Entries are logged in call order. The delete entry puts the collection and the
			// described URI set together with no separator.
			Assert.Equal(new[] { "delete web" + Msg.Describe(uris), "delete collection web" }, servant.Log);
			// The servant's exception crosses the call as the same type, and its text can be read
			// with GetWhat.
			Assert.Equal("server is down", Assert.Throws<ServerUnavailableError>(() => server.DeleteCollection("down")).GetWhat());
			Assert.Equal("server is down", Assert.Throws<ServerUnavailableError>(() => server.DeleteDocument("down", uris)).GetWhat());
		}
	}
}
