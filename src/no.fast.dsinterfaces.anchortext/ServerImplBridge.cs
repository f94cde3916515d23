/*
 * Adapts calls arriving through serverPOA to an IServer implementation. Each override takes the
 * byte-array arguments of the IDL operation and unpacks them into message objects through
 * Packer.Instance. It then calls the matching IServer method and packs any object result back into
 * bytes for serverPOA.Invoke_ to write. A ServerUnavailableError from the implementation is turned
 * into the IDL server_unavailable_error, which Invoke_ catches and sends as an exception reply.
 * middleware SystemException is rethrown, and any other exception is not caught here.
 */
using CORBA;
using PortableServer;
using System;
using no.fast.messages.anchortextmessages;

namespace no.fast.dsinterfaces.anchortext {
    ///<summary>Called from the IDL generated code to
    ///dispatch calls to the attribute and methods in the
    ///interface to the user's implementation of the servant.
    ///@version $Revision: #2 $</summary>
    ///
    internal class ServerImplBridge : interfaces.anchortext.serverPOA {
        /// <summary>
        /// The implementation every override forwards to; it is set once in the constructor, and
        /// ServerServantHandle passes its own servant here.
        /// </summary>
        private IServer impl;
        public ServerImplBridge(IServer impl) {
            this.impl=impl;
        }
        ///<summary>See <c>IServer.SetLinksFromDocument</c>.</summary>
        public override void SetLinksFromDocument(string collection,string from_uri,byte[] out_links) {
            try {
	// The out_links bytes are unpacked before the call, so if unpacking throws, impl is never
	// reached.
	impl.SetLinksFromDocument(collection,from_uri,Packer.Instance.UnpackOutLinkSet(out_links));
            }
            catch(ServerUnavailableError exc) {
               // Only the description from GetWhat is carried over into the IDL exception. Invoke_
               // then replaces the normal reply with an exception reply.
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.GetAnchorsToDocument</c>.</summary>
        public override byte[] GetAnchorsToDocument(string collection,byte[] to_uris) {
            try {
	// The steps run in order: unpack to_uris, call impl, then pack the anchor set. Invoke_ writes
	// the packed bytes with anchor_setHelper.
	return Packer.Instance.Pack(impl.GetAnchorsToDocument(collection,Packer.Instance.UnpackUriSet(to_uris)));
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.DeleteDocument</c>.</summary>
        public override void DeleteDocument(string collection,byte[] uris) {
            try {
	// The URI set is unpacked and passed on; nothing is returned, so Invoke_ sends an empty reply.
	impl.DeleteDocument(collection,Packer.Instance.UnpackUriSet(uris));
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.GetLinksToDocument</c>.</summary>
        public override byte[] GetLinksToDocument(string collection,byte[] to_uris) {
            try {
	// Same flow as GetAnchorsToDocument, but the result is an in-link set that Invoke_ writes with
	// in_link_setHelper.
	return Packer.Instance.Pack(impl.GetLinksToDocument(collection,Packer.Instance.UnpackUriSet(to_uris)));
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.GetLinksToDocumentLimit</c>.</summary>
        public override byte[] GetLinksToDocumentLimit(string collection,byte[] to_uris,int limit) {
            try {
	// limit is passed through unchanged, with no range check at this layer, so zero or negative
	// values reach impl as sent.
	return Packer.Instance.Pack(impl.GetLinksToDocumentLimit(collection,Packer.Instance.UnpackUriSet(to_uris),limit));
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.GetLinksToDocumentCount</c>.</summary>
        public override int GetLinksToDocumentCount(string collection,byte[] to_uris) {
            try {
	int result;
	// The count needs no packing and goes back as a plain int. Invoke_ writes it with WriteLong,
	// which is a 32-bit CORBA long.
	result = impl.GetLinksToDocumentCount(collection,Packer.Instance.UnpackUriSet(to_uris));
	return result;
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.SetUriEquivalence</c>.</summary>
        public override void SetUriEquivalence(string collection,byte[] equivalence) {
            try {
	// Here the bytes hold an equivalence rather than a URI set, so UnpackUriEquivalence is used
	// instead of UnpackUriSet.
	impl.SetUriEquivalence(collection,Packer.Instance.UnpackUriEquivalence(equivalence));
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.GetUriEquivalence</c>.</summary>
        public override byte[] GetUriEquivalence(string collection,string main_uri) {
            try {
	// main_uri arrives as a plain string, so only the returned equivalence has to be packed.
	return Packer.Instance.Pack(impl.GetUriEquivalence(collection,main_uri));
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IServer.DeleteCollection</c>.</summary>
        public override void DeleteCollection(string collection) {
            try {
	// This is the one operation with no packing in either direction; the collection name goes
	// straight through.
	impl.DeleteCollection(collection);
            }
            catch(ServerUnavailableError exc) {
               throw new interfaces.anchortext.server_unavailable_error(exc.GetWhat());
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }
}
}
