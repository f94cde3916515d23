/*
 * Keyed attribute whose value is a list of strings; AddToValue appends one, SetValue replaces the
 * whole ArrayList.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IStringCollection : IKeyValuePair
  {

    // setter / getter for array field 'value'
    System.Collections.ArrayList GetValue();
    void AddToValue(string tmp);
    void SetValue(System.Collections.ArrayList c);

  }

}
