// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Reflection;

namespace com.alibaba.fastjson.parser.deserializer
{
	// A field read with the deserializer of its type.
	public class DefaultFieldDeserializer : FieldDeserializer
	{
		public DefaultFieldDeserializer (Type clazz, string name, MemberInfo member) : base (clazz, name, member) { }

		public override void parseField (DefaultJSONParser parser, object @object, object objectType, IDictionary fieldValues)
		{
			var value = parser.parseObject (fieldType, name);
			if (parser.resolveStatus == DefaultJSONParser.NeedToResolve) {
				var task = parser.getLastResolveTask ();
				task.fieldDeserializer = this;
				task.ownerContext = parser.getContext ();
				parser.resolveStatus = DefaultJSONParser.NONE;
				return;
			}
			if (fieldValues != null)
				fieldValues [name] = value;
			else
				setValue (@object, value);
		}
	}
}
