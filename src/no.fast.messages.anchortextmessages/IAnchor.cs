using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IAnchor : ICheetahMessage
  {

    // setter / getter for field 'text'
    string GetText();
    /// <summary>
    /// Counts are int and weights are float, and each has a separate total field beside it.
    /// </summary>
    void SetText(string v);

    // setter / getter for field 'count'
    int GetCount();
    void SetCount(int v);

    // setter / getter for field 'totalCount'
    int GetTotalCount();
    void SetTotalCount(int v);

    // setter / getter for field 'weight'
    float GetWeight();
    void SetWeight(float v);

    // setter / getter for field 'totalWeight'
    float GetTotalWeight();
    void SetTotalWeight(float v);

  }

}
