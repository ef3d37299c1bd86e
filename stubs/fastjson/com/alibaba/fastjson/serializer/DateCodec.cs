// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	// A date: its milliseconds since 1970; a quoted text with WriteDateUseDateFormat (the
	// serializer's date format, else JSON.DEFFAULT_DATE_FORMAT) or with UseISO8601DateFormat.
	public class DateCodec : ObjectSerializer, ObjectDeserializer
	{
		public static readonly DateCodec instance = new DateCodec ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			var @out = serializer.@out;
			var date = (DateTime) @object;
			var format = serializer.getDateFormat ();
			if (format == null && @out.isEnabled (SerializerFeature.WriteDateUseDateFormat))
				format = new java.text.SimpleDateFormat (JSON.DEFFAULT_DATE_FORMAT) { timeZone = serializer.timeZone };
			if (format != null) {
				@out.writeString (format.format (date));
				return;
			}
			if (@out.isEnabled (SerializerFeature.UseISO8601DateFormat)) {
				var local = date.Kind == DateTimeKind.Utc ? TimeZoneInfo.ConvertTimeFromUtc (date, serializer.timeZone) : date;
				var offset = serializer.timeZone.GetUtcOffset (local);
				@out.writeString (local.ToString ("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)
					+ (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString ("hh\\:mm"));
				return;
			}
			// Under WriteClassName, fastjson writes a date as new Date(millis) when its class
			// differs from the field's type. This stub never checks WriteClassName and always
			// writes the bare number here.
			@out.writeLong (new DateTimeOffset (date.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind (date, DateTimeKind.Local) : date).ToUnixTimeMilliseconds ());
		}

		public object deserialze (DefaultJSONParser parser, object type, object fieldName)
		{
			var value = parser.parse (fieldName);
			if (value is string s && parser.getDateFomartPattern () != JSON.DEFFAULT_DATE_FORMAT) {
				try {
					return parser.getDateFormat ().parse (s);
				} catch (FormatException) {
				}
			}
			return TypeUtils.castToDate (value);
		}
	}
}
