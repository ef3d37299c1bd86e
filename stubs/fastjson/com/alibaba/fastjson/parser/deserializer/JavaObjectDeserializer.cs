// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.parser.deserializer
{
	// Object, maps, arrays and enums: the parsed value cast to the type.
	public class JavaObjectDeserializer : ObjectDeserializer
	{
		public static readonly JavaObjectDeserializer instance = new JavaObjectDeserializer ();

		public object deserialze (DefaultJSONParser parser, object type, object fieldName)
		{
			if (type is java.lang.reflect.ParameterizedType p && typeof (IDictionary).IsAssignableFrom (TypeUtils.getClass (p))) {
				var map = new JSONObject (true);
				var args = p.getActualTypeArguments ();
				var raw = (IDictionary) parser.parseObject (new JSONObject (true), fieldName);
				foreach (DictionaryEntry e in raw)
					map [TypeUtils.cast (e.Key, args [0], parser.getConfig ())] = TypeUtils.cast (e.Value, args [1], parser.getConfig ());
				return map;
			}
			var value = parser.parse (fieldName);
			return TypeUtils.cast (value, type, parser.getConfig ());
		}
	}
}
