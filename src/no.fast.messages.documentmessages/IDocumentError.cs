using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// module and errorMessage match lastErrorMsgModule and lastErrorMsg in IDocumentStatus.
  /// </summary>
  public interface IDocumentError : ICheetahMessage
  {

    // setter / getter for field 'id'
    IDocumentId GetId();
    void SetId(IDocumentId v);

    // setter / getter for field 'module'
    string GetModule();
    void SetModule(string v);

    // setter / getter for field 'errorMessage'
    string GetErrorMessage();
    void SetErrorMessage(string v);

  }

}
