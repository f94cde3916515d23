/*
 * Server-side skeleton for the indexer_info interface, which has four query operations that return
 * a number or a list of names, and two report operations that take a callback reference and a
 * batch size. Requests reach the instance Invoke_, which maps the operation name through the
 * static table to a method id and calls the static Invoke_. That method reads the arguments in
 * wire order, calls the matching abstract method a subclass implements, and writes the result into
 * a reply. An internal_error from any operation becomes an exception reply; other exceptions are
 * not caught here and leave Invoke_. The static constructor fills both tables once, before the
 * first dispatch.
 */
namespace interfaces.indexing 
{
   
   
   /// <summary>
   ///Generated from IDL interface "indexer_info" .
   /// <list type="bullet">
   /// <item><description>Version: 1.1</description></item>
   /// <item><description>Repository id: IDL:interfaces/indexing/indexer_info:1.1</description></item>
   /// <item><description>Exceptions: internal_error</description></item>
   /// </list>
   /// </summary>
   public abstract class indexer_infoPOA : PortableServer.Servant , indexer_infoOperations
   {   
	  #region Constructors
	   
      protected indexer_infoPOA()
      {
      }

      static indexer_infoPOA()
      {
         // Only one repository id is reported, so this servant claims no other interface through
         // GetAllInterfaces_.
         __ids = new System.String[]{"IDL:interfaces/indexing/indexer_info:1.1"};
            
         _methods = new System.Collections.Hashtable();
         // Method ids 0 to 5 follow the order of the cases in the static Invoke_, and the first
         // element, 0 in every entry, selects this class as the dispatch target. For example,
         // "get_num_docs_in_collection" maps to {0, 2}, so case 2 reads one string and calls
         // GetNumDocsInCollection. An operation needs both a table entry and a matching case, or
         // its request ends in BAD_OPERATION.
         _methods.Add("get_apiqueue_size", new int[]{0, 0});
         _methods.Add("get_total_num_docs", new int[]{0, 1});
         _methods.Add("get_num_docs_in_collection", new int[]{0, 2});
         _methods.Add("get_collection_names", new int[]{0, 3});
         _methods.Add("report_contents", new int[]{0, 4});
         _methods.Add("report_collection_contents", new int[]{0, 5});


      }
	  #endregion
	   
	  #region Methods
	      
      public indexer_info This_()
      {
      	// Narrows the base object reference for this servant to the typed indexer_info reference
      	// through the helper.
      	return indexer_infoHelper.Narrow(base.ThisObject_());
      }
         
      
      /// <summary>
      ///Mapped from IDL method "get_apiqueue_size".
      /// <list type="bullet">
      /// <item><description>Return type: int</description></item>
      /// </list>
      /// </summary>
      public abstract int GetApiqueueSize() ;
	         
      /// <summary>
      ///Mapped from IDL method "get_total_num_docs".
      /// <list type="bullet">
      /// <item><description>Return type: int</description></item>
      /// </list>
      /// </summary>
      public abstract int GetTotalNumDocs() ;
	         
      /// <summary>
      ///Mapped from IDL method "get_num_docs_in_collection".
      /// <list type="bullet">
      /// <item><description>Return type: int</description></item>
      /// </list>
      /// </summary>
      public abstract int GetNumDocsInCollection( System.String collection ) ;
	         
      /// <summary>
      ///Mapped from IDL method "get_collection_names".
      /// <list type="bullet">
      /// <item><description>Return type: collection_list</description></item>
      /// </list>
      /// </summary>
      public abstract System.String[] GetCollectionNames() ;
	         
      /// <summary>
      ///Mapped from IDL method "report_contents".
      /// <list type="bullet">
      /// <item><description>Return type: void</description></item>
      /// </list>
      /// </summary>
      public abstract void ReportContents( indexer_info_callback callback, int batch_size ) ;
	         
      /// <summary>
      ///Mapped from IDL method "report_collection_contents".
      /// <list type="bullet">
      /// <item><description>Return type: void</description></item>
      /// </list>
      /// </summary>
      public abstract void ReportCollectionContents( indexer_info_callback callback, int batch_size, System.String collection ) ;
	         
      /// <summary>
      /// Returns the shared static id array itself, so a caller that changes it changes it for
      /// every instance.
      /// </summary>
      public override System.String[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId)
      {
         return __ids;
      }
      
