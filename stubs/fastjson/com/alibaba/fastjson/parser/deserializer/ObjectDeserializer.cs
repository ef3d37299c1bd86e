// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser.deserializer
{
	// Reads one value of a type from the parser. type: a Class or a ParameterizedType.
	public interface ObjectDeserializer
	{
		object deserialze (DefaultJSONParser parser, object type, object fieldName);
	}
}
