// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Linq;

namespace com.alibaba.fastjson.parser
{
	public sealed class Feature : java.lang.Enum
	{
		public static readonly Feature AutoCloseSource = new Feature ("AutoCloseSource", 0);
		public static readonly Feature AllowComment = new Feature ("AllowComment", 1);
		public static readonly Feature AllowUnQuotedFieldNames = new Feature ("AllowUnQuotedFieldNames", 2);
		public static readonly Feature AllowSingleQuotes = new Feature ("AllowSingleQuotes", 3);
		public static readonly Feature InternFieldNames = new Feature ("InternFieldNames", 4);
		public static readonly Feature AllowISO8601DateFormat = new Feature ("AllowISO8601DateFormat", 5);
		public static readonly Feature AllowArbitraryCommas = new Feature ("AllowArbitraryCommas", 6);
		public static readonly Feature UseBigDecimal = new Feature ("UseBigDecimal", 7);
		public static readonly Feature IgnoreNotMatch = new Feature ("IgnoreNotMatch", 8);
		public static readonly Feature SortFeidFastMatch = new Feature ("SortFeidFastMatch", 9);
		public static readonly Feature DisableASM = new Feature ("DisableASM", 10);
		public static readonly Feature DisableCircularReferenceDetect = new Feature ("DisableCircularReferenceDetect", 11);
		public static readonly Feature InitStringFieldAsEmpty = new Feature ("InitStringFieldAsEmpty", 12);
		public static readonly Feature SupportArrayToBean = new Feature ("SupportArrayToBean", 13);
		public static readonly Feature OrderedField = new Feature ("OrderedField", 14);
		public static readonly Feature DisableSpecialKeyDetect = new Feature ("DisableSpecialKeyDetect", 15);
		public static readonly Feature SupportNonPublicField = new Feature ("SupportNonPublicField", 16);
		public static readonly Feature SupportAutoType = new Feature ("SupportAutoType", 17);

		static readonly Feature [] all = { AutoCloseSource, AllowComment, AllowUnQuotedFieldNames, AllowSingleQuotes, InternFieldNames, AllowISO8601DateFormat, AllowArbitraryCommas, UseBigDecimal, IgnoreNotMatch, SortFeidFastMatch, DisableASM, DisableCircularReferenceDetect, InitStringFieldAsEmpty, SupportArrayToBean, OrderedField, DisableSpecialKeyDetect, SupportNonPublicField, SupportAutoType };

		public readonly int mask;

		Feature (string name, int ordinal) : base (name, ordinal)
		{
			mask = 1 << ordinal;
		}

		public static Feature [] values () => (Feature []) all.Clone ();

		/// <summary>
		/// A null name throws ArgumentException in this stub, whereas Java's Enum.valueOf throws
		/// NullPointerException for a null name.
		/// </summary>
		public static Feature valueOf (string name)
			=> all.FirstOrDefault (f => f.name () == name) ?? throw new ArgumentException ("No enum constant com.alibaba.fastjson.parser.Feature." + name);

		public static bool isEnabled (int features, Feature feature) => (features & feature.mask) != 0;

		public static int config (int features, Feature feature, bool state) => state ? features | feature.mask : features & ~feature.mask;

		public static int of (Feature [] features)
		{
			int value = 0;
			foreach (var f in features ?? new Feature [0])
				value |= f.mask;
			return value;
		}
	}
}
