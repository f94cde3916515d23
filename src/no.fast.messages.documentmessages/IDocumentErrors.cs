/*
 * Message holding per-document errors, each naming a document id, module and message; append one
 * or replace all.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IDocumentErrors : ICheetahMessage
  {

    // setter / getter for array field 'errors'
    System.Collections.ArrayList GetErrors();
    void AddToErrors(IDocumentError tmp);
    void SetErrors(System.Collections.ArrayList c);

  }

}
