using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IOutLink : ICheetahMessage
  {

    // setter / getter for field 'toUri'
    string GetToUri();
    /// <summary>
    /// The source URI is not a field here; IServer.SetLinksFromDocument passes it as FromUri.
    /// </summary>
    void SetToUri(string v);

    // setter / getter for field 'anchorText'
    string GetAnchorText();
    void SetAnchorText(string v);

    // setter / getter for field 'weight'
    float GetWeight();
    void SetWeight(float v);

  }

}
