// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser.deserializer
{
	public interface FieldTypeResolver : ParseProcess
	{
		object resolve (object @object, string fieldName);
	}
}
