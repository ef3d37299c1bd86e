/*
 * Serializes a small CountryBean and an equivalent two-entry map through each fastjson filter
 * kind, alone and combined, and compares the exact JSON text. Small nested filter classes rename
 * keys, rewrite values, drop properties, or add properties before and after the rest. The same
 * filters are also put into a JSONSerializer's own lists and run directly. The last test swaps in
 * JavaBeanSerializer instances, built with a naming strategy or a fixed name list, through a
 * SerializeConfig.
 */
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Serializer;
using Com.Widget.Dorvelix.Contact;
using Xunit;

namespace Shared.Droid.DorveLix.Tests
{
	// Filters and naming strategies.
	public class FilterTests
	{
		/// <summary>
		/// The expected texts show that a bean with these two values also writes a "number"
		/// property holding the code, and omits its null properties.
		/// </summary>
		static CountryBean China () => new CountryBean { Abbr = "CN", Code = "86" };
		/// <summary>
		/// Same two keys as the bean but no "number", so each filter's effect on a plain map shows
		/// up without that extra property.
		/// </summary>
		static JavaDictionary<string, Java.Lang.Object> Map () => new JavaDictionary<string, Java.Lang.Object> { { "abbr", "JP" }, { "code", "81" } };

		class Upper : Java.Lang.Object, INameFilter
		{
			/// <summary>
			/// Renames every key whatever its source or value, so a bean's "number" becomes
			/// "NUMBER" too.
			/// </summary>
			public string Process (Java.Lang.Object source, string name, Java.Lang.Object value) => name.ToUpperInvariant ();
		}

		class PlusCode : Java.Lang.Object, IValueFilter
		{
			/// <summary>
			/// Matches on the property name only, so "86" under "code" becomes "+86" while
			/// "number", holding the same value, is left alone.
			/// </summary>
			public Java.Lang.Object Process (Java.Lang.Object source, string name, Java.Lang.Object value) => name == "code" ? "+" + value : value;
		}

		class NoCode : Java.Lang.Object, IPropertyFilter
		{
			/// <summary>
			/// Returning false drops the property; only "code" is dropped, so a bean still writes
			/// "number".
			/// </summary>
			public bool Apply (Java.Lang.Object source, string name, Java.Lang.Object value) => name != "code";
		}

		class AbbrOnly : Java.Lang.Object, IPropertyPreFilter
		{
			/// <summary>
			/// A pre-filter decides from the name alone, before any value is read; keeping only
			/// "abbr" leaves a one-key object.
			/// </summary>
			public bool Apply (JSONSerializer serializer, Java.Lang.Object source, string name) => name == "abbr";
		}

		[Fact]
		public void EachFilterKindChangesBeansAndMaps ()
		{
			Assert.Equal ("{\"ABBR\":\"CN\",\"CODE\":\"86\",\"NUMBER\":\"86\"}", JSON.ToJSONString (China (), new Upper ()));
			Assert.Equal ("{\"ABBR\":\"JP\",\"CODE\":\"81\"}", JSON.ToJSONString (Map (), new Upper ()));
			Assert.Equal ("{\"abbr\":\"CN\",\"code\":\"+86\",\"number\":\"86\"}", JSON.ToJSONString (China (), new PlusCode ()));
			Assert.Equal ("{\"abbr\":\"JP\",\"code\":\"+81\"}", JSON.ToJSONString (Map (), new PlusCode ()));
			Assert.Equal ("{\"abbr\":\"CN\",\"number\":\"86\"}", JSON.ToJSONString (China (), new NoCode ()));
			Assert.Equal ("{\"abbr\":\"JP\"}", JSON.ToJSONString (Map (), new NoCode ()));
			Assert.Equal ("{\"abbr\":\"CN\"}", JSON.ToJSONString (China (), new AbbrOnly ()));
			// The pre-filter still sees the lowercase "abbr", and the name filter then renames the
			// kept key to "ABBR".
			Assert.Equal ("{\"ABBR\":\"JP\"}", JSON.ToJSONString (Map (), new ISerializeFilter [] { new AbbrOnly (), new Upper () }));
		}

