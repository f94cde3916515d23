namespace no.fast.dsinterfaces.documentprocessing
{
    using System;

    public sealed class ServiceUnavailable : ApplicationException
    {
        private String What;

        public ServiceUnavailable()
        {
        }

        public ServiceUnavailable(String What)
        {
            this.What = What;
        }

        public String GetWhat()
        {
            return What;
        }

        public void SetWhat(String What)
        {
            this.What = What;
        }
    }
}
