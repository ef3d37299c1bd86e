/*
 * Parses JSON into CountryBean objects and lists of them, both by Java class and by generic list
 * types built with ParameterizedTypeImpl or a TypeReference subclass. It checks TypeUtils
 * conversions and type helpers, and IdentityHashMap. It also checks C# callbacks plugged into
 * parsing: an IObjectDeserializer in a ParserConfig, and an IExtraProcessor with
 * IExtraTypeProvider for unknown fields. Failing cases are checked to throw JSONException, or the
 * C# exception itself when a callback throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Util;
using Com.Widget.Dorvelix.Contact;
using Java.Lang.Reflect;
using Xunit;

namespace Shared.Droid.DorveLix.Tests
{
	// JSON text to typed objects, and the type helpers.
	public class TypedTests
	{
		/// <summary>
		/// Java class objects for the bean and for JavaList, shared by the tests that need a type
		/// to parse into.
		/// </summary>
		static readonly Java.Lang.Class BeanClass = Java.Lang.Class.FromType (typeof (CountryBean));
		static readonly Java.Lang.Class ListClass = Java.Lang.Class.FromType (typeof (JavaList));
		/// <summary>
		/// Object text with one value for each of the bean's five settable properties.
		/// </summary>
		const string China = "{\"abbr\":\"CN\",\"chinese\":\"中国\",\"code\":\"86\",\"english\":\"China\",\"spell\":\"zhongguo\"}";

		[Fact]
		public void ParseObjectAndParseArrayFillBeansFromTheirSetters ()
		{
			var bean = (CountryBean) JSON.ParseObject (China, BeanClass);
			Assert.Equal (("CN", "中国", "86", "China", "zhongguo"), (bean.Abbr, bean.Chinese, bean.Code, bean.English, bean.Spell));

			// The second element sets only abbr; each element becomes its own bean.
			var beans = JSON.ParseArray ("[" + China + ",{\"abbr\":\"JP\"}]", BeanClass);
			Assert.Equal (new [] { "CN", "JP" }, beans.Cast<CountryBean> ().Select (b => b.Abbr));
		}

		class CountryList : TypeReference
		{
			/// <summary>
			/// Passes the given type to the base, so Type returns it unchanged.
			/// </summary>
			public CountryList (IType listOfCountries) : base (listOfCountries) { }
		}

		[Fact]
		public void GenericListTypesParseListsOfBeans ()
		{
			// Describes a List of CountryBean: the actual type arguments, no owner type, and
			// JavaList as the raw type.
			var listOfBeans = new ParameterizedTypeImpl (new IType [] { BeanClass }, null, ListClass);
			var parsed = JSON.ParseObject ("[" + China + "]", listOfBeans);
			// The element type makes each item a CountryBean, so the cast succeeds.
			Assert.Equal ("86", ((CountryBean) JavaList.FromJniHandle (parsed.Handle, 0) [0]).Code);

			var reference = new CountryList (listOfBeans);
			Assert.Equal (listOfBeans, reference.Type);
			parsed = JSON.ParseObject ("[" + China + "]", reference);
			Assert.Equal ("zhongguo", ((CountryBean) JavaList.FromJniHandle (parsed.Handle, 0) [0]).Spell);
		}

		[Fact]
		public void TypeUtilsCastsWhatConvertsAndRefusesTheRest ()
		{
			// Strings and boxed numbers convert: "12" to 12, Integer 7 to 7L, "1" to true, and
			// date text in yyyy-MM-dd HH:mm:ss form to a date.
			Assert.Equal (12, (int) TypeUtils.CastToInt ("12"));
			Assert.Equal (7L, (long) TypeUtils.CastToLong (new Java.Lang.Integer (7)));
			Assert.Equal (1.25m, TypeUtils.CastToBigDecimal ("1.25").Value);
			Assert.True ((bool) TypeUtils.CastToBoolean ("1"));
			Assert.Equal (new DateTime (2020, 1, 2, 3, 4, 5), TypeUtils.CastToDate ("2020-01-02 03:04:05").Value);
			// An empty string gives null rather than an error.
			Assert.Null (TypeUtils.CastToInt (""));

			// Text that does not fit the target type throws JSONException.
			Assert.Throws<JSONException> (() => TypeUtils.CastToInt ("twelve"));
			Assert.Throws<JSONException> (() => TypeUtils.CastToBoolean ("maybe"));
			Assert.Throws<JSONException> (() => TypeUtils.CastToDate ("not a date"));
		}

		[Fact]
		public void TypeHelpersReadTypesAndNames ()
		{
			var listOfBeans = new ParameterizedTypeImpl (new IType [] { BeanClass }, null, ListClass);
			Assert.Equal (BeanClass, TypeUtils.GetCollectionItemType (listOfBeans));
			Assert.Equal (ListClass, TypeUtils.GetClass (listOfBeans));
			Assert.True (TypeUtils.IsGenericParamType (listOfBeans));
			// Decapitalize lowers the first letter unless the first two letters are both upper
			// case, so "URL" stays as it is.
			Assert.Equal ("url", TypeUtils.Decapitalize ("Url"));
			Assert.Equal ("URL", TypeUtils.Decapitalize ("URL"));
			Assert.Equal (BeanClass, TypeUtils.LoadClass ("com.widget.dorvelix.contact.CountryBean", null));
			// An unknown class name returns null instead of throwing.
			Assert.Null (TypeUtils.LoadClass ("no.such.Type", null));

			var map = new IdentityHashMap (16);
			// Put returns false when the key is new and true when it replaces the value for the
			// same key.
			Assert.False (map.Put (BeanClass, "bean"));
			Assert.True (map.Put (BeanClass, "again"));
			Assert.Equal ("again", map.Get (BeanClass).ToString ());
			// FindClass looks up a Class key by its name.
			Assert.Equal (BeanClass, map.FindClass ("com.widget.dorvelix.contact.CountryBean"));

			var json = (JSON) JSON.Parse (China);
			// ToJavaObject turns already parsed JSON into the bean without going through text.
			Assert.Equal ("CN", ((CountryBean) JSON.ToJavaObject (json, BeanClass)).Abbr);
		}

		class UpperAbbr : Java.Lang.Object, IObjectDeserializer
		{
			/// <summary>
			/// Reads the next token as a string and uppercases it, so "fr" becomes a bean with Abbr
			/// "FR".
			/// </summary>
			public Java.Lang.Object Deserialze (DefaultJSONParser parser, IType type, Java.Lang.Object fieldName)
				=> new CountryBean { Abbr = parser.ParseString ().ToUpperInvariant () };
		}

		[Fact]
		public void ACSharpDeserializerPutInTheConfigIsCalled ()
		{
			var config = new ParserConfig ();
			config.PutDeserializer (BeanClass, new UpperAbbr ());
			// Passing the config routes CountryBean parsing to UpperAbbr.
			var bean = (CountryBean) JSON.ParseObject ("\"fr\"", BeanClass, config, JSON.DefaultParserFeature);
			Assert.Equal ("FR", bean.Abbr);
		}

		class Extras : Java.Lang.Object, IExtraProcessor, IExtraTypeProvider
		{
			public readonly List<string> Seen = new List<string> ();
			/// <summary>
			/// Records each key, its value and the value's runtime type name, so the test can check
			/// which type each extra value got.
			/// </summary>
			public void ProcessExtra (Java.Lang.Object bean, string key, Java.Lang.Object value) => Seen.Add (key + "=" + value + ":" + value.GetType ().Name);
			/// <summary>
			/// Asks for Long only for "population"; for other keys, null leaves the parsed value as
			/// it is, so "capital" stays a String.
			/// </summary>
			public IType GetExtraType (Java.Lang.Object bean, string key) => key == "population" ? Java.Lang.Class.FromType (typeof (Java.Lang.Long)) : null;
		}

		[Fact]
		public void ExtraProcessorsReceiveTheFieldsABeanHasNoSetterFor ()
		{
			var extras = new Extras ();
			// Fields with no setter on the bean, capital and population, go to the processor,
			// while abbr still goes to its setter.
			var bean = (CountryBean) JSON.ParseObject ("{\"abbr\":\"CN\",\"capital\":\"Beijing\",\"population\":1400}", BeanClass, extras);
			Assert.Equal ("CN", bean.Abbr);
			Assert.Equal (new [] { "capital=Beijing:String", "population=1400:Long" }, extras.Seen);

			// Without IgnoreNotMatch a field with no setter is an error.
			var e = Assert.Throws<JSONException> (() => JSON.ParseObject ("{\"abbr\":\"FR\",\"capital\":\"Paris\"}", BeanClass, Feature.AutoCloseSource.Mask));
			// The message names both the class and the missing property.
			Assert.Equal ("setter not found, class com.widget.dorvelix.contact.CountryBean, property capital", e.Message);
		}

		class Failing : Java.Lang.Object, IExtraProcessor
		{
			/// <summary>
			/// Throws from inside the callback that Java runs during parsing.
			/// </summary>
			public void ProcessExtra (Java.Lang.Object bean, string key, Java.Lang.Object value) => throw new InvalidOperationException ("no " + key);
		}

		[Fact]
		public void ACSharpExceptionComesBackThroughJavaAsItself ()
		{
			// The exception crosses the Java call stack and arrives as the same C# type with the
			// same message.
			var e = Assert.Throws<InvalidOperationException> (() => JSON.ParseObject ("{\"capital\":\"Beijing\"}", BeanClass, new Failing ()));
			Assert.Equal ("no capital", e.Message);
			// Array text cannot become a bean, so parsing throws JSONException.
			Assert.Throws<JSONException> (() => JSON.ParseObject ("[1]", BeanClass));
		}
	}
}
