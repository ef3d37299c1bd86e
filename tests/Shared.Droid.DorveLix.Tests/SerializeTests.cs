/*
 * Serializes maps, lists, beans, dates and self-writing values with fastjson and compares the
 * exact text produced. The tests cover serializer features, a custom IObjectSerializer registered
 * in a SerializeConfig, and values implementing IJSONAware or IJSONSerializable. They also cover
 * JSONWriter building output call by call into a Java StringWriter.
 */
using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Serializer;
using Com.Widget.Dorvelix.Contact;
using Java.Lang.Reflect;
using Xunit;

namespace Shared.Droid.DorveLix.Tests
{
	// Values to JSON text, and writing a stream.
	public class SerializeTests
	{
		/// <summary>
		/// With Chinese and Code set, the expected texts show that this bean also writes "key",
		/// equal to the Chinese value, and "number", equal to the code.
		/// </summary>
		static CountryBean China () => new CountryBean { Abbr = "CN", Chinese = "中国", Code = "86" };

		[Fact]
		public void MapsListsBeansAndStringsSerializeToJSON ()
		{
			// The null "none" entry is left out of the output, and the text value checks escaping
			// of a quote, a backslash, a newline and a tab.
			var map = new JavaDictionary<string, Java.Lang.Object> { { "text", "a\"b\\\n\t" }, { "n", 3 }, { "d", 2.5 }, { "none", null } };
			map ["list"] = new JavaList<Java.Lang.Object> { 1, "x", true };
			map ["bean"] = China ();
			// Keys come out alphabetically, from bean to text, not in insertion order.
			Assert.Equal ("{\"bean\":{\"abbr\":\"CN\",\"chinese\":\"中国\",\"code\":\"86\",\"key\":\"中国\",\"number\":\"86\"},"
				+ "\"d\":2.5,\"list\":[1,\"x\",true],\"n\":3,\"text\":\"a\\\"b\\\\\\n\\t\"}", JSON.ToJSONString (map));
			Assert.Equal ("{\"a\":[1,2.5,\"x\"],\"b\":{\"c\":true}}", JSON.ToJSONString (JSON.Parse ("{\"a\":[1,2.5,\"x\"],\"b\":{\"c\":true}}")));
			// ToJSONBytes gives the same text as UTF-8 bytes.
			Assert.Equal ("[1,2]", System.Text.Encoding.UTF8.GetString (JSON.ToJSONBytes (JSON.Parse ("[1,2]"))));
		}

		[Fact]
		public void SerializerFeaturesChangeTheText ()
		{
			var bean = China ();
			Assert.Equal ("{'abbr':'CN','chinese':'中国','code':'86','key':'中国','number':'86'}", JSON.ToJSONString (bean, SerializerFeature.UseSingleQuotes));
			// A null English is omitted by default; WriteMapNullValue writes it as null and
			// WriteNullStringAsEmpty as an empty string.
			Assert.Contains ("\"english\":null", JSON.ToJSONString (bean, SerializerFeature.WriteMapNullValue));
			Assert.Contains ("\"english\":\"\"", JSON.ToJSONString (bean, SerializerFeature.WriteNullStringAsEmpty));
			Assert.Contains ("\"chinese\":\"\\u4E2D\\u56FD\"", JSON.ToJSONString (bean, SerializerFeature.BrowserCompatible));
			// WriteClassName puts the Java class name first, under "@type".
			Assert.StartsWith ("{\"@type\":\"com.widget.dorvelix.contact.CountryBean\",", JSON.ToJSONString (bean, SerializerFeature.WriteClassName));
			// The bool overload turns on pretty formatting: one tab of indent per level and a
			// newline after each property.
			Assert.Equal ("{\n\t\"abbr\":\"CN\",\n\t\"chinese\":\"中国\",\n\t\"code\":\"86\",\n\t\"key\":\"中国\",\n\t\"number\":\"86\"\n}", JSON.ToJSONString (bean, true));
			// ToJSONStringZ writes field names without quotes, while values keep theirs.
			Assert.Equal ("{abbr:\"CN\"}", JSON.ToJSONStringZ (JSON.Parse ("{\"abbr\":\"CN\"}"), SerializeConfig.GlobalInstance));
			Assert.Equal (SerializerFeature.PrettyFormat.Mask, SerializerFeature.ValueOf ("PrettyFormat").Mask);
		}

