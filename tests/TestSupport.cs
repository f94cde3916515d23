using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;
using no.fast.middleware;

namespace dsmodeldotnet.Tests
{
	/// <summary>Starts the middleware once for all tests, as a program using the library does.</summary>
	static class TestOrb
	{
		/// <summary>
		/// A static constructor runs once per process, so the middleware is initialized and
		/// activated only once.
		/// </summary>
		static TestOrb()
		{
			Middleware.Initialize(new string[0]);
			Middleware.Activate();
		}

		/// <summary>
		/// Deliberately empty: calling it is enough to make the static constructor run.
		/// </summary>
		public static void Start()
		{
		}

		/// <summary>Publishes a servant by name: Activate, then Bind.</summary>
		public static void Publish(AbstractServantHandle handle, string name)
		{
			handle.Activate();
			handle.Bind(name);
		}

		private static int names;

		/// <summary>A name of its own for each published servant.</summary>
		public static string NewName(string prefix)
		{
			// Interlocked keeps the counter right when tests run in parallel; the first call with
			// "storage/" gives "tests/storage/1".
			return "tests/" + prefix + System.Threading.Interlocked.Increment(ref names);
		}
	}

	/// <summary>Describes a cheetah message by the values its getters return, its kind included.</summary>
	static class Msg
	{
		public static string Describe(object value)
		{
			StringBuilder text = new StringBuilder();
			Append(text, value);
			return text.ToString();
		}

		private static void Append(StringBuilder text, object value)
		{
			if (value == null)
				text.Append("null");
			else if (value is byte[])
				text.Append(BitConverter.ToString((byte[])value));
			else if (value is string || value.GetType().IsPrimitive || value.GetType().IsEnum)
				text.Append(value.GetType().Name).Append(':').Append(value);
			else if (value is IEnumerable)
			{
				text.Append('[');
				foreach (object element in (IEnumerable)value)
				{
					Append(text, element);
					// Every element, the last included, is followed by a comma, e.g. "[Int32:1,]".
					text.Append(',');
				}
				text.Append(']');
			}
			else
			{
				text.Append(value.GetType().Name).Append('{');
				foreach (MethodInfo getter in value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
					.Where(m => m.Name.StartsWith("Get") && m.GetParameters().Length == 0
						&& m.DeclaringType != typeof(object)).OrderBy(m => m.Name))
				{
					text.Append(getter.Name).Append('=');
					Append(text, getter.Invoke(value, null));
					text.Append(';');
				}
				text.Append('}');
			}
		}
	}
}
