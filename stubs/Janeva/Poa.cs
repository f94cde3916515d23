// Stand-in for Borland Janeva (which cannot be had): the root POA and servants of the small
// in-process ORB in stubs/Janeva. The POA keeps the active servants by object id.
using System;
using System.Collections.Generic;

namespace PortableServer
{
	public interface ResponseHandler
	{
		CORBA.OutputStream CreateReply();
		CORBA.OutputStream CreateExceptionReply();
	}

	public abstract class Servant
	{
		public abstract CORBA.OutputStream Invoke_(string operation, CORBA.InputStream input, ResponseHandler handler);

		public abstract string[] GetAllInterfaces_(POA poa, byte[] objectId);

		public CORBA.Object ThisObject_()
		{
			return POA.Root.ServantToReference(this);
		}
	}

	/// <summary>Used by the generated stubs for collocated calls, which this ORB never makes.</summary>
	public class ServantObject
	{
		public object Servant;

		public void NormalCompletion()
		{
		}

		public void ExceptionalCompletion(Exception exception)
		{
		}
	}

	public class POAManager
	{
		/// <summary>
		/// Does nothing, and calls are served whatever its state, unlike CORBA, where a POA manager
		/// starts in the holding state and queues requests until activated.
		/// </summary>
		public void Activate()
		{
		}
	}

	public class POA : CORBA.Object
	{
		internal static readonly POA Root = new POA();
		private readonly POAManager manager = new POAManager();
		private readonly Dictionary<string, Servant> active = new Dictionary<string, Servant>();
		private readonly Dictionary<Servant, byte[]> ids = new Dictionary<Servant, byte[]>();
		private int nextId;

		public POAManager ThePOAManager
		{
			get { return manager; }
		}

		public byte[] ActivateObject(Servant servant)
		{
			lock (active)
			{
				if (ids.ContainsKey(servant))
					throw new POANS.ServantAlreadyActive();
				byte[] id = BitConverter.GetBytes(++nextId);
				active[Key(id)] = servant;
				ids[servant] = id;
				return id;
			}
		}

		public void DeactivateObject(byte[] objectId)
		{
			lock (active)
			{
				Servant servant;
				if (!active.TryGetValue(Key(objectId), out servant))
					throw new POANS.ObjectNotActive();
				active.Remove(Key(objectId));
				ids.Remove(servant);
			}
		}

		/// <summary>
		/// Throws ServantNotActive for a servant that is not yet active, so ThisObject_ does too,
		/// unlike CORBA's root POA, whose implicit activation policy activates the servant.
		/// </summary>
		public CORBA.Object ServantToReference(Servant servant)
		{
			byte[] id;
			lock (active)
			{
				if (!ids.TryGetValue(servant, out id))
					throw new POANS.ServantNotActive();
			}
			CORBA.ObjectImpl reference = new CORBA.ObjectImpl();
			reference.SetDelegate_(new CORBA.Delegate(id));
			return reference;
		}

		internal Servant Find(byte[] objectId)
		{
			lock (active)
			{
				Servant servant;
				active.TryGetValue(Key(objectId), out servant);
				return servant;
			}
		}

		private static string Key(byte[] objectId)
		{
			return Convert.ToBase64String(objectId);
		}
	}

	public sealed class POAHelper
	{
		public static POA Narrow(CORBA.Object obj)
		{
			POA poa = obj as POA;
			if (poa == null && obj != null)
				throw new CORBA.BAD_PARAM("Not a POA");
			return poa;
		}
	}
}

namespace PortableServer.POANS
{
	[Serializable]
	public class ServantAlreadyActive : CORBA.UserException { }

	[Serializable]
	public class ServantNotActive : CORBA.UserException { }

	[Serializable]
	public class ObjectNotActive : CORBA.UserException { }

	[Serializable]
	public class WrongPolicy : CORBA.UserException { }
}

namespace PortableServer.POAManagerNS
{
	[Serializable]
	public class AdapterInactive : CORBA.UserException { }
}
