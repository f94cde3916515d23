/*
 * Server-side skeleton for the indexer_callback interface. The ORB hands each incoming request to
 * the instance Invoke_, which looks the operation name up in a static table and passes the
 * resulting method id to the static Invoke_. That method reads the arguments from the request
 * stream and calls the abstract ReturnDocument, which a subclass supplies. It then builds either a
 * normal reply or, when internal_error is thrown, an exception reply. The static constructor fills
 * the id array and the table once, before any request can be dispatched.
 */
namespace interfaces.indexing 
{
   
   
   /// <summary>
   ///Generated from IDL interface "indexer_callback" .
   /// <list type="bullet">
   /// <item><description>Version: 1.1</description></item>
   /// <item><description>Repository id: IDL:interfaces/indexing/indexer_callback:1.1</description></item>
   /// <item><description>Exceptions: internal_error</description></item>
   /// </list>
   /// </summary>
   public abstract class indexer_callbackPOA : PortableServer.Servant , indexer_callbackOperations
   {   
	  #region Constructors
	   
      protected indexer_callbackPOA()
      {
      }

      static indexer_callbackPOA()
      {
         // The single repository id this servant reports; GetAllInterfaces_ returns this same
         // array on every call.
         __ids = new System.String[]{"IDL:interfaces/indexing/indexer_callback:1.1"};
            
         _methods = new System.Collections.Hashtable();
         // Each entry maps an operation name to {target, method id}. Target 0 selects this class's
         // own static Invoke_, and the id picks the case there, so "return_document" goes to case
         // 0.
         _methods.Add("return_document", new int[]{0, 0});


      }
	  #endregion
	   
	  #region Methods
	      
      public indexer_callback This_()
      {
      	return indexer_callbackHelper.Narrow(base.ThisObject_());
      }
         
      
      /// <summary>
      ///Mapped from IDL method "return_document".
      /// <list type="bullet">
      /// <item><description>Return type: void</description></item>
      /// </list>
      /// </summary>
      public abstract void ReturnDocument( byte[] doc ) ;
	         
      public override System.String[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId)
      {
         return __ids;
      }
      
      public override CORBA.OutputStream Invoke_(System.String opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
      {
         // The Hashtable indexer returns null for an unknown name, which the next check turns into
         // BAD_OPERATION.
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
	      
      public static CORBA.OutputStream Invoke_(indexer_callbackOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
      {
         switch(_method_id)
         {
	            case 0: 
	               {	               
	                  try
	                  {
	                     
	                     // The document arrives as raw bytes; decoding them into a document object
	                     // is left to the ReturnDocument implementation.
	                     byte[] doc = torrero.documentmessagesNS.rts_documentHelper.Read(input);
	                        					     
	                     _self.ReturnDocument(doc);
	                        					                     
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
               
      	 throw new CORBA.BAD_OPERATION();
      }
      #endregion
      
      #region Instance variables
      
      private static System.String[] __ids;
      
      private static System.Collections.Hashtable _methods;
      
      #endregion
            
   }
}
