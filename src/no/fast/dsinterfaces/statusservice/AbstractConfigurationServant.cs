/*
 * Base class for a local configuration implementation: subclasses supply the five configuration
 * operations, while this class keeps the servant handle. IsAvailable returns true without any
 * check. GetServantHandle throws NoServantHandleException until SetServantHandle has stored a
 * handle, which ConfigurationServantHandle.Create does.
 */
using interfaces.statusservice;

namespace no.fast.dsinterfaces.statusservice
{
    public abstract class AbstractConfigurationServant : IConfiguration
    {
        public AbstractConfigurationServant() {}

        private ConfigurationServantHandle        servantHandle;


        public bool IsAvailable()
        {
            return true;
        }

        public ConfigurationServantHandle GetServantHandle()
        {
            if (servantHandle==null)
                throw new no.fast.middleware.NoServantHandleException("");
            else
                return servantHandle;
        }

        public void SetServantHandle(ConfigurationServantHandle servantHandle)
        {
            this.servantHandle = servantHandle;
        }

        public abstract void SetConfiguration(int Sscount, int Ftlevel);
        public abstract void StatusChange(int Id, bool Up);
        public abstract void Shutdown();
        public abstract void SetIndexEngineConfig(int IndexColumnCount);
        public abstract void IndexEngineStatusChange(int RtsColumn, bool Up);
    }
}
