// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// Where the serializer is: the value being written, its parent, and its name there.
	public class SerialContext
	{
		public readonly SerialContext parent;
		public readonly object @object;
		public readonly object fieldName;
		public readonly int features;

		public SerialContext (SerialContext parent, object @object, object fieldName, int features)
		{
			this.parent = parent;
			this.@object = @object;
			this.fieldName = fieldName;
			this.features = features;
		}

		public int level => parent == null ? 0 : parent.level + 1;

		// The JSONPath of this value from the root: $, $.name, $[0].
		public override string ToString ()
		{
			if (parent == null)
				return "$";
			return fieldName is int index ? parent + "[" + index + "]" : parent + "." + fieldName;
		}
	}
}
