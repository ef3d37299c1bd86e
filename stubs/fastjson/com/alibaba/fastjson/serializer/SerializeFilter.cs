// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// A filter that the serializer runs while it writes beans and maps.
	public interface SerializeFilter
	{
	}
}
