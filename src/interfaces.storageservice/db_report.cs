/*
 * Combines CORBA.Object and db_reportOperations into one interface and adds no members.
 */
namespace interfaces.storageservice
{
  public interface db_report : CORBA.Object, db_reportOperations
  {
  }
}
