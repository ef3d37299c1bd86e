// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Collections.Generic;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	// Collections: written as a JSON array; read as a list of the item type their type argument names.
	public class CollectionCodec : ObjectSerializer, ObjectDeserializer
	{
		public static readonly CollectionCodec instance = new CollectionCodec ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			if (@object == null) {
				serializer.@out.write (serializer.isEnabled (SerializerFeature.WriteNullListAsEmpty) ? "[]" : "null");
				return;
			}
			ListSerializer.WriteItems (serializer, (IEnumerable) @object, fieldName);
		}

		public object deserialze (DefaultJSONParser parser, object type, object fieldName)
		{
			if (parser.lexer.token () == JSONToken.NULL) {
				parser.lexer.nextToken ();
				return null;
			}
			var raw = TypeUtils.getClass (type);
			IList list;
			if (raw.IsArray) {
				var items = new List<object> ();
				parser.parseArray (raw.GetElementType (), items, fieldName);
				return TypeUtils.cast (items, raw, parser.getConfig ());
			}
			if (raw.IsInterface || raw.IsAbstract || raw == typeof (object))
				list = typeof (JSONArray).IsAssignableFrom (raw) ? new JSONArray () : (IList) new List<object> ();
			else
				list = (IList) Activator.CreateInstance (raw);
			parser.parseArray (TypeUtils.getCollectionItemType (type), list, fieldName);
			return list;
		}
	}
}
