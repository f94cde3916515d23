/*
 * Fixed numbers 0 through 9 for storage message kinds: record sets, key lists, records and the
 * generic and typed field variants.
 */
using no.fast.cheetah;

using no.fast.messages.storageservice;


namespace no.fast.messages.storageservice
{
  public enum MsgDefs
  {
    DB_RECORDSET = 0,
    DB_KEYLIST = 1,
    DB_RECORDSETLIST = 2,
    DB_FIELD = 3,
    DB_INTFIELD = 4,
    DB_FLOATFIELD = 5,
    DB_STRINGFIELD = 6,
    DB_DATETIMEFIELD = 7,
    DB_RECORD = 8,
    DB_BYTEARRAYFIELD = 9
  }
}
