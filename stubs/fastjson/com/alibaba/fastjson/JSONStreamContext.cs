// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson
{
	// Where a JSONReader or JSONWriter is inside the structures it has started.
	public class JSONStreamContext
	{
		public const int StartObject = 1001;
		public const int PropertyKey = 1002;
		public const int PropertyValue = 1003;
		public const int StartArray = 1004;
		public const int ArrayValue = 1005;

		public readonly JSONStreamContext parent;
		public int state;

		public JSONStreamContext (JSONStreamContext parent, int state)
		{
			this.parent = parent;
			this.state = state;
		}
	}
}
