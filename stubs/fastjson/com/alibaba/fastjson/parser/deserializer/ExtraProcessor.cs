// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser.deserializer
{
	public interface ExtraProcessor : ParseProcess
	{
		void processExtra (object @object, string key, object value);
	}
}
