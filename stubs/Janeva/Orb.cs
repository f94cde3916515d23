// Stand-in for Borland Janeva (which cannot be had): the ORB of a small in-process replacement.
// One ORB a process; the root POA and the naming tree live in it. No IIOP, no network, no thread.
using System;
using System.Collections;
using System.Reflection;

namespace CORBA
{
	public class ORB
	{
		private static readonly ORB instance = new ORB();
		private readonly CosNaming.NamingContextExt nameService = new CosNaming.NamingContextExt();

		public static ORB Init()
		{
			return instance;
		}

		public static ORB Init(string[] args)
		{
			return instance;
		}

		public static ORB Init(string[] args, IDictionary properties)
		{
			return instance;
		}

		public void RegisterAssembly(Assembly assembly)
		{
		}

		public Object ResolveInitialReferences(string name)
		{
			if (name == "RootPOA")
				return PortableServer.POA.Root;
			if (name == "NameService")
				return nameService;
			throw new ORBNS.InvalidName(name);
		}

		/// <summary>The run loop: blocks the calling thread. Calls are served in the caller's thread.</summary>
		public void Run()
		{
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}

		public TypeCode GetPrimitiveTc(TCKind kind)
		{
			return new TypeCode(kind, "", "");
		}

		public TypeCode CreateAliasTc(string id, string name, TypeCode original)
		{
			return new TypeCode(TCKind.tk_alias, id, name);
		}

		public TypeCode CreateSequenceTc(int bound, TypeCode element)
		{
			return new TypeCode(TCKind.tk_sequence, "", "");
		}

		public TypeCode CreateInterfaceTc(string id, string name)
		{
			return new TypeCode(TCKind.tk_objref, id, name);
		}

		public TypeCode CreateEnumTc(string id, string name, string[] members)
		{
			return new TypeCode(TCKind.tk_enum, id, name);
		}

		public TypeCode CreateExceptionTc(string id, string name, StructMember[] members)
		{
			return new TypeCode(TCKind.tk_except, id, name);
		}
	}
}

namespace CORBA.ORBNS
{
	[Serializable]
	public class InvalidName : UserException
	{
		public InvalidName(string message) : base(message) { }
	}
}
