/*
 * Contract for a name service that binds, rebinds and unbinds servants and resolves their CORBA
 * objects from a servant handle or a name.
 */
namespace no.fast.middleware
{
  public interface INameservice
  {
    void Bind(AbstractServantHandle servant);


    void Unbind(AbstractServantHandle servant);


    void Unbind(ServantName name);


    void Rebind(AbstractServantHandle servant);


    CORBA.Object GetObject(AbstractServantHandle servant);


    bool IsBound(IServantHandle servant);


    bool IsAvailable(IServantHandle servant);


    CORBA.Object Resolve(ServantName name);
  }
}
