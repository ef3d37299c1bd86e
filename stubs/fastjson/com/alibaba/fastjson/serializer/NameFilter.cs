// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// Renames a property.
	public interface NameFilter : SerializeFilter
	{
		string process (object @object, string name, object value);
	}
}
