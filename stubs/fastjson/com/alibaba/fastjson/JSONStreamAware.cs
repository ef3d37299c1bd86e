// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson
{
	// out: a java.lang.Appendable (a StringBuilder or a Writer on the Java side).
	public interface JSONStreamAware
	{
		void writeJSONString (object @out);
	}
}
