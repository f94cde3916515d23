/*
 * Turns byte arrays into message objects and message objects into byte arrays. Each Unpack method
 * wraps the array in a MemoryStream and a NetworkOrderReader, requires the fixed leading int
 * -25818764, and then reads one message code. Only if that code names the type the method returns
 * does it build that type from the rest of the stream. A wrong leading int throws
 * VersionException, and any other code throws PacketException. Pack writes the same leading int
 * and then lets the message write its own code and fields, so Pack output is what these methods
 * read back.
 */
using System.IO;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	public class Packer {
		
		/// <summary>
		/// Shared instance. The class has no fields, so this instance and ones made with the public
		/// constructor behave the same.
		/// </summary>
		public static readonly Packer Instance = new Packer();
		public Packer () {}
		/// <summary>
		/// Reads the leading int and then a code. For example, bytes whose second int is DOCUMENT
		/// return a Document built from the bytes that follow.
		/// </summary>
		public IDocument UnpackDocument (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			// The leading int must exactly equal the value Pack writes first; any other value
			// throws VersionException before the code is read.
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			// The cast to MsgDefs does no range check, so an undefined value still reaches the
			// comparison and ends in the PacketException below.
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT) {
				return new Document(r);
			}
			// The message includes the code read. It prints as the enum member name, or as the
			// bare number when the value is undefined.
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Same steps as UnpackDocument, but accepts only DOCUMENT_BATCH and returns a
		/// DocumentBatch. A packet holding a single DOCUMENT is rejected with PacketException
		/// rather than wrapped in a batch.
		/// </summary>
		public IDocumentBatch UnpackDocumentBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_BATCH) {
				return new DocumentBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_ID_BATCH. The DocumentIdBatch constructor reads its fields from
		/// the reader positioned just after the code.
		/// </summary>
		public IDocumentIdBatch UnpackDocumentIdBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_ID_BATCH) {
				return new DocumentIdBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_ID. A DOCUMENT_ID_BATCH packet passed here throws PacketException,
		/// and so does the reverse in UnpackDocumentIdBatch.
		/// </summary>
		public IDocumentId UnpackDocumentId (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_ID) {
				return new DocumentId(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only CONTENT_CALLBACK_OPTIONS and builds ContentCallbackOptions from the
		/// remaining bytes.
		/// </summary>
		public IContentCallbackOptions UnpackContentCallbackOptions (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.CONTENT_CALLBACK_OPTIONS) {
				return new ContentCallbackOptions(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only BATCH_STATUS. The leading-int check still runs first, so a packet that was
		/// not produced with that int fails with VersionException even when its code is right.
		/// </summary>
		public IBatchStatus UnpackBatchStatus (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.BATCH_STATUS) {
				return new BatchStatus(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only BATCH_INFO and returns a BatchInfo read from the bytes after the code.
		/// </summary>
		public IBatchInfo UnpackBatchInfo (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.BATCH_INFO) {
				return new BatchInfo(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only BATCH_LIST and returns a BatchList read from the bytes after the code.
		/// </summary>
		public IBatchList UnpackBatchList (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.BATCH_LIST) {
				return new BatchList(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only STATUS_UPDATE. StatusUpdate then reads a boolean, a string and a counted
		/// error list in that order, so the packet must follow that layout after the code.
		/// </summary>
		public IStatusUpdate UnpackStatusUpdate (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.STATUS_UPDATE) {
				return new StatusUpdate(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only INTERNAL_ID. This is the same type that InternalPartialUpdate reads for its
		/// document id after its own INTERNAL_ID check.
		/// </summary>
		public IInternalId UnpackInternalId (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.INTERNAL_ID) {
				return new InternalId(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_ROUTING_INFO, a single routing entry; a whole ROUTING_INFO list
		/// needs UnpackRoutingInfo instead.
		/// </summary>
		public IDocumentRoutingInfo UnpackDocumentRoutingInfo (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_ROUTING_INFO) {
				return new DocumentRoutingInfo(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only ROUTING_INFO. RoutingInfo then reads a count and that many code-prefixed
		/// DOCUMENT_ROUTING_INFO entries.
		/// </summary>
		public IRoutingInfo UnpackRoutingInfo (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.ROUTING_INFO) {
				return new RoutingInfo(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_DESCRIPTOR and returns a DocumentDescriptor read from the bytes
		/// after the code.
		/// </summary>
		public IDocumentDescriptor UnpackDocumentDescriptor (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_DESCRIPTOR) {
				return new DocumentDescriptor(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_STATUS_BATCH and returns a DocumentStatusBatch read from the bytes
		/// after the code.
		/// </summary>
		public IDocumentStatusBatch UnpackDocumentStatusBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_STATUS_BATCH) {
				return new DocumentStatusBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_STATUS, a single status, as opposed to the batch handled just
		/// above.
		/// </summary>
		public IDocumentStatus UnpackDocumentStatus (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_STATUS) {
				return new DocumentStatus(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_ERRORS and returns a DocumentErrors read from the bytes after the
		/// code.
		/// </summary>
		public IDocumentErrors UnpackDocumentErrors (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_ERRORS) {
				return new DocumentErrors(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only RTS_DOCUMENT_BATCH. RtsDocumentBatch reads a batch id string, a count, and
		/// then code-prefixed RTS_DOCUMENT entries.
		/// </summary>
		public IRtsDocumentBatch UnpackRtsDocumentBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.RTS_DOCUMENT_BATCH) {
				return new RtsDocumentBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only RTS_DOCUMENT. RtsDocument reads three strings: document id, fixml and
		/// collection id.
		/// </summary>
		public IRtsDocument UnpackRtsDocument (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.RTS_DOCUMENT) {
				return new RtsDocument(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only INTERNAL_DOCUMENT_ID_BATCH and returns an InternalDocumentIdBatch read from
		/// the bytes after the code.
		/// </summary>
		public IInternalDocumentIdBatch UnpackInternalDocumentIdBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.INTERNAL_DOCUMENT_ID_BATCH) {
				return new InternalDocumentIdBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only DOCUMENT_DESCRIPTOR_BATCH and returns a DocumentDescriptorBatch read from
		/// the bytes after the code.
		/// </summary>
		public IDocumentDescriptorBatch UnpackDocumentDescriptorBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.DOCUMENT_DESCRIPTOR_BATCH) {
				return new DocumentDescriptorBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only INTERNAL_PARTIAL_UPDATE. InternalPartialUpdate then reads an id code, the
		/// id, a count and code-prefixed operations.
		/// </summary>
		public IInternalPartialUpdate UnpackInternalPartialUpdate (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.INTERNAL_PARTIAL_UPDATE) {
				return new InternalPartialUpdate(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only INTERNAL_PARTIAL_UPDATE_BATCH. The batch reads its id string and count,
		/// then each nested InternalPartialUpdate with its code.
		/// </summary>
		public IInternalPartialUpdateBatch UnpackInternalPartialUpdateBatch (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.INTERNAL_PARTIAL_UPDATE_BATCH) {
				return new InternalPartialUpdateBatch(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Accepts only COLLECTION_INFO and returns a CollectionInfo read from the bytes after the
		/// code.
		/// </summary>
		public ICollectionInfo UnpackCollectionInfo (byte[] packet) {
			System.IO.MemoryStream ms;
			no.fast.cheetah.NetworkOrderReader r;
			ms = new System.IO.MemoryStream(packet);
			r = new no.fast.cheetah.NetworkOrderReader(ms);
			if (r.ReadInt32() != -25818764) {
				throw new no.fast.cheetah.VersionException();
			}
			MsgDefs code;
			code = (MsgDefs) r.ReadInt32();
			
			if (code == MsgDefs.COLLECTION_INFO) {
				return new CollectionInfo(r);
			}
			throw new no.fast.cheetah.PacketException("Unexcpected type:" + code);

		}
		/// <summary>
		/// Writes into a growable MemoryStream, so no size is fixed in advance. The returned array
		/// holds exactly the bytes written.
		/// </summary>
		public byte[] Pack (no.fast.cheetah.ICheetahMessage msg) {
			System.IO.MemoryStream ms;
			ms = new System.IO.MemoryStream();
			no.fast.cheetah.NetworkOrderWriter r;
	        r = new no.fast.cheetah.NetworkOrderWriter(ms);
	        // Written before the message, so the first check in each Unpack method passes on this
	        // output.
	        r.Write(-25818764);
			// The message writes its own code and fields, and the Unpack methods read that code
			// next to choose the type.
			msg.WriteObject(r);
			// Flushed before ToArray, so the array is taken only after the writer has passed on
			// everything written to it.
			r.Flush();
			return ms.ToArray();
		}
	}
}
