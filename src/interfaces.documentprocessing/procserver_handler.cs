/*
 * Declares procserver_handler as a CORBA object that takes processor_server registrations with a
 * name and priority, plus two simpler calls.
 */
namespace interfaces.documentprocessing
{
	public interface procserver_handler : CORBA.Object, procserver_handlerOperations
	{
	}

	//  Operation interface for Procserver Registration Interface
	public interface procserver_handlerOperations
	{
		void RegisterProcserver(processor_server procserver, string name, int priority);
		void Available(string name);
		void FlushPipelines();
	} // procserver_handlerOperations
}