		[Fact]
		public void DatesAreMillisecondsOrTextInTheirFormat ()
		{
			var utc = new DateTime (2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
			var date = new Java.Util.Date (utc);
			// Plain serialization writes milliseconds since the epoch: 2020-01-02 00:00 UTC is
			// 1577923200 s, plus 3:04:05 (11045 s) gives 1577934245 s, times 1000.
			Assert.Equal ("1577934245000", JSON.ToJSONString (date));
			// Formatted dates are rendered in the local time zone, so the expected text is built
			// from the same instant converted to local time.
			var local = TimeZoneInfo.ConvertTimeFromUtc (utc, TimeZoneInfo.Local);
			Assert.Equal ("\"" + local.ToString ("yyyy/MM/dd") + "\"", JSON.ToJSONStringWithDateFormat (date, "yyyy/MM/dd"));
			Assert.Equal ("\"" + local.ToString ("yyyy-MM-dd HH:mm:ss") + "\"", JSON.ToJSONString (date, SerializerFeature.WriteDateUseDateFormat));
			// StartsWith ignores whatever the ISO form writes after the milliseconds.
			Assert.StartsWith ("\"" + local.ToString ("yyyy-MM-ddTHH:mm:ss.fff"), JSON.ToJSONString (date, SerializerFeature.UseISO8601DateFormat));
		}

		class AbbrOnly : Java.Lang.Object, IObjectSerializer
		{
			/// <summary>
			/// Writes the bean as one string, "country:" plus its Abbr, instead of an object.
			/// </summary>
			public void Write (JSONSerializer serializer, Java.Lang.Object bean, Java.Lang.Object fieldName, IType fieldType)
				=> serializer.Write ("country:" + ((CountryBean) bean).Abbr);
		}

		[Fact]
		public void ACSharpSerializerPutInTheConfigWritesItsOwnForm ()
		{
			var config = new SerializeConfig ();
			config.Put (Java.Lang.Class.FromType (typeof (CountryBean)), new AbbrOnly ());
			var list = new JavaList<Java.Lang.Object> { China () };
			// The registered serializer is used for the bean even inside a list.
			Assert.Equal ("[\"country:CN\"]", JSON.ToJSONString (list, config));

			var writer = new SerializeWriter ();
			// A JSONSerializer built on an explicit writer and config writes into that writer.
			new JSONSerializer (writer, config).Write (China ());
			Assert.Equal ("\"country:CN\"", writer.ToString ());
		}

		class Point : Java.Lang.Object, IJSONAware
		{
			/// <summary>
			/// The returned text is inserted as it is, not quoted, so [1,2] appears as an array.
			/// </summary>
			public string ToJSONString () => "[1,2]";
		}

		class Tagged : Java.Lang.Object, IJSONSerializable
		{
			/// <summary>
			/// fieldName carries the map key, which is "t" here.
			/// </summary>
			public void Write (JSONSerializer serializer, Java.Lang.Object fieldName, IType fieldType) => serializer.Write ("tag of " + fieldName);
		}

		[Fact]
		public void ValuesThatWriteThemselvesAreWrittenTheirWay ()
		{
			var map = new JavaDictionary<string, Java.Lang.Object> { { "point", new Point () }, { "t", new Tagged () } };
			Assert.Equal ("{\"point\":[1,2],\"t\":\"tag of t\"}", JSON.ToJSONString (map));

			var json = (JSON) JSON.Parse ("{\"a\":[true]}");
			Assert.Equal ("{\"a\":[true]}", json.ToJSONString ());
			var text = new Java.IO.StringWriter ();
			// WriteJSONString sends the same text to a Java Writer.
			json.WriteJSONString (text);
			Assert.Equal ("{\"a\":[true]}", text.ToString ());
		}

		[Fact]
		public void JSONWriterWritesObjectsAndArraysIntoAWriter ()
		{
			var text = new Java.IO.StringWriter ();
			var writer = new JSONWriter (text);
			// The writer adds the commas and colons; StartObject/EndObject and StartArray/EndArray
			// must be paired in nesting order.
			writer.StartObject ();
			writer.WriteKey ("a");
			writer.WriteValue (1);
			writer.WriteKey ("b");
			writer.StartArray ();
			writer.WriteValue ("x");
			// WriteObject serializes a whole bean in place, with the same properties that
			// JSON.ToJSONString writes.
			writer.WriteObject (China ());
			writer.EndArray ();
			writer.EndObject ();
			// Flush moves buffered output into the StringWriter before it is read.
			writer.Flush ();
			Assert.Equal ("{\"a\":1,\"b\":[\"x\",{\"abbr\":\"CN\",\"chinese\":\"中国\",\"code\":\"86\",\"key\":\"中国\",\"number\":\"86\"}]}", text.ToString ());

			var orphan = new Java.IO.StringWriter ();
			var keyOnly = new JSONWriter (orphan);
			// A key written with no open object comes out as a plain quoted string.
			keyOnly.WriteKey ("orphan");
			keyOnly.Flush ();
			Assert.Equal ("\"orphan\"", orphan.ToString ());

			var output = new Java.IO.StringWriter ();
			JSON.WriteJSONStringTo (JSON.Parse ("[true]"), output);
			Assert.Equal ("[true]", output.ToString ());
		}
	}
}
