/*
 * Message returned by GetRoutingInfo; each entry pairs a document's external and internal ids with
 * a column number.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IRoutingInfo : ICheetahMessage
  {

    // setter / getter for array field 'documents'
    System.Collections.ArrayList GetDocuments();
    void AddToDocuments(IDocumentRoutingInfo tmp);
    void SetDocuments(System.Collections.ArrayList c);

  }

}
