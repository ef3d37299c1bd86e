// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser.deserializer
{
	// A bean that takes the fields it has no setter for.
	public interface ExtraProcessable
	{
		void processExtra (string key, object value);
	}
}
