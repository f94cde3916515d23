/*
 * Servant contract with activation control, an active check, and accessors for its name, type and
 * version.
 */
namespace no.fast.middleware
{
  public interface IServantHandle
  {
    void Activate();

    void Deactivate();

    bool IsActive();

    ServantName GetServantName();

    string GetName();

    string GetServantType();

    string GetVersion();
  }
}
