/*
 * Application exception with a What text; StatusStubBridge builds it from a remote
 * in_recovery_mode, and StatusImplBridge turns it back into one.
 */
using System;

namespace no.fast.dsinterfaces.statusservice
{
    public sealed class InRecoveryMode : System.ApplicationException
    {
	    private string What;

	    public InRecoveryMode()
	    { }

	    public InRecoveryMode(string What)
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
