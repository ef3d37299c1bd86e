// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Numerics;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	// Numbers: integers as they are, doubles and floats as Java writes them or with a DecimalFormat; NaN and infinities as null.
	public class NumberCodec : ObjectSerializer, ObjectDeserializer
	{
		public static readonly NumberCodec instance = new NumberCodec ();
		readonly java.text.DecimalFormat decimalFormat;

		public NumberCodec () { }

		public NumberCodec (java.text.DecimalFormat decimalFormat)
		{
			this.decimalFormat = decimalFormat;
		}

		public NumberCodec (string decimalFormat) : this (decimalFormat == null ? null : new java.text.DecimalFormat (decimalFormat)) { }

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			var @out = serializer.@out;
			if (@object == null) {
				@out.write (@out.isEnabled (SerializerFeature.WriteNullNumberAsZero) ? "0" : "null");
				return;
			}
			if (@object is double || @object is float) {
				double d = Convert.ToDouble (@object);
				if (double.IsNaN (d) || double.IsInfinity (d))
					@out.writeNull ();
				else
					@out.write (decimalFormat != null ? decimalFormat.format (d) : Java.Interop.JavaVM.ToJavaString (@object));
				return;
			}
			@out.write (Java.Interop.JavaVM.ToJavaString (@object));
		}

		public object deserialze (DefaultJSONParser parser, object type, object fieldName)
		{
			var value = parser.parse (fieldName);
			var clazz = TypeUtils.getClass (type);
			if (value == null)
				return clazz.IsPrimitive ? TypeUtils.defaultValue (clazz) : null;
			return TypeUtils.cast (value, clazz, parser.getConfig ());
		}
	}
}
