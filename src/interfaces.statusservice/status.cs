/*
 * Combines CORBA.Object and statusOperations into one interface and adds no members.
 */
namespace interfaces.statusservice
{
  public interface status : CORBA.Object, statusOperations
  {
  }
}
