/*
 * Application exception whose only state is a What text, null unless given to the constructor or
 * to SetWhat.
 */
using System;


namespace no.fast.dsinterfaces.statusservice
{
    public sealed class UnknownBatchError : System.ApplicationException
    {
	    private string What;

	    public UnknownBatchError()
	    { }

	    public UnknownBatchError(string What)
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
