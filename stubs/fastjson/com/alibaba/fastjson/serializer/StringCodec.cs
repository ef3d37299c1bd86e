// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	public class StringCodec : ObjectSerializer, ObjectDeserializer
	{
		public static readonly StringCodec instance = new StringCodec ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
			=> serializer.@out.writeString (@object == null ? null : TypeUtils.castToString (@object));

		public object deserialze (DefaultJSONParser parser, object type, object fieldName)
		{
			if (type is System.Type t && t == typeof (char))
				return TypeUtils.castToChar (parser.parse (fieldName)) ?? '\0';
			return parser.parseString ();
		}
	}
}
