// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Linq;

namespace com.alibaba.fastjson.serializer
{
	public sealed class SerializerFeature : java.lang.Enum
	{
		public static readonly SerializerFeature QuoteFieldNames = new SerializerFeature ("QuoteFieldNames", 0);
		public static readonly SerializerFeature UseSingleQuotes = new SerializerFeature ("UseSingleQuotes", 1);
		public static readonly SerializerFeature WriteMapNullValue = new SerializerFeature ("WriteMapNullValue", 2);
		public static readonly SerializerFeature WriteEnumUsingToString = new SerializerFeature ("WriteEnumUsingToString", 3);
		public static readonly SerializerFeature WriteEnumUsingName = new SerializerFeature ("WriteEnumUsingName", 4);
		public static readonly SerializerFeature UseISO8601DateFormat = new SerializerFeature ("UseISO8601DateFormat", 5);
		public static readonly SerializerFeature WriteNullListAsEmpty = new SerializerFeature ("WriteNullListAsEmpty", 6);
		public static readonly SerializerFeature WriteNullStringAsEmpty = new SerializerFeature ("WriteNullStringAsEmpty", 7);
		public static readonly SerializerFeature WriteNullNumberAsZero = new SerializerFeature ("WriteNullNumberAsZero", 8);
		public static readonly SerializerFeature WriteNullBooleanAsFalse = new SerializerFeature ("WriteNullBooleanAsFalse", 9);
		public static readonly SerializerFeature SkipTransientField = new SerializerFeature ("SkipTransientField", 10);
		public static readonly SerializerFeature SortField = new SerializerFeature ("SortField", 11);
		public static readonly SerializerFeature WriteTabAsSpecial = new SerializerFeature ("WriteTabAsSpecial", 12);
		public static readonly SerializerFeature PrettyFormat = new SerializerFeature ("PrettyFormat", 13);
		public static readonly SerializerFeature WriteClassName = new SerializerFeature ("WriteClassName", 14);
		public static readonly SerializerFeature DisableCircularReferenceDetect = new SerializerFeature ("DisableCircularReferenceDetect", 15);
		public static readonly SerializerFeature WriteSlashAsSpecial = new SerializerFeature ("WriteSlashAsSpecial", 16);
		public static readonly SerializerFeature BrowserCompatible = new SerializerFeature ("BrowserCompatible", 17);
		public static readonly SerializerFeature WriteDateUseDateFormat = new SerializerFeature ("WriteDateUseDateFormat", 18);
		public static readonly SerializerFeature NotWriteRootClassName = new SerializerFeature ("NotWriteRootClassName", 19);
		public static readonly SerializerFeature DisableCheckSpecialChar = new SerializerFeature ("DisableCheckSpecialChar", 20);
		public static readonly SerializerFeature BeanToArray = new SerializerFeature ("BeanToArray", 21);
		public static readonly SerializerFeature WriteNonStringKeyAsString = new SerializerFeature ("WriteNonStringKeyAsString", 22);
		public static readonly SerializerFeature NotWriteDefaultValue = new SerializerFeature ("NotWriteDefaultValue", 23);
		public static readonly SerializerFeature BrowserSecure = new SerializerFeature ("BrowserSecure", 24);
		public static readonly SerializerFeature IgnoreNonFieldGetter = new SerializerFeature ("IgnoreNonFieldGetter", 25);
		public static readonly SerializerFeature WriteNonStringValueAsString = new SerializerFeature ("WriteNonStringValueAsString", 26);
		public static readonly SerializerFeature IgnoreErrorGetter = new SerializerFeature ("IgnoreErrorGetter", 27);
		public static readonly SerializerFeature WriteBigDecimalAsPlain = new SerializerFeature ("WriteBigDecimalAsPlain", 28);
		public static readonly SerializerFeature MapSortField = new SerializerFeature ("MapSortField", 29);

		static readonly SerializerFeature [] all = { QuoteFieldNames, UseSingleQuotes, WriteMapNullValue, WriteEnumUsingToString, WriteEnumUsingName, UseISO8601DateFormat, WriteNullListAsEmpty, WriteNullStringAsEmpty, WriteNullNumberAsZero, WriteNullBooleanAsFalse, SkipTransientField, SortField, WriteTabAsSpecial, PrettyFormat, WriteClassName, DisableCircularReferenceDetect, WriteSlashAsSpecial, BrowserCompatible, WriteDateUseDateFormat, NotWriteRootClassName, DisableCheckSpecialChar, BeanToArray, WriteNonStringKeyAsString, NotWriteDefaultValue, BrowserSecure, IgnoreNonFieldGetter, WriteNonStringValueAsString, IgnoreErrorGetter, WriteBigDecimalAsPlain, MapSortField };

		public readonly int mask;

		SerializerFeature (string name, int ordinal) : base (name, ordinal)
		{
			mask = 1 << ordinal;
		}

		public static SerializerFeature [] values () => (SerializerFeature []) all.Clone ();

		public static SerializerFeature valueOf (string name)
			=> all.FirstOrDefault (f => f.name () == name) ?? throw new ArgumentException ("No enum constant com.alibaba.fastjson.serializer.SerializerFeature." + name);

		public static bool isEnabled (int features, SerializerFeature feature) => (features & feature.mask) != 0;

		public static int config (int features, SerializerFeature feature, bool state) => state ? features | feature.mask : features & ~feature.mask;

		public static int of (SerializerFeature [] features)
		{
			int value = 0;
			foreach (var f in features ?? new SerializerFeature [0])
				value |= f.mask;
			return value;
		}
	}
}
