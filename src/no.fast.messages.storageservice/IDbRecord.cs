/*
 * Message holding a record's typed fields as an ArrayList; AddToFields appends one IDbField,
 * SetFields replaces them all.
 */
using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  public interface IDbRecord : ICheetahMessage
  {

    // setter / getter for array field 'fields'
    System.Collections.ArrayList GetFields();
    void AddToFields(IDbField tmp);
    void SetFields(System.Collections.ArrayList c);

  }

}
