/*
 * Application exception holding a What text set at construction or by SetWhat and read by GetWhat;
 * the parameterless constructor leaves it null.
 */
using System;

namespace no.fast.dsinterfaces.statusservice
{
    public sealed class CurrentlyKnownBatchId : System.ApplicationException
    {
	    private string What;

	    public CurrentlyKnownBatchId()
	    { }

	    public CurrentlyKnownBatchId(string What)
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
