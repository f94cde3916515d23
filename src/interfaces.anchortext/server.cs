/*
 * Declares the CORBA interface server as CORBA.Object plus serverOperations. Each of its nine
 * operations takes a collection name. Most link, anchor and URI lists pass as opaque byte arrays
 * rather than typed structures.
 */
namespace interfaces.anchortext
{
	public interface server : CORBA.Object, serverOperations
	{
	}

	//  Operation interface for External interface for Anchor Text Server
	public interface serverOperations
	{
		void SetLinksFromDocument(string collection, string from_uri, byte[] out_links);
		byte[] GetAnchorsToDocument(string collection, byte[] to_uris);
		void DeleteDocument(string collection, byte[] uris);
		byte[] GetLinksToDocument(string collection, byte[] to_uris);
		byte[] GetLinksToDocumentLimit(string collection, byte[] to_uris, int limit);
		int GetLinksToDocumentCount(string collection, byte[] to_uris);
		void SetUriEquivalence(string collection, byte[] equivalence);
		byte[] GetUriEquivalence(string collection, string main_uri);
		void DeleteCollection(string collection);
	} // serverOperations
}
