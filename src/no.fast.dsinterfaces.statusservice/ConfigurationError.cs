/*
 * Application exception carrying an optional What text, read and replaced through GetWhat and
 * SetWhat rather than through the base exception message.
 */
using System;

namespace no.fast.dsinterfaces.statusservice
{
    public sealed class ConfigurationError : System.ApplicationException
    {
	    private string What;

	    public ConfigurationError()
	    { }

	    public ConfigurationError(string What)
	    {
		    this.What = What;
	    }

	    public string GetWhat()
	    {
		    return What;
	    }

        public void SetWhat(string What)
        {
            this.What = What;
        }
    }
}
