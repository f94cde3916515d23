/*
 * Declares the client side of two CORBA interfaces for an indexing service. indexer_info answers
 * document-count and collection-name queries and accepts a callback reference for contents
 * reports. indexer_info_callback receives byte batches with their numbers and a final count. Each
 * marshaling stub method loops until it returns: on a remote object it writes the arguments in a
 * fixed order, invokes, and reads any result; on a collocated object it calls the servant
 * directly. indexer_infoHelper turns generic object references into typed stubs and marshals the
 * interface through streams and Any values with a cached TypeCode.
 */
using System;
using CORBA;
using PortableServer;
using System.Runtime.CompilerServices;
using torrero.documentmessagesNS;

namespace interfaces {
namespace indexing {
/// <summary>
/// Reference type that joins CORBA.Object with the callback operations, so one value serves both as
/// an object reference and as the callable interface.
/// </summary>
public interface indexer_info_callback : CORBA.Object, indexer_info_callbackOperations
{
}


/// <summary>
/// Contract a callback servant implements; the stub's collocated path casts the servant to this
/// interface and calls it directly.
/// </summary>
public interface indexer_info_callbackOperations
{
	void ReportContents(byte[] batch, int batch_num);

	/// <summary>
	/// Same payload as ReportContents with a collection name added; the stub puts the name on the
	/// wire before the batch.
	/// </summary>
	void ReportCollectionContents(string collection, byte[] batch, int batch_num);

	void ReportFinished(int num_batches, int num_docs);

}



/// <summary>
/// Stub for callback references that forwards each call either over the wire or to a collocated
/// servant; its only fields are static.
/// </summary>
public class indexer_info_callbackMarshalingStub : ObjectMarshalingStub, indexer_info_callback
{

	/// <summary>
	/// Passed to ServantPreInvoke_ to name the operations interface the collocated servant is
	/// expected to implement; the local path then casts Servant to it.
	/// </summary>
	public static System.Type OperationsClass_ = typeof(indexer_info_callbackOperations);
	/// <summary>
	/// The single repository id this stub reports from GetRepIds_, naming the IDL interface and its
	/// 1.1 version.
	/// </summary>
	private static string[] __ids = new string[] { "IDL:interfaces/indexing/indexer_info_callback:1.1" };

	public override string[] GetRepIds_()
	{
		return __ids;
	}

