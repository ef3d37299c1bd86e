// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System.Collections;
using System.Linq;

namespace com.alibaba.fastjson.serializer
{
	// A map as a JSON object, through the filters; SortField or MapSortField orders an unordered map's keys.
	public sealed class MapSerializer : ObjectSerializer
	{
		public static readonly MapSerializer instance = new MapSerializer ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			var @out = serializer.@out;
			if (@object == null) {
				@out.writeNull ();
				return;
			}
			var map = (IDictionary) @object;
			var parent = serializer.getContext ();
			serializer.setContext (parent, @object, fieldName, 0);
			try {
				@out.write ('{');
				serializer.incrementIndent ();
				char seperator = serializer.writeBefore (map, '\0');
				var entries = new System.Collections.Generic.List<DictionaryEntry> ();
				foreach (DictionaryEntry e in map)
					entries.Add (e);
				System.Collections.Generic.IEnumerable<DictionaryEntry> ordered = entries;
				if (@out.isEnabled (SerializerFeature.SortField.mask | SerializerFeature.MapSortField.mask) && !(map is JSONObject { ordered: true }))
					ordered = entries.OrderBy (e => JSON.ToKey (e.Key), System.StringComparer.Ordinal);
				foreach (var e in ordered) {
					object key = e.Key, value = e.Value;
					if (!serializer.applyName (map, key) || !serializer.apply (map, key, value))
						continue;
					key = serializer.processKey (map, key, value);
					value = JSONSerializer.processValue (serializer, map, key, value);
					if (value == null && !@out.isEnabled (SerializerFeature.WriteMapNullValue))
						continue;
					if (seperator != '\0')
						@out.write (seperator);
					if (@out.isEnabled (SerializerFeature.PrettyFormat))
						serializer.println ();
					@out.writeFieldName (JSON.ToKey (key));
					serializer.writeWithFieldName (value, key);
					seperator = ',';
				}
				seperator = serializer.writeAfter (map, seperator);
				serializer.decrementIdent ();
				if (@out.isEnabled (SerializerFeature.PrettyFormat) && seperator != '\0')
					serializer.println ();
				@out.write ('}');
			} finally {
				serializer.setContext (parent);
			}
		}
	}
}
