// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace android.content.res
{
	// The resources of an app package: the ids of its R class (made by aapt from res/) and the
	// files of res/, which the package's assembly embeds as "res/<type>/<name>.<ext>".
	public class Resources
	{
		readonly Type r;

		public Resources (Type contextClass)
		{
			r = FindR (contextClass);
		}

		static Type FindR (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var ns = t.Namespace;
				while (!string.IsNullOrEmpty (ns)) {
					var found = t.Assembly.GetType (ns + ".R");
					if (found != null)
						return found;
					int dot = ns.LastIndexOf ('.');
					ns = dot < 0 ? null : ns.Substring (0, dot);
				}
			}
			throw new Resources.NotFoundException ("no R class for " + type.FullName);
		}

		// The id of a resource by name and type ("country_list", "id").
		public int getIdentifier (string name, string defType, string defPackage)
		{
			var field = r.GetNestedType (defType)?.GetField (name);
			return field == null ? 0 : (int) field.GetValue (null);
		}

		FieldInfo Find (int id)
		{
			foreach (var type in r.GetNestedTypes ())
				foreach (var f in type.GetFields (BindingFlags.Public | BindingFlags.Static))
					if (f.FieldType == typeof (int) && (int) f.GetValue (null) == id)
						return f;
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		// The file of a resource: res/<type>/<name>.<ext>.
		internal Stream Open (int id)
		{
			var f = Find (id);
			var prefix = "res/" + f.DeclaringType.Name + "/" + f.Name + ".";
			var name = r.Assembly.GetManifestResourceNames ().FirstOrDefault (n => n.StartsWith (prefix))
				?? throw new NotFoundException ("File " + prefix + "* from resource ID #0x" + id.ToString ("x"));
			return r.Assembly.GetManifestResourceStream (name);
		}

		public Stream openRawResource (int id) => Open (id);

		internal XDocument getLayout (int id)
		{
			using (var stream = Open (id))
				return XDocument.Load (stream);
		}

		// An id in a layout ("@+id/name").
		internal int Id (string value) => value == null ? android.view.View.NO_ID : getIdentifier (value.Substring (value.IndexOf ('/') + 1), "id", null);

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}
