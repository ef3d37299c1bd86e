/*
 * Parses JSON text with JSON.Parse under different feature masks and reads the results back as
 * Java maps, lists and numbers. It also drives the lower layers directly: JSONLexer token by token
 * and by hashed field name, DefaultJSONParser for objects, arrays, $ref references and dates, and
 * JSONReader walking a stream with paired start and end calls. Malformed or unexpected input is
 * checked to throw JSONException.
 */
using System;
using System.Linq;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser;
using JSONToken = com.alibaba.fastjson.parser.JSONToken;
using Xunit;

namespace Shared.Droid.DorveLix.Tests
{
	// JSON text to values, the lexer and parser used directly, reading a stream.
	public class ParseTests
	{
		/// <summary>
		/// Wraps the parsed Java object without taking over its JNI reference, so the original
		/// value stays usable.
		/// </summary>
		static JavaDictionary Map (Java.Lang.Object value) => (JavaDictionary) JavaDictionary.FromJniHandle (value.Handle, JniHandleOwnership.DoNotTransfer);
		static JavaList List (object value) => JavaList.FromJniHandle (((Java.Lang.Object) value).Handle, JniHandleOwnership.DoNotTransfer);

		[Fact]
		public void ParseGivesNestedValuesThatReadBack ()
		{
			var value = JSON.Parse ("{\"s\":\"a\\\"\\n\\u4e2d\",\"n\":[1,12345678901,2.50,true,false,null],\"o\":{\"k\":\"v\"}}");

			Assert.IsAssignableFrom<JSON> (value);
			var map = Map (value);
			Assert.Equal ("a\"\n中", map ["s"]);
			var items = List (map ["n"]);
			Assert.Equal (1, items [0]);
			// A value above Int32.MaxValue (2147483647) comes back as a long, not an int.
			Assert.Equal (12345678901L, items [1]);
			// Under the default features the decimal comes back as a BigDecimal that keeps 2.50,
			// while the plain mask in FeaturesDecideWhatIsReturned yields a double.
			Assert.Equal (2.50m, ((Java.Math.BigDecimal) items [2]).Value);
			Assert.Equal (new object [] { true, false, null }, new [] { items [3], items [4], items [5] });
			Assert.Equal ("v", Map ((Java.Lang.Object) map ["o"]) ["k"]);
		}

		[Fact]
		public void FeaturesDecideWhatIsAccepted ()
		{
			// A mask holding only AutoCloseSource turns every leniency off, so each pair below
			// fails first and passes once one feature's bit is or-ed in.
			int strict = Feature.AutoCloseSource.Mask;
			Assert.Throws<JSONException> (() => JSON.Parse ("{'a':1}", strict));
			Assert.Equal ("{\"a\":1}", JSON.Parse ("{'a':1}", strict | Feature.AllowSingleQuotes.Mask).ToString ());
			Assert.Throws<JSONException> (() => JSON.Parse ("{a:1}", strict));
			Assert.Equal ("{\"a\":1}", JSON.Parse ("{a:1}", strict | Feature.AllowUnQuotedFieldNames.Mask).ToString ());
			// Parse with no mask rejects the comment; the overload taking Feature values accepts
			// it with AllowComment.
			Assert.Throws<JSONException> (() => JSON.Parse ("[1 /* c */]"));
			Assert.Equal ("[1]", JSON.Parse ("[1 /* c */]", Feature.AllowComment).ToString ());
			Assert.Throws<JSONException> (() => JSON.Parse ("[1,,2]", strict));
			Assert.Equal ("[1,2]", JSON.Parse ("[1,,2]", strict | Feature.AllowArbitraryCommas.Mask).ToString ());
		}

		[Fact]
		public void FeaturesDecideWhatIsReturned ()
		{
			int plain = Feature.AutoCloseSource.Mask;
			Assert.IsType<double> (List (JSON.Parse ("[0.1]", plain)) [0]);
			Assert.IsType<Java.Math.BigDecimal> (List (JSON.Parse ("[0.1]", plain | Feature.UseBigDecimal.Mask)) [0]);

			const string text = "{\"b\":1,\"a\":2,\"c\":3}";
			// Without OrderedField the keys come back sorted, so b, a, c becomes a, b, c; with it
			// the input order survives.
			Assert.Equal ("{\"a\":2,\"b\":1,\"c\":3}", JSON.Parse (text).ToString ());
			Assert.Equal (text, JSON.Parse (text, Feature.OrderedField).ToString ());
			Assert.Equal (Feature.OrderedField.Mask, Feature.ValueOf ("OrderedField").Mask);
			// Each feature's mask is a single bit; SupportAutoType is bit 17, value 131072.
			Assert.Equal (1 << 17, Feature.SupportAutoType.Mask);
		}

		[Theory]
		[InlineData ("{\"a\":1", "unclosed")]
		[InlineData ("{\"a\":tru}", "syntax error")]
		[InlineData ("{:1}", "expect field name")]
		[InlineData ("\"abc", "unclosed string")]
		public void MalformedTextThrowsJSONExceptionSayingWhere (string text, string message)
		{
			var e = Assert.Throws<JSONException> (() => JSON.Parse (text));
			Assert.Contains (message, e.Message);
			// Through "pos ", the message says where in the text the problem was found.
			Assert.Contains ("pos ", e.Message);
		}

