/*
 * Combines CORBA.Object and db_writeOperations into one interface and adds no members.
 */
namespace interfaces.storageservice
{
  public interface db_write : CORBA.Object, db_writeOperations
  {
  }
}
