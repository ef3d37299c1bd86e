// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// A value that writes itself.
	public interface JSONSerializable
	{
		void write (JSONSerializer serializer, object fieldName, object fieldType);
	}
}
