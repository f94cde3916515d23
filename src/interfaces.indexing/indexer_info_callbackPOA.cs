/*
 * Server-side skeleton for the indexer_info_callback interface. The instance Invoke_ looks the
 * operation name up in the static table and passes the method id to the static Invoke_, which
 * decodes the arguments, calls one of three abstract methods and returns a reply. Two operations
 * deliver a numbered batch of document ids, one of them tagged with a collection name. The third
 * carries a batch count and a document count. An internal_error becomes an exception reply
 * carrying its data.
 */
namespace interfaces.indexing 
{
   
   
   /// <summary>
   ///Generated from IDL interface "indexer_info_callback" .
   /// <list type="bullet">
   /// <item><description>Version: 1.1</description></item>
   /// <item><description>Repository id: IDL:interfaces/indexing/indexer_info_callback:1.1</description></item>
   /// <item><description>Exceptions: internal_error</description></item>
   /// </list>
   /// </summary>
   public abstract class indexer_info_callbackPOA : PortableServer.Servant , indexer_info_callbackOperations
   {   
	  #region Constructors
	   
      protected indexer_info_callbackPOA()
      {
      }

      static indexer_info_callbackPOA()
      {
         // One repository id; GetAllInterfaces_ hands back this array for any object id.
         __ids = new System.String[]{"IDL:interfaces/indexing/indexer_info_callback:1.1"};
            
         _methods = new System.Collections.Hashtable();
         // Ids 0 to 2 select the cases of the static Invoke_ in order; "report_finished" maps to
         // {0, 2}, so its request is decoded by case 2 as two ints.
         _methods.Add("report_contents", new int[]{0, 0});
         _methods.Add("report_collection_contents", new int[]{0, 1});
         _methods.Add("report_finished", new int[]{0, 2});


      }
	  #endregion
	   
	  #region Methods
	      
      public indexer_info_callback This_()
      {
      	// Gives the typed reference for this servant, narrowed from the base object reference by
      	// the helper.
      	return indexer_info_callbackHelper.Narrow(base.ThisObject_());
      }
         
      
      /// <summary>
      ///Mapped from IDL method "report_contents".
      /// <list type="bullet">
      /// <item><description>Return type: void</description></item>
      /// </list>
      /// </summary>
      public abstract void ReportContents( byte[] batch, int batch_num ) ;
	         
      /// <summary>
      ///Mapped from IDL method "report_collection_contents".
      /// <list type="bullet">
      /// <item><description>Return type: void</description></item>
      /// </list>
      /// </summary>
      public abstract void ReportCollectionContents( System.String collection, byte[] batch, int batch_num ) ;
	         
      /// <summary>
      ///Mapped from IDL method "report_finished".
      /// <list type="bullet">
      /// <item><description>Return type: void</description></item>
      /// </list>
      /// </summary>
      public abstract void ReportFinished( int num_batches, int num_docs ) ;
	         
      public override System.String[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId)
      {
         return __ids;
      }
      
      public override CORBA.OutputStream Invoke_(System.String opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
      {
         // Null from the Hashtable means the name is not one of the three operations, and the
         // request is answered with BAD_OPERATION.
         int[] methodInfo = (int[]) _methods[opName];
         if (methodInfo == null)
            throw new CORBA.BAD_OPERATION();
         switch(methodInfo[0])
         {
	            case 0: 
	               return Invoke_(this, methodInfo[1], input, handler);
         }
         throw new CORBA.BAD_OPERATION();
      }
	      
      /// <summary>
      /// Static and keyed on the operations interface, so the decoding depends on nothing in this
      /// class beyond the three abstract methods.
      /// </summary>
      public static CORBA.OutputStream Invoke_(indexer_info_callbackOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
      {
         switch(_method_id)
         {
	            case 0: 
	               {	               
	                  try
	                  {
	                     
	                     // The batch stays encoded as bytes here; unpacking it into a batch object
	                     // is the job of the implementing subclass.
	                     byte[] batch = torrero.documentmessagesNS.internal_document_id_batchHelper.Read(input);
	                        					     
	                     // The batch number follows the batch on the wire; reading it first would
	                     // misparse the request.
	                     int batch_num = input.ReadLong();
	                        					     
	                     _self.ReportContents(batch, batch_num);
	                        					                     
	                     return _handler.CreateReply();
	                  }
	                  catch(internal_error __ex)
	                  {
	                     CORBA.OutputStream __output = _handler.CreateExceptionReply();
	                     internal_errorHelper.Write(__output, __ex);			                     
	                     return __output;
	                  }
	               }
	            case 1: 
	               {	               
	                  try
	                  {
	                     
	                     // For this operation the collection name comes first, then the batch and
	                     // then the batch number, in parameter order.
	                     System.String collection = input.ReadString();
	                        					     
	                     byte[] batch = torrero.documentmessagesNS.internal_document_id_batchHelper.Read(input);
	                        					     
	                     int batch_num = input.ReadLong();
	                        					     
	                     _self.ReportCollectionContents(collection, batch, batch_num);
	                        					                     
	                     return _handler.CreateReply();
	                  }
	                  catch(internal_error __ex)
	                  {
	                     CORBA.OutputStream __output = _handler.CreateExceptionReply();
	                     internal_errorHelper.Write(__output, __ex);			                     
	                     return __output;
	                  }
	               }
	            case 2: 
	               {	               
	                  try
	                  {
	                     
	                     // The two counts are read in parameter order, batches before documents,
	                     // and passed on unchanged; nothing here checks them against the batches
	                     // received earlier.
	                     int num_batches = input.ReadLong();
	                        					     
	                     int num_docs = input.ReadLong();
	                        					     
	                     _self.ReportFinished(num_batches, num_docs);
	                        					                     
	                     return _handler.CreateReply();
	                  }
	                  catch(internal_error __ex)
	                  {
	                     CORBA.OutputStream __output = _handler.CreateExceptionReply();
	                     internal_errorHelper.Write(__output, __ex);			                     
	                     return __output;
	                  }
	               }
	         
         }
               
      	 // A method id beyond 2 ends here.
      	 throw new CORBA.BAD_OPERATION();
      }
      #endregion
      
      #region Instance variables
      
      private static System.String[] __ids;
      
      private static System.Collections.Hashtable _methods;
      
      #endregion
            
   }
}
