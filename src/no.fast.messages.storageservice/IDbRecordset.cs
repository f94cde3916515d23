using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  /// <summary>
  /// A single key holds a list of records, so one key can map to several records.
  /// </summary>
  public interface IDbRecordset : ICheetahMessage
  {

    // setter / getter for field 'key'
    string GetKey();
    void SetKey(string v);

    // setter / getter for array field 'records'
    System.Collections.ArrayList GetRecords();
    void AddToRecords(IDbRecord tmp);
    void SetRecords(System.Collections.ArrayList c);

  }

}
