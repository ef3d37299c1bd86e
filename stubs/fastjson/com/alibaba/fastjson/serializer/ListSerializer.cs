// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System.Collections;

namespace com.alibaba.fastjson.serializer
{
	// A list as a JSON array.
	public sealed class ListSerializer : ObjectSerializer
	{
		public static readonly ListSerializer instance = new ListSerializer ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			if (@object == null) {
				serializer.@out.write (serializer.isEnabled (SerializerFeature.WriteNullListAsEmpty) ? "[]" : "null");
				return;
			}
			WriteItems (serializer, (IEnumerable) @object, fieldName);
		}

		internal static void WriteItems (JSONSerializer serializer, IEnumerable items, object fieldName)
		{
			var @out = serializer.@out;
			var parent = serializer.getContext ();
			serializer.setContext (parent, items, fieldName, 0);
			try {
				bool pretty = @out.isEnabled (SerializerFeature.PrettyFormat);
				@out.write ('[');
				serializer.incrementIndent ();
				int i = 0;
				foreach (var item in items) {
					if (i > 0)
						@out.write (',');
					if (pretty)
						serializer.println ();
					serializer.writeWithFieldName (item, i++);
				}
				serializer.decrementIdent ();
				if (pretty && i > 0)
					serializer.println ();
				@out.write (']');
			} finally {
				serializer.setContext (parent);
			}
		}
	}
}
