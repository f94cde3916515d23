using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Pairs the external id with the internal id and an rts column for one document.
  /// </summary>
  public interface IDocumentRoutingInfo : ICheetahMessage
  {

    // setter / getter for field 'exiid'
    IDocumentId GetExiid();
    void SetExiid(IDocumentId v);

    // setter / getter for field 'intid'
    IInternalId GetIntid();
    void SetIntid(IInternalId v);

    // setter / getter for field 'rtsCol'
    int GetRtsCol();
    void SetRtsCol(int v);

  }

}
