using System;
using CORBA;
using torrero;
using torrero.anchortextmessagesNS;

namespace torrero
{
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
	public interface anchortextmessages : CORBA.Object, anchortextmessagesOperations {
	}

} // End of module torrero
