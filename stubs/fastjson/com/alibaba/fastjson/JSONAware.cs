// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson
{
	public interface JSONAware
	{
		string toJSONString ();
	}
}
