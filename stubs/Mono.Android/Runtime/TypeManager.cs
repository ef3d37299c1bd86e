// Stand-in for Xamarin.Android's TypeManager: the Java-package to C#-type lookups that each
// binding assembly registers at start (its __TypeRegistrations.RegisterPackages).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages.Add (packages [i], list = new List<Converter<string, Type>> ());
					list.Add (lookups [i]);
				}
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			for (int i = 0; i + 1 < mappings.Length; i += 2)
				if (mappings [i] == javaType)
					return mappings [i + 1];
			return null;
		}

		// Runs each assembly's registrations, as Xamarin's runtime does at start.
		internal static void RegisterAll (IEnumerable<Assembly> assemblies)
		{
			foreach (var a in assemblies)
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		// The C# type registered for a Java class name ("com/example/Foo"), if a package registered one.
		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			if (slash < 0)
				return null;
			lock (packages)
				if (packages.TryGetValue (javaType.Substring (0, slash), out var lookups))
					foreach (var lookup in lookups)
						if (lookup (javaType) is Type t)
							return t;
			return null;
		}
	}
}
