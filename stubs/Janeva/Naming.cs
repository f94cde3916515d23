// Stand-in for Borland Janeva (which cannot be had): the naming service of the small in-process
// ORB in stubs/Janeva, an in-memory tree of naming contexts.
using System;
using System.Collections.Generic;

namespace CosNaming
{
	public class NameComponent
	{
		public string id;
		public string kind;

		public NameComponent(string id, string kind)
		{
			this.id = id;
			this.kind = kind;
		}

		internal string Key
		{
			get { return id + "." + kind; }
		}
	}

	public class NamingContextExt : CORBA.ObjectImpl
	{
		private readonly Dictionary<string, CORBA.Object> bindings = new Dictionary<string, CORBA.Object>();

		public override bool IsA_(string repositoryId)
		{
			return repositoryId.StartsWith("IDL:omg.org/CosNaming/NamingContext");
		}

		public override bool NonExistent_()
		{
			return false;
		}

		/// <summary>"a/b/c.kind": one component a '/', the id and kind of each split on its last '.'.</summary>
		public NameComponent[] ToName(string name)
		{
			// This stub splits on every '/' without backslash escapes and never raises
			// InvalidName, unlike CORBA's to_name, which honours escapes and rejects malformed
			// names.
			string[] parts = name.Split('/');
			NameComponent[] result = new NameComponent[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				int dot = parts[i].LastIndexOf('.');
				result[i] = dot < 0 ? new NameComponent(parts[i], "")
					: new NameComponent(parts[i].Substring(0, dot), parts[i].Substring(dot + 1));
			}
			return result;
		}

		/// <summary>
		/// In this stub an empty name throws IndexOutOfRangeException here and in the other name
		/// calls, unlike CORBA, which raises InvalidName.
		/// </summary>
		public void Bind(NameComponent[] name, CORBA.Object obj)
		{
			NamingContextExt context = Parent(name);
			string key = name[name.Length - 1].Key;
			lock (context.bindings)
			{
				if (context.bindings.ContainsKey(key))
					throw new NamingContextNS.AlreadyBound();
				context.bindings[key] = obj;
			}
		}

		public void Rebind(NameComponent[] name, CORBA.Object obj)
		{
			NamingContextExt context = Parent(name);
			lock (context.bindings)
				context.bindings[name[name.Length - 1].Key] = obj;
		}

		public NamingContextExt BindNewContext(NameComponent[] name)
		{
			NamingContextExt context = new NamingContextExt();
			Bind(name, context);
			return context;
		}

		public void Unbind(NameComponent[] name)
		{
			NamingContextExt context = Parent(name);
			lock (context.bindings)
			{
				if (!context.bindings.Remove(name[name.Length - 1].Key))
					throw new NamingContextNS.NotFound();
			}
		}

		public CORBA.Object Resolve(NameComponent[] name)
		{
			NamingContextExt context = Parent(name);
			lock (context.bindings)
			{
				CORBA.Object obj;
				if (!context.bindings.TryGetValue(name[name.Length - 1].Key, out obj))
					throw new NamingContextNS.NotFound();
				return obj;
			}
		}

		private NamingContextExt Parent(NameComponent[] name)
		{
			NamingContextExt context = this;
			for (int i = 0; i < name.Length - 1; i++)
			{
				CORBA.Object next;
				lock (context.bindings)
					context.bindings.TryGetValue(name[i].Key, out next);
				context = next as NamingContextExt;
				if (context == null)
					throw new NamingContextNS.NotFound();
			}
			return context;
		}
	}

	public sealed class NamingContextExtHelper
	{
		public static NamingContextExt Narrow(CORBA.Object obj)
		{
			NamingContextExt context = obj as NamingContextExt;
			if (context == null && obj != null)
				throw new CORBA.BAD_PARAM("Not a naming context");
			return context;
		}
	}
}

namespace CosNaming.NamingContextNS
{
	[Serializable]
	public class AlreadyBound : CORBA.UserException { }

	/// <summary>
	/// This NotFound carries no reason or remaining name, unlike CosNaming's NotFound, which has
	/// why and rest_of_name.
	/// </summary>
	[Serializable]
	public class NotFound : CORBA.UserException { }
}