		[Fact]
		public void LexerWalksTokensWithTheirValues ()
		{
			var lexer = new JSONLexer ("{\"k\" : [-12, 3.5e1, 'x', null]}");
			var seen = new System.Collections.Generic.List<string> ();
			// NextToken must run before the first Token call; the loop ends on the EOF token,
			// which is not recorded.
			for (lexer.NextToken (); lexer.Token () != JSONToken.EOF; lexer.NextToken ())
				seen.Add (lexer.Token () switch {
					JSONToken.LITERAL_INT => "int " + lexer.IntValue (),
					JSONToken.LITERAL_FLOAT => "float " + lexer.NumberString (),
					JSONToken.LITERAL_STRING => "string " + lexer.StringVal (),
					var t => t.ToString (),
				});
			// Structural tokens are recorded as their numeric codes. The minus sign belongs to the
			// integer token, the float keeps its source text "3.5e1", and the single-quoted 'x'
			// reads as a plain string.
			Assert.Equal (new [] { "12", "string k", "17", "14", "int -12", "16", "float 3.5e1", "16", "string x", "16", "8", "15", "13" }, seen);
		}

		[Fact]
		public void LexerScansFieldsByTheHashOfTheirName ()
		{
			var lexer = new JSONLexer ("{\"abbr\":\"CN\",\"code\":86}");
			// The hash is taken over the lowercased name, so "ABBR" matches the field "abbr";
			// Value means a field matched and more follow.
			Assert.Equal ("CN", lexer.ScanFieldString (Com.Alibaba.Fastjson.Util.TypeUtils.Fnv_64_lower ("ABBR")));
			Assert.Equal (JSONLexer.Value, lexer.MatchStat);
			// A name that differs from the next field returns 0 with NotMatchName and leaves the
			// position where it was, so the following scan still finds "code".
			Assert.Equal (0, lexer.ScanFieldInt (Com.Alibaba.Fastjson.Util.TypeUtils.Fnv_64_lower ("name")));
			Assert.Equal (JSONLexer.NotMatchName, lexer.MatchStat);
			Assert.Equal (86, lexer.ScanFieldInt (Com.Alibaba.Fastjson.Util.TypeUtils.Fnv_64_lower ("code")));
			// After the last field the status is End rather than Value.
			Assert.Equal (JSONLexer.End, lexer.MatchStat);
		}

		[Fact]
		public void DefaultJSONParserParsesObjectsArraysAndReferences ()
		{
			var parser = new DefaultJSONParser ("{\"x\":[1,{\"y\":2}]}");
			Assert.Equal ("{\"x\":[1,{\"y\":2}]}", parser.Parse ().ToString ());
			// Close succeeds because nothing is left after the object.
			parser.Close ();

			var items = new JavaList ();
			parser = new DefaultJSONParser ("[1,\"two\"]");
			// ParseArray adds the elements to the list it is given.
			parser.ParseArray (items);
			Assert.Equal (new object [] { 1, "two" }, items.Cast<object> ().ToArray ());

			parser = new DefaultJSONParser ("{\"a\":{\"b\":1},\"c\":{\"$ref\":\"$.a\"}}");
			var value = parser.Parse ();
			// The $ref stays unresolved until HandleResovleTask runs on the result; "$.a" points
			// at the object under "a", whose content then shows under "c".
			parser.HandleResovleTask (value);
			Assert.Equal ("{\"a\":{\"b\":1},\"c\":{\"b\":1}}", value.ToString ());
		}

		[Fact]
		public void ParserReadsDatesInItsDateFormat ()
		{
			var parser = new DefaultJSONParser ("\"2020/01/02\"");
			Assert.Equal (JSON.DeffaultDateFormat, parser.DateFomartPattern);
			// Setting "yyyy/MM/dd" in place of JSON.DeffaultDateFormat lets ParseObject read
			// "2020/01/02" as a Date.
			parser.SetDateFormat ("yyyy/MM/dd");
			Assert.Equal ("yyyy/MM/dd", parser.DateFomartPattern);
			var date = (Java.Util.Date) parser.ParseObject (Java.Lang.Class.FromType (typeof (Java.Util.Date)));
			Assert.Equal (new System.DateTime (2020, 1, 2), date.Value);
		}

		[Fact]
		public void ParserRefusesTrailingTextAndWrongTokens ()
		{
			var parser = new DefaultJSONParser ("[1] 2");
			parser.Parse ();
			// Parse stops after "[1]"; Close then finds the trailing 2 and throws.
			Assert.Throws<JSONException> (() => parser.Close ());
			// The text opens with "[", so demanding "{" as the next token throws.
			Assert.Throws<JSONException> (() => new DefaultJSONParser ("[1]").Accept (JSONToken.LBRACE));
		}

		[Fact]
		public void JSONReaderReadsAnObjectAndAnArrayOfObjects ()
		{
			var reader = new JSONReader (new Java.IO.StringReader ("{\"name\":\"n\",\"items\":[{\"id\":1},{\"id\":2}],\"count\":2}"));
			var seen = new System.Collections.Generic.List<string> ();
			// Start and end calls must pair with the JSON's nesting, and HasNext is checked at
			// each level, so the inner loop stops at the array's end.
			reader.StartObject ();
			while (reader.HasNext) {
				// Inside an object, ReadString returns each key and the next read returns its
				// value.
				var key = reader.ReadString ();
				if (key == "items") {
					reader.StartArray ();
					while (reader.HasNext)
						seen.Add (reader.ReadObject ().ToString ());
					reader.EndArray ();
				} else
					seen.Add (key + "=" + reader.ReadObject ());
			}
			reader.EndObject ();
			reader.Close ();
			Assert.Equal (new [] { "name=n", "{\"id\":1}", "{\"id\":2}", "count=2" }, seen);
		}
	}
}
