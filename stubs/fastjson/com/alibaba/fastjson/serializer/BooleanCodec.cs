// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	public class BooleanCodec : ObjectSerializer, ObjectDeserializer
	{
		public static readonly BooleanCodec instance = new BooleanCodec ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			if (@object == null)
				serializer.@out.write (serializer.isEnabled (SerializerFeature.WriteNullBooleanAsFalse) ? "false" : "null");
			else
				serializer.@out.write ((bool) @object ? "true" : "false");
		}

		public object deserialze (DefaultJSONParser parser, object type, object fieldName)
		{
			var value = TypeUtils.castToBoolean (parser.parse (fieldName));
			return value == null && type is System.Type t && t.IsPrimitive ? false : value;
		}
	}
}
