// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser.deserializer
{
	// What a caller hands the parser to see or type the fields a bean has no place for.
	public interface ParseProcess
	{
	}
}
