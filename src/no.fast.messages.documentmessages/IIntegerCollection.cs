/*
 * Keyed attribute whose value is a list of integers; AddToValue appends one, SetValue replaces the
 * whole ArrayList.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IIntegerCollection : IKeyValuePair
  {

    // setter / getter for array field 'value'
    System.Collections.ArrayList GetValue();
    void AddToValue(int tmp);
    void SetValue(System.Collections.ArrayList c);

  }

}
