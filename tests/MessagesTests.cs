/*
 * Round-trips messages from four message packages through their packers and checks that nothing is
 * lost, using Msg.Describe text as the measure of equality. The static builders List,
 * DocumentBatch, PartialUpdateBatch and Recordset are public so the status and storage tests can
 * reuse them as fixtures. Written serializes a message without a packer, so a test can compare its
 * length against the packed form. The last test feeds packed bytes to the wrong unpack method and
 * expects the packers to refuse them with a specific exception type.
 */
using System.Collections;
using System.IO;
using no.fast.cheetah;
using no.fast.messages.anchortextmessages;
using no.fast.messages.configservice;
using no.fast.messages.documentmessages;
using no.fast.messages.storageservice;
using Xunit;
using Doc = no.fast.messages.documentmessages.DocumentmessagesMessageFactory;
using Storage = no.fast.messages.storageservice.StorageserviceMessageFactory;
using Config = no.fast.messages.configservice.ConfigserviceMessageFactory;
using Anchor = no.fast.messages.anchortextmessages.AnchortextmessagesMessageFactory;

namespace dsmodeldotnet.Tests
{
	public class MessagesTests
	{
		/// <summary>
		/// Wraps the arguments in an ArrayList, the collection type the message factories are
		/// called with throughout these tests.
		/// </summary>
		public static ArrayList List(params object[] items)
		{
			return new ArrayList(items);
		}

		/// <summary>
		/// Builds one document that carries string, integer, float, bool and byte-array attributes
		/// in both single and collection form, plus a routing attribute and a batch-level prio
		/// attribute, so one round trip exercises all of these encodings.
		/// </summary>
		public static IDocumentBatch DocumentBatch()
		{
			ArrayList attributes = List(
				Doc.CreateStringAttribute("title", "Hello"),
				Doc.CreateIntegerAttribute("size", 42),
				Doc.CreateFloatAttribute("rank", 0.5f),
				Doc.CreateBoolAttribute("fresh", true),
				Doc.CreateBytearrayAttribute("data", new byte[] { 1, 2, 3 }),
				Doc.CreateStringCollection("tags", List("a", "b")),
				Doc.CreateIntegerCollection("ints", List(1, 2)),
				Doc.CreateFloatCollection("floats", List(1.5f, 2.5f)),
				Doc.CreateBoolCollection("bools", List(true, false)),
				Doc.CreateBytearrayCollection("blobs", List(new byte[] { 9 }, new byte[] { 8, 7 })));
			IDocument document = Doc.CreateDocument(Doc.CreateDocumentId("doc1", "col"),
				List(Doc.CreateStringAttribute("route", "r1")), attributes);
			return Doc.CreateDocumentBatch("batch1", List(document), List(Doc.CreateIntegerAttribute("prio", 3)));
		}

		/// <summary>
		/// Applies one of each partial-update operation used here to a single internal id,
		/// including a bare CreatePartialUpdateOperation with no attribute.
		/// </summary>
		public static IInternalPartialUpdateBatch PartialUpdateBatch()
		{
			ArrayList operations = List(
				Doc.CreateStringReplace(Doc.CreateStringAttribute("title", "New")),
				Doc.CreateStringAppend(Doc.CreateStringAttribute("body", " more")),
				Doc.CreateIntegerReplace(Doc.CreateIntegerAttribute("size", 7)),
				Doc.CreateIntegerAdd(Doc.CreateIntegerAttribute("count", 2)),
				Doc.CreateInsertXml(Doc.CreateStringAttribute("xml", "<a/>")),
				Doc.CreateRemoveNodes("//b"),
				Doc.CreatePartialUpdateOperation());
			return Doc.CreateInternalPartialUpdateBatch("pu1",
				List(Doc.CreateInternalPartialUpdate(Doc.CreateInternalId("i1", "col"), operations)));
		}