	/// <summary>
	/// Sends one batch with its number. The remote path opens a request, writes batch then
	/// batch_num, and returns once Invoke_ returns; the receiver must read in that same order. An
	/// internal_error from the server is rethrown as that type, and any other user exception as
	/// UNKNOWN carrying its id.
	/// </summary>
	public void ReportContents(byte[] batch, int batch_num)
	{
		// The loop is left only by a return or a thrown exception; a RemarshalException or a null
		// servant wrapper starts it again, so the request is rebuilt from scratch.
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					// The true argument requests a reply, which is the route by which server-side
					// user exceptions reach the catch below.
					output_ = Request_("report_contents", true);
					internal_document_id_batchHelper.Write(output_, batch);
					output_.WriteLong(batch_num);
					input_ = Invoke_(output_);
					
					return;
				}
				catch (CORBA.ApplicationException e)
				{
					// The error body in this stream is decoded only when its repository id is the
					// one for internal_error.
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();
					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					// Runs on every exit, including retries and exceptions; input_ is still null
					// if the call failed before Invoke_ returned.
					ReleaseReply_(input_);
				}
			}
			else
			{
				// Collocated path: a null wrapper makes the loop retry, and IsLocal_ is checked
				// again on the next pass.
				ServantObject so_ = ServantPreInvoke_("report_contents", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_info_callbackOperations self_ = (indexer_info_callbackOperations) so_.Servant;
				try
				{
					self_.ReportContents(batch, batch_num);
					// Completion is reported before returning so that ServantPostInvoke_ in
					// finally sees a finished call; the catches report the exception instead.
					so_.NormalCompletion();
					
					return;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}
	/// <summary>
	/// Wire order is collection, batch, batch_num; for example ("news", batch, 3) writes the
	/// string, then the batch, then 3 as a 32-bit long.
	/// </summary>
	public void ReportCollectionContents(string collection, byte[] batch, int batch_num)
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("report_collection_contents", true);
					output_.WriteString(collection);
					internal_document_id_batchHelper.Write(output_, batch);
					output_.WriteLong(batch_num);
					input_ = Invoke_(output_);
					
					return;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();
					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("report_collection_contents", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_info_callbackOperations self_ = (indexer_info_callbackOperations) so_.Servant;
				try
				{
					self_.ReportCollectionContents(collection, batch, batch_num);
					so_.NormalCompletion();
					
					return;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}
	/// <summary>
	/// Ends a report with the batch count and the document count, both sent as IDL longs in that
	/// order; no batch payload goes with it.
	/// </summary>
	public void ReportFinished(int num_batches, int num_docs)
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("report_finished", true);
					output_.WriteLong(num_batches);
					output_.WriteLong(num_docs);
					input_ = Invoke_(output_);
					
					return;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();
					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("report_finished", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_info_callbackOperations self_ = (indexer_info_callbackOperations) so_.Servant;
				try
				{
					self_.ReportFinished(num_batches, num_docs);
					so_.NormalCompletion();
					
					return;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}
}


/// <summary>
/// Typed reference to the indexing information service; an object obtained from the ORB becomes one
/// through indexer_infoHelper.Narrow, which wraps it in a stub when needed.
/// </summary>
public interface indexer_info : CORBA.Object, indexer_infoOperations
{
}


/// <summary>
/// Servant-side contract; the two report methods receive a callback reference and a batch size, and
/// the servant implementation decides how to use them.
/// </summary>
public interface indexer_infoOperations
{
	int GetApiqueueSize();

	int GetTotalNumDocs();

	int GetNumDocsInCollection(string collection);

	string[] GetCollectionNames();

	void ReportContents(indexer_info_callback callback, int batch_size);
	void ReportCollectionContents(indexer_info_callback callback, int batch_size, string collection);

}

/// <summary>
/// Remoting-style proxy whose constructor and every member throw the IIOP channel's not-implemented
/// exception, so no instance can be created through this constructor.
/// </summary>
public class indexer_infoRemotingProxy : System.MarshalByRefObject, indexer_info
{
	public indexer_infoRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }


	public int GetApiqueueSize() { 
		throw  Janeva.Remoting.IiopChannel.NewNotImplementedException(); 
	}

	public int GetTotalNumDocs() { 
		throw  Janeva.Remoting.IiopChannel.NewNotImplementedException(); 
	}

	public int GetNumDocsInCollection(string collection) { 
		throw  Janeva.Remoting.IiopChannel.NewNotImplementedException(); 
	}

	public string[] GetCollectionNames() { 
		throw  Janeva.Remoting.IiopChannel.NewNotImplementedException(); 
	}

	/// <summary>
	/// Two methods share this line; both throw the same exception as the rest of this proxy.
	/// </summary>
	public void ReportContents(indexer_info_callback callback, int batch_size) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }	public void ReportCollectionContents(indexer_info_callback callback, int batch_size, string collection) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }

}


/// <summary>
/// Static helpers for indexer_info references: narrowing, stream and Any marshaling, and the cached
/// TypeCode.
/// </summary>
public sealed class indexer_infoHelper : InterfaceHelper
{
	/// <summary>
	/// Runs once before the helper is first used and registers this assembly with the initialized
	/// ORB.
	/// </summary>
	static indexer_infoHelper() {
		ORB.Init().RegisterAssembly(typeof(indexer_infoHelper).Assembly);
	}


	/// <summary>
	/// Checked narrow: when obj is not already usable it asks the object through IsA_ whether it
	/// supports this interface's id, and throws BAD_PARAM if it does not.
	/// </summary>
	public static indexer_info Narrow(CORBA.Object obj)
	{
		return Narrow(obj, false);
	}

	/// <summary>
	/// Skips the IsA_ check, so a reference of the wrong type is not detected here.
	/// </summary>
	public static indexer_info UncheckedNarrow(CORBA.Object obj)
	{
		return Narrow(obj, true);
	}

