/*
 * Combines CORBA.Object and cache_managerOperations into one interface and adds no members.
 */
namespace interfaces.storageservice
{
  public interface cache_manager : CORBA.Object, cache_managerOperations
  {
  }
}
