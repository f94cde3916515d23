/*
 * Server-side adapter that lets an IIndexerCallback implementation receive indexer_callback
 * requests. It overrides the abstract skeleton method, unpacks the raw document bytes into a
 * document object through the shared Packer, and calls the implementation. An InternalError from
 * that call becomes the IDL internal_error, which the skeleton turns into an exception reply; a
 * middleware SystemException is rethrown.
 */
namespace no.fast.dsinterfaces.indexing
{
   internal class IndexerCallbackImplBridge : interfaces.indexing.indexer_callbackPOA
   {
      private IIndexerCallback impl;
	    
      public IndexerCallbackImplBridge( IIndexerCallback impl )
      {
         this.impl = impl;
      }
      
      
      public override void  ReturnDocument(byte[] doc)
      {
         try 
         {
            try 
            {
               impl.ReturnDocument(no.fast.messages.documentmessages.Packer.Instance.UnpackRtsDocument(doc));
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
   }
}
