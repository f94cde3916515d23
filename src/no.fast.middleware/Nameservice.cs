/*
 * Registers and looks up servants in the CORBA naming service under a path built from a
 * ServantName. The slash-separated name becomes nested contexts, and the leaf holds the type and
 * version. Every operation first makes sure each context on the path exists, starting from the
 * NameService root, and then works with the full path from that root. Middleware.Initialize must
 * have created the ORB beforehand.
 */
using System;
using CORBA;
using CORBA.ORBNS;
using PortableServer;
using PortableServer.POANS;
using PortableServer.POAManagerNS;
using CosNaming;
using CosNaming.NamingContextNS;

namespace no.fast.middleware
{
	/// <summary> Encapsulate functionality of manipulating the naming service.
	///
	/// </summary>
	public class Nameservice : INameservice
	{
		public Nameservice()
		{
		}
		

		/// <summary> Bind an object to the given name.</summary>
		/// <param name="servant">The servant handle of the object to bind.
		/// </param>
		public void  Bind(AbstractServantHandle servant)
		{
			// A bound name whose object is still live is refused. A bound but dead entry is
			// unbound first so the new reference can take its place.
			if (IsBound(servant))
			{
				if (IsAvailable(servant))
					throw new AlreadyBoundException(servant + " already bound");
				else 
					Unbind(servant.GetServantName());
			}
			try
			{
				NamingContextExt context = CreateContexts(servant.GetServantName().GetName());
				// For name "a/b", type "T" and version "1.2", the full path is "a/b/T.1,2", so the
				// object sits in context a/b with id T and kind 1,2.
				context.Bind(context.ToName(CreateFullName(servant.GetServantName())), GetObject(servant));
			}
			catch (ServantNotActiveException e)
			{
				throw new BindException("Failed to bind servant " + 
						CreateFullName(servant.GetServantName()) + " not active: " + e, e);
			}
			catch (SystemException e)
			{
				// Inside this namespace, SystemException means the middleware's own class, which
				// GetObject throws for POA or ORB failures.
				throw new BindException("Failed to bind servant " + CreateFullName(servant.GetServantName()), e);
			}
		}


		public void  Unbind(AbstractServantHandle servant)
		{
			Unbind(servant.GetServantName());
		}
		

		public void  Unbind(ServantName name)
		{
			try
			{
				NamingContextExt context = CreateContexts(name.GetName());
				context.Unbind(context.ToName(CreateFullName(name)));
			}
			catch (NotFound e)
			{
				throw new BindException("Failed to unbind " + CreateFullName(name) + ": " + e, e);
			}
		}
		

		/// <summary>
		/// Unlike Bind, this replaces any existing binding without checking whether it is live.
		/// </summary>
		public void  Rebind(AbstractServantHandle servant)
		{
			NamingContextExt context = CreateContexts(servant.GetServantName().GetName());
			context.Rebind(context.ToName(CreateFullName(servant.GetServantName())), GetObject(servant));
		}
		

		public CORBA.Object GetObject(AbstractServantHandle servant)
		{
			try
			{
				CORBA.Object objRef = Middleware.GetORB().ResolveInitialReferences("RootPOA");
				PortableServer.POA rootPOA = PortableServer.POAHelper.Narrow(objRef);
				// Works only for a servant already active on the root POA; otherwise the POA's
				// ServantNotActive surfaces as ServantNotActiveException.
				return rootPOA.ServantToReference(servant.GetPOAServant());
			}
			catch (PortableServer.POANS.ServantNotActive e)
			{
				throw new ServantNotActiveException("The servant " + CreateFullName(servant.GetServantName()) +
				                                    " is not active", e);
			}
			catch (PortableServer.POANS.WrongPolicy e)
			{
				throw new SystemException("Failed to get " + servant + ": " + e, e);
			}
			catch (CORBA.ORBNS.InvalidName e)
			{
				throw new SystemException("Failed to get " + servant + ": " + e, e);
			}
		}
		

		public bool IsBound(IServantHandle servant)
		{
			try
			{
				return Resolve(servant.GetServantName()) != null;
			}
			catch (ResolveException)
			{
				return false;
			}
		}
		

		/// <summary> IsAvailable is true iff the implementation can be resolved and non_existent returns false.
		///
		/// </summary>
		/// <param name="servant">The servant to check.
		/// </param>
		/// <returns> Returns true iff the implementation can be resolved and an invocation of non_existent returns false.
		///
		/// </returns>
		public bool IsAvailable(IServantHandle servant)
		{
			try
			{
				CORBA.Object next = Resolve(servant.GetServantName());
				if (next != null)
				{
					// NonExistent_ contacts the object. Communication and transient failures
					// therefore yield false, the same as a missing name.
					if (!((ObjectImpl) next).NonExistent_())
						return true;
				}
			}
			catch (ResolveException)
			{
			}
			catch (COMM_FAILURE)
			{
			}
			catch (TRANSIENT)
			{
			}
			
			return false;
		}
		

		public CORBA.Object Resolve(ServantName name)
		{
			try
			{
				// Resolving also creates any missing contexts on the path, so a lookup of an
				// unknown name leaves empty contexts behind.
				NamingContextExt context = CreateContexts(name.GetName());
				return context.Resolve(context.ToName(CreateFullName(name)));
			}
			catch (NotFound e)
			{
				throw new ResolveException("Failed to resolve " + name + ": " + e, e);
			}
		}
		

		private string CreateFullName(ServantName name)
		{
			// An unescaped dot in a stringified CosNaming name separates id from kind, so the dots
			// in the version become commas and only the dot before the version remains.
			string _version = name.GetVersion().Replace('.', ',');
			return name.GetName() + "/" + 
				name.GetServantType() + "." + 
				_version;
		}
		

		private NamingContextExt CreateContexts(string name)
		{
			NamingContextExt context = NamingContextExtHelper.Narrow(
					Middleware.GetORB().ResolveInitialReferences("NameService"));
			string[] subStrings = SplitIntoSubString(name);
			for (int i = 0; i < subStrings.Length; i++)
			{
				try
				{
					// AlreadyBound means the context exists, so it is ignored. The method returns
					// the root context, not the deepest one.
					context.BindNewContext(context.ToName(subStrings[i]));
				}
				catch (CosNaming.NamingContextNS.AlreadyBound)
				{
					// Ok. Lets continue
				}
			}
			return context;
		}


		private string[] SplitIntoSubString(string s)
		{
			// Builds cumulative prefixes: "a/b/c" gives "a", "a/b", "a/b/c", so each parent
			// context is created before its children.
			string[] subStrings = s.Split(new char[]{'/'});
			string[] result = new string[subStrings.Length];
			for (int i = 0; i < subStrings.Length; ++i)
			{
				string next = "";
				for (int j = 0; j <= i; j++)
					if (next == "")
						next = subStrings[j];
					else
						next = next + "/" + subStrings[j];
				result[i] = next;
			}
			return result;
		}
	}
}