	/// <summary>
	/// A null obj narrows to null. A non-proxy object that already implements indexer_info is
	/// returned unchanged. Otherwise, if the narrow is unchecked or IsA_ succeeds, a transparent
	/// proxy is cast, and any other object gets a new stub that shares its delegate, so both refer
	/// to the same target.
	/// </summary>
	private static indexer_info Narrow(CORBA.Object obj, bool is_a)
	{
		if (obj == null)
			return null;

		// A transparent proxy skips the direct return and is cast only after the IsA_ check or an
		// unchecked narrow.
		bool is_transparent_proxy = 
			System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			
		if (!is_transparent_proxy && obj is indexer_info)
			return (indexer_info) obj;

		if (is_a || ((ObjectOperations) obj).IsA_(GetRepId()))
		{
			if (is_transparent_proxy)
				return (indexer_info) obj;

			ObjectImpl impl = (ObjectImpl) obj;
			
			indexer_infoMarshalingStub stub;
			stub = new indexer_infoMarshalingStub();
			CORBA.Delegate del = impl.GetDelegate_();
			stub.SetDelegate_(del);
			return stub;
		}
		throw new BAD_PARAM();
	}


	public string GetRepId_()
	{
		return GetRepId();
	}

	public CORBA.Object UncheckedNarrow_(CORBA.Object obj)
	{
		return UncheckedNarrow(obj);
	}


	/// <summary>
	/// Reads the reference with indexer_infoMarshalingStub as the stub type, then narrows without
	/// the IsA_ check.
	/// </summary>
	public static indexer_info Read(InputStream input)
	{
		return indexer_infoHelper.Narrow( input.ReadObject(typeof(indexer_infoMarshalingStub)), true );
	}

	public static void Write(OutputStream output, indexer_info value)
	{
		output.WriteObject(value);
	}

	public static void Insert(Any any, indexer_info value)
	{
		any.InsertObject(value, GetTypeCode());
	}

	/// <summary>
	/// Uses the checked narrow, so extracting a reference that fails the IsA_ check throws
	/// BAD_PARAM; warning 219 is suppressed only around the declaration.
	/// </summary>
	public static indexer_info Extract(Any any)
	{
		indexer_info result;
		#pragma warning disable 219
		CORBA.Object proxy;
		#pragma warning restore 219
		proxy = any.ExtractObject();
		result = Narrow(proxy);
		return result;
	}

	private static CORBA.TypeCode _type = null;
	/// <summary>
	/// Created lazily under a lock on typeof(CORBA.TypeCode), the same object the status-service
	/// helpers lock on; the second null check inside the lock stops two first callers from both
	/// creating it.
	/// </summary>
	public static CORBA.TypeCode GetTypeCode()
	{
		if (_type == null)
		    lock (typeof(CORBA.TypeCode))
			if (_type == null)
				_type = ORB.Init().CreateInterfaceTc(GetRepId(), "indexer_info");

		return _type;
	}

	/// <summary>
	/// Must match the id in indexer_infoMarshalingStub.__ids; the checked Narrow passes this string
	/// to IsA_.
	/// </summary>
	public static string GetRepId()
	{
		return "IDL:interfaces/indexing/indexer_info:1.1";
	}

}


/// <summary>
/// Client stub for indexer_info that Narrow builds around an existing delegate; each method has the
/// same remote-or-local retry shape as the callback stub.
/// </summary>
public class indexer_infoMarshalingStub : ObjectMarshalingStub, indexer_info
{

	public static System.Type OperationsClass_ = typeof(indexer_infoOperations);
	private static string[] __ids = new string[] { "IDL:interfaces/indexing/indexer_info:1.1" };

	public override string[] GetRepIds_()
	{
		return __ids;
	}

	/// <summary>
	/// Sends no arguments and reads one IDL long from the reply as the result.
	/// </summary>
	public int GetApiqueueSize()
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("get_apiqueue_size", true); 
					input_ = Invoke_(output_);
					// The result is read before finally releases the reply.
					int result_ = input_.ReadLong();

