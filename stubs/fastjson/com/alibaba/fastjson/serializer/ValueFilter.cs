// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// Replaces a property's value.
	public interface ValueFilter : SerializeFilter
	{
		object process (object @object, string name, object value);
	}
}
