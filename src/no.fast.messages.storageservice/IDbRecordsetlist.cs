/*
 * Message holding several recordsets, passed to GetList, SetList and ReportList; append one or
 * replace all.
 */
using no.fast.cheetah;

namespace no.fast.messages.storageservice
{
  public interface IDbRecordsetlist : ICheetahMessage
  {

    // setter / getter for array field 'recordsets'
    System.Collections.ArrayList GetRecordsets();
    void AddToRecordsets(IDbRecordset tmp);
    void SetRecordsets(System.Collections.ArrayList c);

  }

}
