/*
 * Passes TypeManager two empty parallel arrays of package names and type converters. Lookup maps a
 * Java type name to a managed Type and returns null when no mapping exists.
 */
using System;
using Android.Runtime;

using Java.Interop;
namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{
			}, new Converter <string, Type>[]{
			});
		}
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}
	}
}
