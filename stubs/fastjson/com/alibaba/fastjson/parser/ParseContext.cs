// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser
{
	// Where the parser is: the value being filled, its parent, and the name it has there.
	public class ParseContext
	{
		public object @object;
		public readonly ParseContext parent;
		public readonly object fieldName;
		public object type;

		public ParseContext (ParseContext parent, object @object, object fieldName)
		{
			this.parent = parent;
			this.@object = @object;
			this.fieldName = fieldName;
		}

		// The JSONPath of this context from the root: $, $.name, $[0].
		public override string ToString ()
		{
			if (parent == null)
				return "$";
			return fieldName is int index ? parent + "[" + index + "]" : parent + "." + fieldName;
		}
	}
}
