/*
 * A database field message whose value is read and written as a string.
 */
using no.fast.cheetah;

using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  public interface IDbStringfield : IDbField, ICheetahMessage
  {
    string GetValue();


    void SetValue(string v);
  }
}
