namespace interfaces.documentprocessing
{
	//  Operation interface for Procserver Registration Interface
	public interface procserver_handlerOperations
	{
		void RegisterProcserver(processor_server procserver, string name, int priority);
		void Available(string name);
		void FlushPipelines();
	} // procserver_handlerOperations
}
