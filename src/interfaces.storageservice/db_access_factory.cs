/*
 * Combines CORBA.Object and db_access_factoryOperations into one interface and adds no members.
 */
namespace interfaces.storageservice
{
  public interface db_access_factory : CORBA.Object, db_access_factoryOperations
  {
  }
}
