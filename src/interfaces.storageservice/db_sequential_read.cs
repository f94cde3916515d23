/*
 * Combines CORBA.Object and db_sequential_readOperations into one interface and adds no members.
 */
namespace interfaces.storageservice
{
  public interface db_sequential_read : CORBA.Object, db_sequential_readOperations
  {
  }
}
