using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IInLink : ICheetahMessage
  {

    // setter / getter for field 'fromUri'
    string GetFromUri();
    /// <summary>
    /// The mirror of IOutLink, with fromUri in place of toUri; anchorText and weight are the same.
    /// </summary>
    void SetFromUri(string v);

    // setter / getter for field 'anchorText'
    string GetAnchorText();
    void SetAnchorText(string v);

    // setter / getter for field 'weight'
    float GetWeight();
    void SetWeight(float v);

  }

}