      public override CORBA.OutputStream Invoke_(System.String opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
      {
         // An unknown operation name gives null from the Hashtable and is rejected with
         // BAD_OPERATION before any argument is read.
         int[] methodInfo = (int[]) _methods[opName];
         if (methodInfo == null)
            throw new CORBA.BAD_OPERATION();
         switch(methodInfo[0])
         {
	            case 0: 
	               return Invoke_(this, methodInfo[1], input, handler);
         }
         // Reached only if the table holds a target other than 0, which the static constructor
         // never adds.
         throw new CORBA.BAD_OPERATION();
      }
	      
      /// <summary>
      /// Public and static, and it takes the operations interface rather than this class, so any
      /// implementation of indexer_infoOperations can be driven by the same decoding and reply
      /// code.
      /// </summary>
      public static CORBA.OutputStream Invoke_(indexer_infoOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
      {
         switch(_method_id)
         {
	            case 0: 
	               {	               
	                  try
	                  {
	                     	                     
	                     int ___result = _self.GetApiqueueSize();
	                     						                     
	                     // The reply is created only after the call returns, so an internal_error
	                     // thrown by the call never leaves a half-written normal reply.
	                     CORBA.OutputStream __output = _handler.CreateReply();
	                     // WriteLong writes the 32-bit int result, since a CORBA long is 32 bits.
	                     __output.WriteLong(___result);
	                     return __output;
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
	                     	                     
	                     int ___result = _self.GetTotalNumDocs();
	                     						                     
	                     CORBA.OutputStream __output = _handler.CreateReply();
	                     __output.WriteLong(___result);
	                     return __output;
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
	                     
	                     // The collection name is the only argument and is read before the call;
	                     // the reply body is the single int result.
	                     System.String collection = input.ReadString();
	                                           	                     
	                     int ___result = _self.GetNumDocsInCollection(collection);
	                     						                     
	                     CORBA.OutputStream __output = _handler.CreateReply();
	                     __output.WriteLong(___result);
	                     return __output;
	                  }
	                  catch(internal_error __ex)
	                  {
	                     CORBA.OutputStream __output = _handler.CreateExceptionReply();
	                     internal_errorHelper.Write(__output, __ex);			                     
	                     return __output;
	                  }
	               }
	            case 3: 
	               {	               
	                  try
	                  {
	                     	                     
	                     System.String[] ___result = _self.GetCollectionNames();
	                     						                     
	                     CORBA.OutputStream __output = _handler.CreateReply();
	                     // The string array is written through the collection_list helper,
	                     // matching the declared collection_list return type.
	                     collection_listHelper.Write(__output, ___result);
	                     return __output;
	                  }
	                  catch(internal_error __ex)
	                  {
	                     CORBA.OutputStream __output = _handler.CreateExceptionReply();
	                     internal_errorHelper.Write(__output, __ex);			                     
	                     return __output;
	                  }
	               }
	            case 4: 
	               {	               
	                  try
	                  {
	                     
	                     // Arguments are read in declaration order, the callback reference first
	                     // and then the batch size; reading them in another order would misparse
	                     // the stream.
	                     indexer_info_callback callback = indexer_info_callbackHelper.Read(input);
	                        					     
	                     int batch_size = input.ReadLong();
	                        					     
	                     _self.ReportContents(callback, batch_size);
	                        					                     
	                     // Void operation: the reply carries no body and only signals normal
	                     // completion.
	                     return _handler.CreateReply();
	                  }
	                  catch(internal_error __ex)
	                  {
	                     CORBA.OutputStream __output = _handler.CreateExceptionReply();
	                     internal_errorHelper.Write(__output, __ex);			                     
	                     return __output;
	                  }
	               }
	            case 5: 
	               {	               
	                  try
	                  {
	                     
	                     // Same order as case 4, with the collection name read last, matching the
	                     // parameter order of report_collection_contents.
	                     indexer_info_callback callback = indexer_info_callbackHelper.Read(input);
	                        					     
	                     int batch_size = input.ReadLong();
	                        					     
	                     System.String collection = input.ReadString();
	                        					     
	                     _self.ReportCollectionContents(callback, batch_size, collection);
	                        					                     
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
               
      	 // A method id outside 0 to 5 falls through the switch and ends here.
      	 throw new CORBA.BAD_OPERATION();
      }
      #endregion
      
      #region Instance variables
      
      private static System.String[] __ids;
      
      private static System.Collections.Hashtable _methods;
      
      #endregion
            
   }
}
