// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	public class BigDecimalCodec : ObjectSerializer, ObjectDeserializer
	{
		public static readonly BigDecimalCodec instance = new BigDecimalCodec ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			if (@object == null)
				serializer.@out.write (serializer.isEnabled (SerializerFeature.WriteNullNumberAsZero) ? "0" : "null");
			else
				serializer.@out.write (((decimal) @object).ToString (System.Globalization.CultureInfo.InvariantCulture));
		}

		public object deserialze (DefaultJSONParser parser, object type, object fieldName) => TypeUtils.castToBigDecimal (parser.parse (fieldName));
	}
}
