using torrero.anchortextmessagesNS;

namespace torrero {
    /// <summary>
    ///_____________________________________________
    //   C# INTERFACE 
    //      anchortextmessages
    //
    //   Source File Name:  torreroAnchortextmessages.idl
    //
    //   anchortextmessages is an interface that delivers link equivalence and link anchor text.
    // _____________________________________________
    ///</summary>
	public interface anchortextmessagesOperations {
	}
} // End of module torrero
