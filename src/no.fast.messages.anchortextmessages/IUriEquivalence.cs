using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IUriEquivalence : ICheetahMessage
  {

    // setter / getter for field 'mainUri'
    string GetMainUri();
    void SetMainUri(string v);

    // setter / getter for field 'otherUris'
    IUriSet GetOtherUris();
    /// <summary>
    /// otherUris is a nested IUriSet, not an ArrayList of strings.
    /// </summary>
    void SetOtherUris(IUriSet v);

  }

}
