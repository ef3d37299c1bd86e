// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace com.alibaba.fastjson.parser.deserializer
{
	// Reads and sets one field of a bean: through its setter, or the field itself.
	public abstract class FieldDeserializer
	{
		public readonly Type clazz;
		public readonly string name;
		public readonly object fieldType;
		protected readonly MethodInfo method;
		protected readonly FieldInfo field;
		public readonly java.lang.Enum [] enums;
		public readonly long [] enumNameHashCodes;

		protected FieldDeserializer (Type clazz, string name, MemberInfo member)
		{
			this.clazz = clazz;
			this.name = name;
			method = member as MethodInfo;
			field = member as FieldInfo;
			fieldType = method != null ? method.GetParameters () [0].ParameterType : field.FieldType;
			if (fieldType is Type t && typeof (java.lang.Enum).IsAssignableFrom (t)) {
				enums = t.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == t)
					.Select (f => (java.lang.Enum) f.GetValue (null)).OrderBy (e => util.TypeUtils.fnv_64_lower (e.name ())).ToArray ();
				enumNameHashCodes = enums.Select (e => util.TypeUtils.fnv_64_lower (e.name ())).ToArray ();
			}
		}

		public abstract void parseField (DefaultJSONParser parser, object @object, object objectType, IDictionary fieldValues);

		// The enum constant whose name has this hash (TypeUtils.fnv_64_lower).
		public java.lang.Enum getEnumByHashCode (long hashCode)
		{
			if (enums == null)
				return null;
			int index = Array.BinarySearch (enumNameHashCodes, hashCode);
			return index < 0 ? null : enums [index];
		}

		public void setValue (object @object, int value) => setValue (@object, (object) value);
		public void setValue (object @object, long value) => setValue (@object, (object) value);
		public void setValue (object @object, float value) => setValue (@object, (object) value);
		public void setValue (object @object, double value) => setValue (@object, (object) value);

		public void setValue (object @object, object value)
		{
			if (value == null && fieldType is Type t && t.IsPrimitive)
				return;
			value = util.TypeUtils.cast (value, fieldType, null);
			// In this stub only reflection's TargetInvocationException and ArgumentException are
			// wrapped in a JSONException, and other exceptions pass through unwrapped; fastjson's
			// own setValue catches any Exception raised while setting the value and wraps it.
			try {
				if (method != null)
					method.Invoke (@object, new [] { value });
				else
					field.SetValue (@object, value);
			} catch (TargetInvocationException e) {
				throw new JSONException ("set property error, " + clazz.FullName + "#" + name, e.InnerException);
			} catch (ArgumentException e) {
				throw new JSONException ("set property error, " + clazz.FullName + "#" + name, e);
			}
		}
	}
}