					return result_;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();

					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("get_apiqueue_size", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_infoOperations self_ = (indexer_infoOperations) so_.Servant;
				try
				{
					int result_ = self_.GetApiqueueSize();
					so_.NormalCompletion();

					return result_;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}

	public int GetTotalNumDocs()
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("get_total_num_docs", true); 
					input_ = Invoke_(output_);
					int result_ = input_.ReadLong();

					return result_;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();

					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("get_total_num_docs", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_infoOperations self_ = (indexer_infoOperations) so_.Servant;
				try
				{
					int result_ = self_.GetTotalNumDocs();
					so_.NormalCompletion();

					return result_;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}

	/// <summary>
	/// Sends the collection name as the only argument and reads one long back.
	/// </summary>
	public int GetNumDocsInCollection(string collection)
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("get_num_docs_in_collection", true); 
					output_.WriteString(collection);
					input_ = Invoke_(output_);
					int result_ = input_.ReadLong();

					return result_;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();

					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("get_num_docs_in_collection", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_infoOperations self_ = (indexer_infoOperations) so_.Servant;
				try
				{
					int result_ = self_.GetNumDocsInCollection(collection);
					so_.NormalCompletion();

					return result_;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}

	/// <summary>
	/// The reply is decoded into a string array by collection_listHelper; on the local path the
	/// servant's array is returned as given.
	/// </summary>
	public string[] GetCollectionNames()
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("get_collection_names", true); 
					input_ = Invoke_(output_);
					string[] result_ = collection_listHelper.Read(input_);

					return result_;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();

					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("get_collection_names", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_infoOperations self_ = (indexer_infoOperations) so_.Servant;
				try
				{
					string[] result_ = self_.GetCollectionNames();
					so_.NormalCompletion();

					return result_;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}
	/// <summary>
	/// The callback is written with indexer_info_callbackHelper, so the receiver gets an object
	/// reference, followed by batch_size.
	/// </summary>
	public void ReportContents(indexer_info_callback callback, int batch_size)
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("report_contents", true);
					indexer_info_callbackHelper.Write(output_, callback);
					output_.WriteLong(batch_size);
					input_ = Invoke_(output_);
					
					return;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();
					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("report_contents", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_infoOperations self_ = (indexer_infoOperations) so_.Servant;
				try
				{
					self_.ReportContents(callback, batch_size);
					so_.NormalCompletion();
					
					return;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}
	/// <summary>
	/// Wire order is callback, batch_size, collection; it follows this method's parameter order,
	/// which differs from the callback's ReportCollectionContents, where the collection comes
	/// first.
	/// </summary>
	public void ReportCollectionContents(indexer_info_callback callback, int batch_size, string collection)
	{
		while (true)
		{
			if (!IsLocal_())
			{
				OutputStream output_ = null;
				InputStream input_ = null;
				try
				{
					output_ = Request_("report_collection_contents", true);
					indexer_info_callbackHelper.Write(output_, callback);
					output_.WriteLong(batch_size);
					output_.WriteString(collection);
					input_ = Invoke_(output_);
					
					return;
				}
				catch (CORBA.ApplicationException e)
				{
					InputStream errStrm_ = e.GetInputStream();
					string id_ = e.GetRepId();
					
					if (id_.Equals(internal_errorHelper.GetRepId()))
						throw internal_errorHelper.Read(errStrm_);
					
					throw new UNKNOWN("Unexpected User Exception: " + id_);
				}
				catch (RemarshalException)
				{
					continue;
				}
				finally
				{
					ReleaseReply_(input_);
				}
			}
			else
			{
				ServantObject so_ = ServantPreInvoke_("report_collection_contents", OperationsClass_);
				if (so_ == null)
					continue;

				indexer_infoOperations self_ = (indexer_infoOperations) so_.Servant;
				try
				{
					self_.ReportCollectionContents(callback, batch_size, collection);
					so_.NormalCompletion();
					
					return;
				}
				catch (internal_error e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				catch (System.Exception e)
				{
					so_.ExceptionalCompletion(e);
					throw e;
				}
				finally
				{
					ServantPostInvoke_(so_);
				}
			}
		}
	}
}

}
}
