// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// Writes one value: fieldName is its name (or index) in its owner, fieldType its declared type.
	public interface ObjectSerializer
	{
		void write (JSONSerializer serializer, object @object, object fieldName, object fieldType);
	}
}
