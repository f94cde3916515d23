/*
 * Application exception keeping a What text in its own field; GetWhat returns whatever the
 * constructor or the last SetWhat stored, or null.
 */
using System;

namespace no.fast.dsinterfaces.statusservice
{
    public sealed class UnknownCollectionError : System.ApplicationException
    {
	    private string What;

	    public UnknownCollectionError()
	    { }

	    public UnknownCollectionError(string What)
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
