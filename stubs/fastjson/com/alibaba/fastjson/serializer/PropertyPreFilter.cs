// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// Keeps (true) or drops a property before its value is read.
	public interface PropertyPreFilter : SerializeFilter
	{
		bool apply (JSONSerializer serializer, object @object, string name);
	}
}
