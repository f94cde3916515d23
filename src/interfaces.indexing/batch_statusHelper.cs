/// <summary>
/// Helper class for : interfaces.indexing.batch_status
/// 
/// </summary>
namespace interfaces.indexing
{
	using System;
	public sealed class batch_statusHelper
	{
		/// <summary>
		/// Cached TypeCode, null until the first GetTypeCode call builds it; Insert and Extract
		/// both go through GetTypeCode.
		/// </summary>
		private static CORBA.TypeCode _type = null;

		////////////////////////////////////////////////////
		// Read/write/type support                        //
		////////////////////////////////////////////////////
		public static interfaces.indexing.batch_status Read(CORBA.InputStream input)
		{
            // The enum travels as a 32-bit integer and is cast back with no range check, so the C#
            // member values must equal the ordinals listed in GetTypeCode.
            return (interfaces.indexing.batch_status)input.ReadLong();
		}
		public static void Write(CORBA.OutputStream output, interfaces.indexing.batch_status value)
		{
            output.WriteLong((int)value);
		}
		public static void Insert(CORBA.Any any, interfaces.indexing.batch_status value)
		{
			any.InsertEnum((int)value, GetTypeCode());
		}
		public static interfaces.indexing.batch_status Extract(CORBA.Any any)
        {
			interfaces.indexing.batch_status result;
			result = (interfaces.indexing.batch_status)any.ExtractEnum(GetTypeCode());
			return result;
		}

		public static CORBA.TypeCode GetTypeCode()
		{
			if (_type == null)
			{
				lock (typeof(CORBA.TypeCode))
				{
					// Rechecked inside the lock so that two threads which both saw null build only
					// one TypeCode.
					if (_type == null)
					{
						// Array position is the ordinal: OK is 0 and FAILED is 1.
						string[] members = new string[2];
						members[0] = "OK";
						members[1] = "FAILED";
						_type = CORBA.ORB.Init().CreateEnumTc(GetRepId(), "batch_status", members);
					}
				}
			}
			return _type;
		}
		public static System.String GetRepId()
		{
			return ("IDL:interfaces/indexing/batch_status:1.0");
		}
		}
}
