/*
 * Converts generic CORBA object references into typed storageservice references and moves them
 * through streams and Any values. Narrow returns an existing typed object when it can. Otherwise
 * it checks the remote type when asked and wraps the reference's delegate in a new marshaling
 * stub.
 */
using System;
using CORBA;
using interfaces.storageservice;
using torrero.storageserviceNS;

namespace torrero
{
	public sealed class storageserviceHelper : InterfaceHelper
	{
		/// <summary>
		/// Registers this assembly with the ORB once, before any member of this helper is used.
		/// </summary>
		static storageserviceHelper() {
			CORBA.ORB.Init().RegisterAssembly(typeof(storageserviceHelper).Assembly);
		}
		public static storageservice Narrow(CORBA.Object obj) {
			return Narrow(obj, false);
		}
		public static storageservice UncheckedNarrow(CORBA.Object obj)
		{
			return Narrow(obj, true);
		}
		/// <summary>
		/// is_a true means skip the remote type check: Narrow passes false and UncheckedNarrow
		/// passes true. A null reference narrows to null.
		/// </summary>
		private static storageservice Narrow(CORBA.Object obj, bool is_a)
		{
			if (obj == null) return null;
			bool _is_transparentProxy = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			// A transparent proxy is never tested with as. It is only cast, after the optional
			// type check.
			if (!_is_transparentProxy) {
				storageservice narrowed = obj as storageservice;
				if (narrowed != null)
					return narrowed;
			}
			// Checked narrowing asks the object whether it supports the storageservice id and
			// throws BAD_PARAM if it does not.
			if (!is_a && !((CORBA.ObjectOperations)obj).IsA_(GetRepId())) {
				throw new BAD_PARAM();
			}
			if (_is_transparentProxy) return (storageservice)obj;
			ObjectImpl _impl = (ObjectImpl) obj;
			// The new stub shares the delegate, so both references reach the same remote object.
			storageserviceMarshalingStub _stub = new storageserviceMarshalingStub();
			CORBA.Delegate d = _impl.GetDelegate_();
			_stub.SetDelegate_(d);
			return _stub;
		}

		public string GetRepId_() {
			return GetRepId();
		}

		public CORBA.Object UncheckedNarrow_(CORBA.Object obj) {
			return UncheckedNarrow(obj);
		}

		public static storageservice Read(CORBA.InputStream input) {
			// Narrows without a remote type check.
			return Narrow(input.ReadObject(typeof(storageserviceMarshalingStub)), true);
		}

		public static void Write(CORBA.OutputStream output, storageservice value) {
			output.WriteObject(value);
		}

		public static void Insert(CORBA.Any any, storageservice value) {
			any.InsertObject(value, GetTypeCode());
		}

		public static storageservice Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			// Extraction uses checked narrowing, unlike Read.
			return Narrow(obj);
		}

		private static CORBA.TypeCode _type;

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null)
				lock(typeof(CORBA.TypeCode)) {
					if (_type == null) _type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "storageservice");
				}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:torrero/storageservice:1.0";
		}
	}
} // namespace torrero
