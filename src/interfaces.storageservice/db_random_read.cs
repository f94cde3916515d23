/*
 * Combines CORBA.Object and db_random_readOperations into one interface and adds no members.
 */
namespace interfaces.storageservice
{
  public interface db_random_read : CORBA.Object, db_random_readOperations
  {
  }
}
