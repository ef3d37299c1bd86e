// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.serializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson
{
	// The entry points: parse text to values or typed objects, write values as JSON text.
	public abstract class JSON : JSONStreamAware, JSONAware
	{
		public const string DEFAULT_TYPE_KEY = "@type";
		public const string VERSION = "1.1.67";
		public static System.Globalization.CultureInfo defaultLocale = System.Globalization.CultureInfo.InvariantCulture;
		public static TimeZoneInfo defaultTimeZone = TimeZoneInfo.Local;
		public static string DEFFAULT_DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";
		public static int DEFAULT_PARSER_FEATURE = Feature.AutoCloseSource.mask | Feature.InternFieldNames.mask | Feature.UseBigDecimal.mask
			| Feature.AllowUnQuotedFieldNames.mask | Feature.AllowSingleQuotes.mask | Feature.AllowArbitraryCommas.mask
			| Feature.SortFeidFastMatch.mask | Feature.IgnoreNotMatch.mask;
		public static int DEFAULT_GENERATE_FEATURE = SerializerFeature.QuoteFieldNames.mask | SerializerFeature.SkipTransientField.mask
			| SerializerFeature.WriteEnumUsingName.mask | SerializerFeature.SortField.mask;

		// Parsing to values

		public static object parse (string text) => parse (text, DEFAULT_PARSER_FEATURE);

		public static object parse (string text, int features) => parse (text, ParserConfig.getGlobalInstance (), features);

		public static object parse (string text, ParserConfig config) => parse (text, config, DEFAULT_PARSER_FEATURE);

		public static object parse (string text, ParserConfig config, int features)
		{
			if (text == null)
				return null;
			var parser = new DefaultJSONParser (text, config, features);
			var value = parser.parse ();
			parser.handleResovleTask (value);
			parser.close ();
			return value;
		}

		public static object parse (string text, ParserConfig config, params Feature [] features) => parse (text, config, DEFAULT_PARSER_FEATURE | Feature.of (features));

		public static object parse (string text, params Feature [] features) => parse (text, ParserConfig.getGlobalInstance (), features);

		public static object parse (byte [] input, params Feature [] features) => input == null ? null : parse (Encoding.UTF8.GetString (input), features);

		public static IList parseArray (string text, Type clazz)
		{
			if (text == null)
				return null;
			var parser = new DefaultJSONParser (text, ParserConfig.getGlobalInstance ());
			IList list = null;
			if (parser.lexer.token () == JSONToken.NULL)
				parser.lexer.nextToken ();
			else if (!(parser.lexer.token () == JSONToken.EOF && parser.lexer.isBlankInput ())) {
				list = new List<object> ();
				parser.parseArray (clazz, list);
				parser.handleResovleTask (list);
			}
			parser.close ();
			return list;
		}

		public static IList parseArray (string text, object [] types)
		{
			if (text == null)
				return null;
			var parser = new DefaultJSONParser (text, ParserConfig.getGlobalInstance ());
			var values = parser.parseArray (types);
			var list = values == null ? null : values.ToList ();
			parser.handleResovleTask (list);
			parser.close ();
			return list;
		}

		// Parsing to typed objects

		public static object parseObject (string text, Type clazz) => parseObject (text, (object) clazz, new Feature [0]);

		public static object parseObject (string text, Type clazz, params Feature [] features) => parseObject (text, (object) clazz, features);

		public static object parseObject (string text, Type clazz, ParseProcess processor, params Feature [] features)
			=> parseObject (text, (object) clazz, ParserConfig.getGlobalInstance (), processor, DEFAULT_PARSER_FEATURE, features);

		public static object parseObject (string text, TypeReference type, params Feature [] features) => parseObject (text, type.getType (), features);

		public static object parseObject (string input, object clazz, params Feature [] features)
			=> parseObject (input, clazz, ParserConfig.getGlobalInstance (), null, DEFAULT_PARSER_FEATURE, features);

		public static object parseObject (string input, object clazz, ParseProcess processor, params Feature [] features)
			=> parseObject (input, clazz, ParserConfig.getGlobalInstance (), processor, DEFAULT_PARSER_FEATURE, features);

		public static object parseObject (string input, object clazz, int featureValues, params Feature [] features)
			=> parseObject (input, clazz, ParserConfig.getGlobalInstance (), null, featureValues, features);

		public static object parseObject (string input, object clazz, ParserConfig config, int featureValues, params Feature [] features)
			=> parseObject (input, clazz, config, null, featureValues, features);

		public static object parseObject (string input, object clazz, ParserConfig config, ParseProcess processor, int featureValues, params Feature [] features)
		{
			if (input == null)
				return null;
			featureValues |= Feature.of (features);
			var parser = new DefaultJSONParser (input, config, featureValues);
			if (processor is ExtraTypeProvider provider)
				parser.getExtraTypeProviders ().Add (provider);
			if (processor is ExtraProcessor extra)
				parser.getExtraProcessors ().Add (extra);
			if (processor is FieldTypeResolver resolver)
				parser.fieldTypeResolver = resolver;
			var value = parser.parseObject (clazz, null);
			parser.handleResovleTask (value);
			parser.close ();
			return value;
		}

		public static object parseObject (byte [] input, object clazz, params Feature [] features)
			=> input == null ? null : parseObject (Encoding.UTF8.GetString (input), clazz, features);

		public static object parseObject (char [] input, int length, object clazz, params Feature [] features)
			=> input == null || length == 0 ? null : parseObject (new string (input, 0, length), clazz, features);

		// Values to Java objects and back

		public static object toJavaObject (JSON json, Type clazz) => TypeUtils.cast (json, clazz, ParserConfig.getGlobalInstance ());

		public object toJavaObject (Type clazz) => TypeUtils.cast (this, clazz, ParserConfig.getGlobalInstance ());

		public static object toJSON (object javaObject) => toJSON (javaObject, SerializeConfig.getGlobalInstance ());

		public static object toJSON (object javaObject, ParserConfig mapping) => toJSON (javaObject, SerializeConfig.getGlobalInstance ());

		// JSONObject, JSONArray and plain values for any value: beans become JSONObjects of their properties.
		public static object toJSON (object javaObject, SerializeConfig config)
		{
			switch (javaObject) {
			case null: return null;
			case JSON json: return json;
			case IDictionary map: {
				var result = new JSONObject (true);
				foreach (DictionaryEntry e in map)
					result [ToKey (e.Key)] = toJSON (e.Value, config);
				return result;
			}
			case string _: return javaObject;
			case IEnumerable items when !(javaObject is byte []): {
				var result = new JSONArray ();
				foreach (var item in items)
					result.add (toJSON (item, config));
				return result;
			}
			}
			var type = javaObject.GetType ();
			if (ParserConfig.isPrimitive (type) || type == typeof (byte []))
				return javaObject;
			if (config.getObjectWriter (type) is JavaBeanSerializer bean) {
				var result = new JSONObject (true);
				foreach (DictionaryEntry e in bean.getFieldValuesMap (javaObject))
					result [e.Key] = toJSON (e.Value, config);
				return result;
			}
			return parse (toJSONString (javaObject));
		}

		internal static string ToKey (object key) => key as string ?? Java.Interop.JavaVM.ToJavaString (key);

		// Writing

		public static string toJSONString (object @object) => toJSONString (@object, new SerializerFeature [0]);

		public static string toJSONString (object @object, bool prettyFormat)
			=> prettyFormat ? toJSONString (@object, SerializerFeature.PrettyFormat) : toJSONString (@object);

		public static string toJSONString (object @object, params SerializerFeature [] features) => toJSONString (@object, DEFAULT_GENERATE_FEATURE, features);

		public static string toJSONString (object @object, int defaultFeatures, params SerializerFeature [] features)
			=> toJSONString (@object, SerializeConfig.getGlobalInstance (), null, null, defaultFeatures, features);

		public static string toJSONString (object @object, SerializeConfig config, params SerializerFeature [] features)
			=> toJSONString (@object, config, null, null, DEFAULT_GENERATE_FEATURE, features);

		public static string toJSONString (object @object, SerializeFilter filter, params SerializerFeature [] features)
			=> toJSONString (@object, SerializeConfig.getGlobalInstance (), new [] { filter }, null, DEFAULT_GENERATE_FEATURE, features);

		public static string toJSONString (object @object, SerializeFilter [] filters, params SerializerFeature [] features)
			=> toJSONString (@object, SerializeConfig.getGlobalInstance (), filters, null, DEFAULT_GENERATE_FEATURE, features);

		public static string toJSONString (object @object, SerializeConfig config, SerializeFilter filter, params SerializerFeature [] features)
			=> toJSONString (@object, config, new [] { filter }, null, DEFAULT_GENERATE_FEATURE, features);

		public static string toJSONString (object @object, SerializeConfig config, SerializeFilter [] filters, params SerializerFeature [] features)
			=> toJSONString (@object, config, filters, null, DEFAULT_GENERATE_FEATURE, features);

		public static string toJSONString (object @object, SerializeConfig config, SerializeFilter [] filters, string dateFormat, int defaultFeatures, params SerializerFeature [] features)
		{
			var @out = new SerializeWriter (null, defaultFeatures, features);
			var serializer = new JSONSerializer (@out, config);
			if (dateFormat != null && dateFormat.Length != 0) {
				serializer.setDateFormat (dateFormat);
				serializer.config (SerializerFeature.WriteDateUseDateFormat, true);
			}
			foreach (var filter in filters ?? new SerializeFilter [0])
				if (filter != null)
					serializer.addFilter (filter);
			serializer.write (@object);
			return @out.ToString ();
		}

		public static string toJSONStringWithDateFormat (object @object, string dateFormat, params SerializerFeature [] features)
			=> toJSONString (@object, SerializeConfig.getGlobalInstance (), null, dateFormat, DEFAULT_GENERATE_FEATURE, features);

		// Without the default features: only those given.
		public static string toJSONStringZ (object @object, SerializeConfig mapping, params SerializerFeature [] features)
			=> toJSONString (@object, mapping, null, null, 0, features);

		public static byte [] toJSONBytes (object @object, params SerializerFeature [] features) => toJSONBytes (@object, SerializeConfig.getGlobalInstance (), features);

		public static byte [] toJSONBytes (object @object, SerializeConfig config, params SerializerFeature [] features)
			=> Encoding.UTF8.GetBytes (toJSONString (@object, config, features));

		public static void writeJSONStringTo (object @object, TextWriter writer, params SerializerFeature [] features)
		{
			var @out = new SerializeWriter (writer, DEFAULT_GENERATE_FEATURE, features);
			new JSONSerializer (@out).write (@object);
			@out.flush ();
		}

		public string toJSONString () => toJSONString (this);

		public void writeJSONString (object appendable)
		{
			var text = toJSONString ();
			// Only a TextWriter or a StringBuilder is accepted here, and any other object fails
			// the cast; fastjson's writeJSONString takes any java.lang.Appendable.
			if (appendable is TextWriter writer)
				writer.Write (text);
			else
				((StringBuilder) appendable).Append (text);
		}

		public override string ToString () => toJSONString ();
	}
}
