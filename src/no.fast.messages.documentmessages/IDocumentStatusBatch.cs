/*
 * Message holding the IDocumentStatus entries returned by GetDocumentStatusBatch; AddToDocuments
 * appends one, SetDocuments replaces the ArrayList.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IDocumentStatusBatch : ICheetahMessage
  {

    // setter / getter for array field 'documents'
    System.Collections.ArrayList GetDocuments();
    void AddToDocuments(IDocumentStatus tmp);
    void SetDocuments(System.Collections.ArrayList c);

  }

}
