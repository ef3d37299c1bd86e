// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.IO;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson
{
	// Reads a JSON text step by step: objects and arrays are entered and left by hand, keys and
	// values read in turn; the ':' and ',' between them are taken as it goes.
	public class JSONReader : IDisposable
	{
		readonly DefaultJSONParser parser;
		JSONStreamContext context;

		public JSONReader (TextReader reader) : this (new DefaultJSONParser (reader.ReadToEnd ())) { }

		public JSONReader (JSONLexer lexer) : this (new DefaultJSONParser (lexer)) { }

		public JSONReader (DefaultJSONParser parser)
		{
			this.parser = parser;
		}

		public void config (Feature feature, bool state) => parser.config (feature, state);

		public void startObject ()
		{
			StartStructure ();
			parser.accept (JSONToken.LBRACE);
			context = new JSONStreamContext (context, JSONStreamContext.StartObject);
		}

		public void endObject ()
		{
			parser.accept (JSONToken.RBRACE);
			EndStructure ();
		}

		public void startArray ()
		{
			StartStructure ();
			parser.accept (JSONToken.LBRACKET);
			context = new JSONStreamContext (context, JSONStreamContext.StartArray);
		}

		public void endArray ()
		{
			parser.accept (JSONToken.RBRACKET);
			EndStructure ();
		}

		void StartStructure () => ReadBefore ();

		void EndStructure ()
		{
			context = context.parent;
			ReadAfter ();
		}

		// Whether the structure entered last has another key or item.
		public bool hasNext ()
		{
			if (context == null)
				throw new JSONException ("context is null");
			int token = parser.lexer.token ();
			switch (context.state) {
			case JSONStreamContext.StartArray:
			case JSONStreamContext.ArrayValue:
				return token != JSONToken.RBRACKET;
			case JSONStreamContext.StartObject:
			case JSONStreamContext.PropertyValue:
				return token != JSONToken.RBRACE;
			default:
				throw new JSONException ("illegal state : " + context.state);
			}
		}

		public int peek () => parser.lexer.token ();

		void ReadBefore ()
		{
			if (context == null)
				return;
			switch (context.state) {
			case JSONStreamContext.PropertyKey:
				parser.accept (JSONToken.COLON);
				break;
			case JSONStreamContext.PropertyValue:
			case JSONStreamContext.ArrayValue:
				parser.accept (JSONToken.COMMA);
				break;
			}
		}

		void ReadAfter ()
		{
			if (context == null)
				return;
			switch (context.state) {
			case JSONStreamContext.StartObject:
			case JSONStreamContext.PropertyValue:
				context.state = JSONStreamContext.PropertyKey;
				break;
			case JSONStreamContext.PropertyKey:
				context.state = JSONStreamContext.PropertyValue;
				break;
			case JSONStreamContext.StartArray:
				context.state = JSONStreamContext.ArrayValue;
				break;
			}
		}

		T Read<T> (Func<T> read)
		{
			ReadBefore ();
			var value = read ();
			ReadAfter ();
			return value;
		}

		public string readString () => Read (() => parser.parseString ());
		public int? readInteger () => Read (() => TypeUtils.castToInt (parser.parse ()));
		public long? readLong () => Read (() => TypeUtils.castToLong (parser.parse ()));
		public object readObject () => Read (() => parser.parse ());
		// A Class or ParameterizedType is read as that type, any other object is filled.
		public object readObject (object type) => Read (() => parser.parseObject (type));
		public object readObject (TypeReference typeRef) => readObject (typeRef.getType ());
		public object readObject (IDictionary @object) => Read (() => parser.parseObject (@object));

		public void close () => parser.close ();
		void IDisposable.Dispose () => close ();
	}
}
