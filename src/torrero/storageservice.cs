namespace torrero
{
	// IDL interface torrero::storageservice: it has no operations; its module holds the message typedefs.
	public interface storageservice : CORBA.Object, storageserviceOperations {
	}

	/// <summary>
	/// Declares no operations, so storageservice adds nothing beyond CORBA.Object.
	/// </summary>
	public interface storageserviceOperations {
	}
}