		[Fact]
		public void SimplePropertyPreFilterKeepsIncludesDropsExcludesAndStopsAtMaxLevel ()
		{
			// Names passed to the constructor are includes: only those are written, so "number"
			// disappears.
			Assert.Equal ("{\"abbr\":\"CN\",\"code\":\"86\"}", JSON.ToJSONString (China (), new SimplePropertyPreFilter ("abbr", "code")));

			var excluding = new SimplePropertyPreFilter ();
			// With no includes, everything but the excludes is written; this bean has no Chinese
			// value, so "key" would not appear anyway.
			excluding.Excludes.Add ("number");
			excluding.Excludes.Add ("key");
			Assert.Equal ("{\"abbr\":\"CN\",\"code\":\"86\"}", JSON.ToJSONString (China (), excluding));

			// Bound to the JavaDictionary class, this filter leaves a CountryBean alone, so all
			// three of its properties come out.
			var onlyMaps = new SimplePropertyPreFilter (Java.Lang.Class.FromType (typeof (JavaDictionary)), "code");
			Assert.Equal ("{\"abbr\":\"CN\",\"code\":\"86\",\"number\":\"86\"}", JSON.ToJSONString (China (), onlyMaps));

			var shallow = new SimplePropertyPreFilter { MaxLevel = 1 };
			// MaxLevel 1 stops below the top-level object, so "b" is written but its "c" is cut,
			// leaving {}; OrderedField keeps "a" ahead of "b".
			Assert.Equal ("{\"a\":1,\"b\":{}}", JSON.ToJSONString (JSON.Parse ("{\"a\":1,\"b\":{\"c\":2}}", Com.Alibaba.Fastjson.Parser.Feature.OrderedField), shallow));
		}

		class First : BeforeFilter
		{
			public override void WriteBefore (Java.Lang.Object source) => WriteKeyValue ("first", 1);
		}

		class Last : AfterFilter
		{
			public override void WriteAfter (Java.Lang.Object source) => WriteKeyValue ("last", true);
		}

		[Fact]
		public void BeforeAndAfterFiltersAddPropertiesAtTheirEnds ()
		{
			Assert.Equal ("{\"first\":1,\"abbr\":\"CN\",\"code\":\"86\",\"number\":\"86\",\"last\":true}",
				JSON.ToJSONString (China (), new ISerializeFilter [] { new First (), new Last () }));
			// Even an empty parsed object gets both added properties, first and last.
			Assert.Equal ("{\"first\":1,\"last\":true}", JSON.ToJSONString (JSON.Parse ("{}"), new ISerializeFilter [] { new First (), new Last () }));
		}

		[Fact]
		public void JSONSerializerListsHoldAndRunTheFiltersInForce ()
		{
			// Write applies the filters held in these lists; ProcessKey, ProcessValue and Apply
			// each run one list on a single name and value.
			var serializer = new JSONSerializer ();
			serializer.NameFilters.Add (new Upper ());
			serializer.ValueFilters.Add (new PlusCode ());
			serializer.PropertyFilters.Add (new NoCode ());
			serializer.AfterFilters.Add (new Last ());
			Assert.Single (serializer.NameFilters);
			// A null source and value are enough here, because Upper and NoCode look only at the
			// name.
			Assert.Equal ("ABBR", serializer.ProcessKey (null, "abbr", null).ToString ());
			Assert.Equal ("+1", JSONSerializer.ProcessValue (serializer, null, "code", "1").ToString ());
			Assert.False (serializer.Apply (null, "code", null));
			serializer.Write (China ());
			// NoCode drops "code", so PlusCode's change never shows; the after filter's "last" is
			// written lowercase, not renamed by Upper.
			Assert.Equal ("{\"ABBR\":\"CN\",\"NUMBER\":\"86\",\"last\":true}", serializer.Writer.ToString ());
		}

		[Fact]
		public void NamingStrategiesRenameABeansProperties ()
		{
			var beanClass = Java.Lang.Class.FromType (typeof (CountryBean));
			var bean = new CountryBean { English = "China" };
			// Registers a fresh JavaBeanSerializer for CountryBean in a new config on each call,
			// so one strategy's serializer does not carry into the next.
			string Write (PropertyNamingStrategy strategy)
			{
				var config = new SerializeConfig ();
				config.Put (beanClass, new JavaBeanSerializer (beanClass, strategy));
				return JSON.ToJSONString (bean, config);
			}
			Assert.Equal ("{\"english\":\"China\"}", Write (PropertyNamingStrategy.CamelCase));
			Assert.Equal ("{\"English\":\"China\"}", Write (PropertyNamingStrategy.PascalCase));
			// Values returns the four strategies in this order, and each turns "countryCode" into
			// its own case style.
			Assert.Equal (new [] { "countryCode", "CountryCode", "country_code", "country-code" },
				System.Array.ConvertAll (PropertyNamingStrategy.Values (), s => s.Translate ("countryCode")));
			Assert.Equal (PropertyNamingStrategy.SnakeCase, PropertyNamingStrategy.ValueOf ("SnakeCase"));

			var aliases = new SerializeConfig ();
			// Passing property names instead of a strategy limits the bean to those names, so
			// "number" is not written.
			aliases.Put (beanClass, new JavaBeanSerializer (beanClass, "abbr", "code"));
			Assert.Equal ("{\"abbr\":\"CN\",\"code\":\"86\"}", JSON.ToJSONString (China (), aliases));
		}
	}
}