		public static IDbRecordset Recordset()
		{
			IDbRecord record = Storage.CreateDbRecord(List(
				Storage.CreateDbField("plain"),
				Storage.CreateDbIntfield("int", 5),
				Storage.CreateDbFloatfield("float", 2.25f),
				Storage.CreateDbStringfield("string", "text"),
				Storage.CreateDbDatetimefield("date", "2026-12-10"),
				Storage.CreateDbBytearrayfield("bytes", new byte[] { 4, 5 })));
			return Storage.CreateDbRecordset("key1", List(record, Storage.CreateDbRecord()));
		}

		/// <summary>
		/// Serializes a message straight through WriteObject into memory, without the packer, so
		/// the tests can measure how many bytes the packer adds. Flush runs before ToArray so the
		/// returned array includes whatever the writer still held.
		/// </summary>
		private static byte[] Written(ICheetahMessage message)
		{
			MemoryStream stream = new MemoryStream();
			NetworkOrderWriter writer = new NetworkOrderWriter(stream);
			message.WriteObject(writer);
			writer.Flush();
			return stream.ToArray();
		}

		[Fact]
		public void DocumentBatchAndPartialUpdatesPackAndUnpackIntact()
		{
			no.fast.messages.documentmessages.Packer packer = no.fast.messages.documentmessages.Packer.Instance;
			IDocumentBatch batch = DocumentBatch();
			string described = Msg.Describe(batch);
			// Msg.Describe must render byte arrays as hex pairs joined by dashes, each element
			// closed by a comma: {9} gives 09, and {8,7} gives 08-07, hence [09,08-07,].
			Assert.Contains("BytearrayCollection{GetKey=String:blobs;GetMsgCode=Int32:", described);
			Assert.Contains("GetValue=[09,08-07,]", described);
			// The round trip passes only if the unpacked batch describes identically to the one
			// built, so any attribute lost or changed by Pack or UnpackDocumentBatch shows up as a
			// text difference.
			Assert.Equal(described, Msg.Describe(packer.UnpackDocumentBatch(packer.Pack(batch))));

			IInternalPartialUpdateBatch updates = PartialUpdateBatch();
			Assert.Equal(Msg.Describe(updates), Msg.Describe(packer.UnpackInternalPartialUpdateBatch(packer.Pack(updates))));
		}

		[Fact]
		public void StorageConfigAndAnchortextMessagesPackToTheBytesWrittenAndUnpackIntact()
		{
			no.fast.messages.storageservice.Packer storage = no.fast.messages.storageservice.Packer.Instance;
			IDbRecordset recordset = Recordset();
			IDbKeylist keylist = Storage.CreateDbKeylist(List("k1", "k2"));
			// The second recordset has only a key, so the list pairs an empty recordset with a
			// full one whose own second record is also empty.
			IDbRecordsetlist recordsets = Storage.CreateDbRecordsetlist(List(recordset, Storage.CreateDbRecordset("empty")));
			// The packed form must be exactly four bytes longer than the raw WriteObject output;
			// the same check is repeated below for the config and anchortext packers.
			Assert.Equal(4 + Written(recordset).Length, storage.Pack(recordset).Length);
			Assert.Equal(Msg.Describe(recordset), Msg.Describe(storage.UnpackDbRecordset(storage.Pack(recordset))));
			Assert.Equal(Msg.Describe(keylist), Msg.Describe(storage.UnpackDbKeylist(storage.Pack(keylist))));
			Assert.Equal(Msg.Describe(recordsets), Msg.Describe(storage.UnpackDbRecordsetlist(storage.Pack(recordsets))));

			no.fast.messages.configservice.Packer config = no.fast.messages.configservice.Packer.Instance;
			IHost host = Config.CreateHost("host1", 1234);
			IHostSequence hosts = Config.CreateHostSequence(List(host, Config.CreateHost("host2", 5)));
			IStringSequence strings = Config.CreateStringSequence(List("x", "y"));
			Assert.Equal(4 + Written(host).Length, config.Pack(host).Length);
			Assert.Equal(Msg.Describe(host), Msg.Describe(config.UnpackHost(config.Pack(host))));
			Assert.Equal(Msg.Describe(hosts), Msg.Describe(config.UnpackHostSequence(config.Pack(hosts))));
			Assert.Equal(Msg.Describe(strings), Msg.Describe(config.UnpackStringSequence(config.Pack(strings))));

			no.fast.messages.anchortextmessages.Packer anchors = no.fast.messages.anchortextmessages.Packer.Instance;
			IOutLinkSet outLinks = Anchor.CreateOutLinkSet(List(Anchor.CreateOutLink("http://b/", "bee", 0.5f)));
			IInLinkSet inLinks = Anchor.CreateInLinkSet(List(Anchor.CreateInLink("http://a/", "ay", 1.5f)), 1);
			IAnchorSet anchorSet = Anchor.CreateAnchorSet(List(Anchor.CreateAnchor("text", 2, 3, 0.25f, 0.75f)));
			IUriSet uris = Anchor.CreateUriSet(List("http://a/", "http://b/"));
			IUriEquivalence equivalence = Anchor.CreateUriEquivalence("http://main/", uris);
			Assert.Equal(4 + Written(uris).Length, anchors.Pack(uris).Length);
			Assert.Equal(Msg.Describe(outLinks), Msg.Describe(anchors.UnpackOutLinkSet(anchors.Pack(outLinks))));
			Assert.Equal(Msg.Describe(inLinks), Msg.Describe(anchors.UnpackInLinkSet(anchors.Pack(inLinks))));
			Assert.Equal(Msg.Describe(anchorSet), Msg.Describe(anchors.UnpackAnchorSet(anchors.Pack(anchorSet))));
			Assert.Equal(Msg.Describe(uris), Msg.Describe(anchors.UnpackUriSet(anchors.Pack(uris))));
			Assert.Equal(Msg.Describe(equivalence), Msg.Describe(anchors.UnpackUriEquivalence(anchors.Pack(equivalence))));
		}

