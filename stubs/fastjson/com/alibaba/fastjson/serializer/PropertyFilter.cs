// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// Keeps (true) or drops a property, seeing its value.
	public interface PropertyFilter : SerializeFilter
	{
		bool apply (object @object, string name, object value);
	}
}