		[Fact]
		public void PacketWithAnotherMagicNumberOrMessageCodeIsRefused()
		{
			byte[] host = no.fast.messages.configservice.Packer.Instance.Pack(Config.CreateHost("h", 1));
			byte[] uris = no.fast.messages.anchortextmessages.Packer.Instance.Pack(Anchor.CreateUriSet());
			byte[] keys = no.fast.messages.storageservice.Packer.Instance.Pack(Storage.CreateDbKeylist());
			byte[] batch = no.fast.messages.documentmessages.Packer.Instance.Pack(Doc.CreateDocumentIdBatch("b"));
			// Bytes from another package's packer must raise VersionException, while bytes from
			// the same package but a different message, as in the four cases that follow, must
			// raise PacketException instead.
			Assert.Throws<VersionException>(() => no.fast.messages.configservice.Packer.Instance.UnpackHost(uris));
			Assert.Throws<VersionException>(() => no.fast.messages.anchortextmessages.Packer.Instance.UnpackUriSet(host));
			Assert.Throws<VersionException>(() => no.fast.messages.storageservice.Packer.Instance.UnpackDbKeylist(batch));
			Assert.Throws<VersionException>(() => no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentIdBatch(keys));
			Assert.Throws<PacketException>(() => no.fast.messages.configservice.Packer.Instance.UnpackHostSequence(host));
			Assert.Throws<PacketException>(() => no.fast.messages.anchortextmessages.Packer.Instance.UnpackUriEquivalence(uris));
			Assert.Throws<PacketException>(() => no.fast.messages.storageservice.Packer.Instance.UnpackDbRecordset(keys));
			Assert.Throws<PacketException>(() => no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentBatch(batch));

			byte[] routing = no.fast.messages.documentmessages.Packer.Instance.Pack(Doc.CreateRoutingInfo());
			// Overwrites the final four bytes of a valid empty routing-info packet with 0xff; the
			// unpacker must reject the damaged packet with PacketException rather than return a
			// message.
			for (int i = routing.Length - 4; i < routing.Length; i++)
				routing[i] = 0xff;
			Assert.Throws<PacketException>(() => no.fast.messages.documentmessages.Packer.Instance.UnpackRoutingInfo(routing));
		}
	}
}
