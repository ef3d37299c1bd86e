// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.parser
{
	// Parses the lexer's tokens into JSONObject, JSONArray and plain values, or through the
	// config's deserializers into typed values; keeps the parse contexts and the "$ref" tasks.
	public class DefaultJSONParser : IDisposable
	{
		public const int NONE = 0;
		public const int NeedToResolve = 1;
		public const int TypeNameRedirect = 2;

		public readonly JSONLexer lexer;
		public readonly SymbolTable symbolTable;
		public ParserConfig parserConfig;
		protected ParseContext contex;
		public int resolveStatus = NONE;
		public FieldTypeResolver fieldTypeResolver;
		string dateFormatPattern;
		java.text.DateFormat dateFormat;
		List<ResolveTask> resolveTaskList;
		List<ExtraProcessor> extraProcessors;
		List<ExtraTypeProvider> extraTypeProviders;

		public DefaultJSONParser (string input) : this (input, ParserConfig.getGlobalInstance (), JSON.DEFAULT_PARSER_FEATURE) { }

		public DefaultJSONParser (string input, ParserConfig config) : this (input, config, JSON.DEFAULT_PARSER_FEATURE) { }

		public DefaultJSONParser (string input, ParserConfig config, int features) : this (new JSONLexer (input, features), config) { }

		public DefaultJSONParser (char [] input, int length, ParserConfig config, int features) : this (new JSONLexer (input, length, features), config) { }

		public DefaultJSONParser (JSONLexer lexer) : this (lexer, ParserConfig.getGlobalInstance ()) { }

		public DefaultJSONParser (JSONLexer lexer, ParserConfig config)
		{
			this.lexer = lexer;
			parserConfig = config ?? ParserConfig.getGlobalInstance ();
			symbolTable = parserConfig.symbolTable;
			if (lexer.token () == 0)
				lexer.nextToken ();
		}

		public ParserConfig getConfig () => parserConfig;

		public void config (Feature feature, bool state) => lexer.config (feature, state);

		// Date formats

		public string getDateFomartPattern () => dateFormatPattern ?? JSON.DEFFAULT_DATE_FORMAT;

		public java.text.DateFormat getDateFormat () => dateFormat ??= new java.text.SimpleDateFormat (getDateFomartPattern ());

		public void setDateFormat (string dateFormat)
		{
			dateFormatPattern = dateFormat;
			this.dateFormat = null;
		}

		public void setDateFomrat (java.text.DateFormat dateFormat) => this.dateFormat = dateFormat;

		// Extra processing of fields a bean has no place for

		public List<ExtraProcessor> getExtraProcessors () => extraProcessors ??= new List<ExtraProcessor> ();
		public List<ExtraTypeProvider> getExtraTypeProviders () => extraTypeProviders ??= new List<ExtraTypeProvider> ();

		// Untyped parsing

		public object parse () => parse (null);

		public object parse (object fieldName)
		{
			switch (lexer.token ()) {
			case JSONToken.LBRACE:
				return parseObject (new JSONObject (lexer.isEnabled (Feature.OrderedField)), fieldName);
			case JSONToken.LBRACKET: {
				var array = new JSONArray ();
				parseArray (array, fieldName);
				return array;
			}
			case JSONToken.LITERAL_INT: {
				var value = lexer.integerValue ();
				lexer.nextToken ();
				return value;
			}
			case JSONToken.LITERAL_FLOAT: {
				var value = lexer.decimalValue (lexer.isEnabled (Feature.UseBigDecimal));
				lexer.nextToken ();
				return value;
			}
			case JSONToken.LITERAL_STRING: {
				var text = lexer.stringVal ();
				if (lexer.isEnabled (Feature.AllowISO8601DateFormat) && lexer.scanISO8601DateIfMatch (true)) {
					lexer.nextToken ();
					return lexer.calendar;
				}
				lexer.nextToken ();
				return text;
			}
			case JSONToken.NULL:
			case JSONToken.UNDEFINED:
				lexer.nextToken ();
				return null;
			case JSONToken.TRUE:
				lexer.nextToken ();
				return true;
			case JSONToken.FALSE:
				lexer.nextToken ();
				return false;
			case JSONToken.EOF:
				if (lexer.isBlankInput ())
					return null;
				throw new JSONException ("unterminated json string, " + lexer.info ());
			// In this parser, Set[...], TreeSet[...] and new Date(...) also end here as a syntax
			// error, while fastjson parses them into a HashSet, a TreeSet and a Date.
			default:
				throw new JSONException ("syntax error, " + lexer.info ());
			}
		}

		public object parseObject (IDictionary @object) => parseObject (@object, null);

		public object parseObject (IDictionary @object, object fieldName)
		{
			if (lexer.token () == JSONToken.NULL) {
				lexer.nextToken ();
				return null;
			}
			if (lexer.token () == JSONToken.RBRACE) {
				lexer.nextToken ();
				return @object;
			}
			if (lexer.token () != JSONToken.LBRACE && lexer.token () != JSONToken.COMMA)
				throw new JSONException ("syntax error, expect {, actual " + JSONToken.name (lexer.token ()) + ", " + lexer.info ());
			var context = contex;
			try {
				bool first = true;
				lexer.nextToken ();
				for (;;) {
					if (lexer.isEnabled (Feature.AllowArbitraryCommas))
						while (lexer.token () == JSONToken.COMMA)
							lexer.nextToken ();
					if (lexer.token () == JSONToken.RBRACE) {
						lexer.nextToken ();
						return @object;
					}
					object key = ReadKey ();
					if (lexer.token () != JSONToken.COLON)
						throw new JSONException ("expect ':' at " + lexer.pos + ", name " + key);
					lexer.nextToken ();

					// Here a comma after the "$ref" string is skipped and '}' is still required;
					// when a comma follows, fastjson instead keeps "$ref" as an ordinary field and
					// reads on.
					if ("$ref".Equals (key) && !lexer.isEnabled (Feature.DisableSpecialKeyDetect) && lexer.token () == JSONToken.LITERAL_STRING) {
						var reference = lexer.stringVal ();
						lexer.nextToken ();
						if (lexer.token () == JSONToken.COMMA)
							lexer.nextToken ();
						accept (JSONToken.RBRACE);
						return Reference (reference, context);
					}
					if (first) {
						setContext (@object, fieldName);
						first = false;
					}
					object value;
					var type = fieldTypeResolver?.resolve (@object, key as string);
					value = type != null ? parseObject (type, key) : parse (key);
					// An "@type" key is stored here like any other field; fastjson reads that
					// key's value as a type name for the object unless
					// Feature.DisableSpecialKeyDetect is on.
					@object [key] = value;
					if (resolveStatus == NeedToResolve)
						checkMapResolve (@object, key);

					if (lexer.token () == JSONToken.COMMA) {
						lexer.nextToken ();
						continue;
					}
					if (lexer.token () == JSONToken.RBRACE) {
						lexer.nextToken ();
						return @object;
					}
					if (lexer.token () == JSONToken.EOF)
						throw new JSONException ("unclosed jsonObject, " + lexer.info ());
					throw new JSONException ("syntax error, position at " + lexer.pos + ", name " + key);
				}
			} finally {
				setContext (context);
			}
		}

		// A field name: quoted, unquoted where allowed, a number, or a nested value.
		object ReadKey ()
		{
			object key;
			switch (lexer.token ()) {
			case JSONToken.LITERAL_STRING:
				key = lexer.stringVal ();
				if (lexer.isEnabled (Feature.InternFieldNames))
					key = symbolTable.addSymbol ((string) key);
				lexer.nextToken ();
				return key;
			case JSONToken.IDENTIFIER:
			case JSONToken.NULL:
			case JSONToken.TRUE:
			case JSONToken.FALSE:
				if (!lexer.isEnabled (Feature.AllowUnQuotedFieldNames))
					throw new JSONException ("syntax error, unquoted field name not allowed, " + lexer.info ());
				key = symbolTable.addSymbol (lexer.stringVal ());
				lexer.nextToken ();
				return key;
			case JSONToken.LITERAL_INT:
			case JSONToken.LITERAL_FLOAT:
			case JSONToken.LBRACE:
			case JSONToken.LBRACKET:
				return parse ();
			case JSONToken.EOF:
				throw new JSONException ("unclosed jsonObject, " + lexer.info ());
			default:
				throw new JSONException ("syntax error, expect field name, actual " + JSONToken.name (lexer.token ()) + ", " + lexer.info ());
			}
		}

		public void parseArray (ICollection array) => parseArray (array, (object) null);

		/// <summary>
		/// Only an IList can be filled here, and any other ICollection fails the cast; fastjson
		/// adds to any java.util.Collection.
		/// </summary>
		public void parseArray (ICollection array, object fieldName) => ParseItems ((IList) array, fieldName, key => parse (key));

		void ParseItems (IList array, object fieldName, Func<object, object> item)
		{
			if (lexer.token () != JSONToken.LBRACKET)
				throw new JSONException ("syntax error, expect [, actual " + JSONToken.name (lexer.token ()) + ", pos " + lexer.pos + ", fieldName " + fieldName);
			var context = contex;
			setContext (array, fieldName);
			try {
				lexer.nextToken ();
				for (int i = 0; ; i++) {
					if (lexer.isEnabled (Feature.AllowArbitraryCommas))
						while (lexer.token () == JSONToken.COMMA)
							lexer.nextToken ();
					if (lexer.token () == JSONToken.RBRACKET) {
						lexer.nextToken ();
						return;
					}
					if (lexer.token () == JSONToken.EOF)
						throw new JSONException ("unclosed jsonArray, " + lexer.info ());
					array.Add (item (i));
					if (resolveStatus == NeedToResolve)
						checkListResolve (array);
					if (lexer.token () == JSONToken.COMMA) {
						lexer.nextToken ();
						continue;
					}
					if (lexer.token () != JSONToken.RBRACKET)
						throw new JSONException ("syntax error, expect ] or ',', actual " + JSONToken.name (lexer.token ()) + ", " + lexer.info ());
				}
			} finally {
				setContext (context);
			}
		}

		public string parseString ()
		{
			if (lexer.token () == JSONToken.LITERAL_STRING) {
				var value = lexer.stringVal ();
				lexer.nextToken ();
				return value;
			}
			var obj = parse ();
			return obj == null ? null : TypeUtils.castToString (obj);
		}

		public void accept (int token)
		{
			if (lexer.token () != token)
				throw new JSONException ("syntax error, expect " + JSONToken.name (token) + ", actual " + JSONToken.name (lexer.token ()));
			lexer.nextToken ();
		}

		public void close ()
		{
			try {
				if (lexer.isEnabled (Feature.AutoCloseSource) && lexer.token () != JSONToken.EOF)
					throw new JSONException ("not close json text, token : " + JSONToken.name (lexer.token ()));
			} finally {
				lexer.close ();
			}
		}

		void IDisposable.Dispose () => close ();

		// Typed parsing, through the config's deserializers

		// Java has parseObject(Type) and parseObject(Object) (fill a bean): a Class or
		// ParameterizedType is parsed as that type, any other object is filled.
		public object parseObject (object type)
		{
			if (type is Type || type is java.lang.reflect.ParameterizedType)
				return parseObject (type, null);
			var deserializer = parserConfig.getDeserializer (type.GetType ()) as JavaBeanDeserializer
				?? throw new JSONException ("can not fill " + type.GetType ());
			return deserializer.deserialze (this, type.GetType (), null, type);
		}

		public object parseObject (object type, object fieldName)
		{
			if (lexer.token () == JSONToken.NULL) {
				lexer.nextToken ();
				return null;
			}
			return parserConfig.getDeserializer (type).deserialze (this, type, fieldName);
		}

		public object parseObject (Type clazz) => parseObject ((object) clazz, null);

		public IList parseArray (Type clazz)
		{
			var list = new List<object> ();
			parseArray (clazz, list);
			return list;
		}

		public void parseArray (Type clazz, ICollection array) => parseArray ((object) clazz, array, null);

		public void parseArray (object type, ICollection array) => parseArray (type, array, null);

		public void parseArray (object type, ICollection array, object fieldName)
		{
			if (lexer.token () == JSONToken.NULL) {
				lexer.nextToken ();
				return;
			}
			ParseItems ((IList) array, fieldName, key => parseObject (type, key));
		}

		// One value for each type, from a JSON array: [v1, v2, ...].
		public object [] parseArray (object [] types)
		{
			if (lexer.token () == JSONToken.NULL) {
				lexer.nextToken ();
				return null;
			}
			accept (JSONToken.LBRACKET);
			var values = new object [types.Length];
			// The text must hold one item per type here, because a shorter array fails at the
			// expected comma; fastjson stops at an early ']' and leaves the remaining slots null.
			for (int i = 0; i < types.Length; i++) {
				values [i] = parseObject (types [i], i);
				if (i < types.Length - 1)
					accept (JSONToken.COMMA);
			}
			accept (JSONToken.RBRACKET);
			return values;
		}

		public object parseArrayWithType (object collectionType)
		{
			if (lexer.token () == JSONToken.NULL) {
				lexer.nextToken ();
				return null;
			}
			var item = TypeUtils.getCollectionItemType (collectionType);
			var list = new List<object> ();
			parseArray (item, list);
			return list;
		}

		// Contexts

		public ParseContext getContext () => contex;
		public void setContext (ParseContext context)
		{
			if (!lexer.disableCircularReferenceDetect)
				contex = context;
		}

		public ParseContext setContext (object @object, object fieldName) => setContext (contex, @object, fieldName);

		public ParseContext setContext (ParseContext parent, object @object, object fieldName)
		{
			if (lexer.disableCircularReferenceDetect)
				return null;
			contex = new ParseContext (parent, @object, fieldName);
			return contex;
		}

		public void popContext ()
		{
			if (!lexer.disableCircularReferenceDetect && contex != null)
				contex = contex.parent;
		}

		// References: {"$ref": "@" | ".." | "$" | "$.path"}

		object Reference (string reference, ParseContext context)
		{
			switch (reference) {
			case "@":
				return context?.@object;
			case "..":
				return context?.parent?.@object ?? context?.@object;
			case "$":
				var root = context;
				while (root?.parent != null)
					root = root.parent;
				if (root?.@object != null)
					return root.@object;
				break;
			}
			addResolveTask (new ResolveTask (context, reference));
			resolveStatus = NeedToResolve;
			return null;
		}

		public void addResolveTask (ResolveTask task) => (resolveTaskList ??= new List<ResolveTask> ()).Add (task);

		public ResolveTask getLastResolveTask () => resolveTaskList?.LastOrDefault ();

		public void checkListResolve (ICollection array)
		{
			if (resolveStatus != NeedToResolve)
				return;
			var list = (IList) array;
			var task = getLastResolveTask ();
			task.ownerContext = new ParseContext (contex, list, list.Count - 1);
			resolveStatus = NONE;
		}

		public void checkMapResolve (IDictionary @object, object fieldName)
		{
			if (resolveStatus != NeedToResolve)
				return;
			var task = getLastResolveTask ();
			task.ownerContext = new ParseContext (contex, @object, fieldName);
			resolveStatus = NONE;
		}

		// Sets each pending reference to the value its path names in the parsed root value.
		public void handleResovleTask (object value)
		{
			if (resolveTaskList == null)
				return;
			foreach (var task in resolveTaskList) {
				var owner = task.ownerContext;
				if (owner == null)
					continue;
				var target = JSONPathEval (value, task.referenceValue);
				if (task.fieldDeserializer != null)
					task.fieldDeserializer.setValue (owner.@object, target);
				else if (owner.@object is IList list && owner.fieldName is int index)
					list [index] = target;
				else if (owner.@object is IDictionary map)
					map [owner.fieldName] = target;
			}
			resolveTaskList = null;
		}

		static object JSONPathEval (object root, string path)
		{
			// A reference that does not start with '$' comes out null here, while fastjson takes
			// the object of the task's own context.
			if (!path.StartsWith ("$"))
				return null;
			object current = root;
			int i = 1;
			// Only .name steps and [n] indexes are understood here; fastjson's JSONPath also takes
			// wildcards, filters and quoted names, which this loop does not follow.
			while (i < path.Length && current != null) {
				if (path [i] == '.') {
					int end = i + 1;
					while (end < path.Length && path [end] != '.' && path [end] != '[')
						end++;
					var name = path.Substring (i + 1, end - i - 1);
					current = current is IDictionary map ? map [name] : null;
					i = end;
				} else if (path [i] == '[') {
					int end = path.IndexOf (']', i);
					int index = int.Parse (path.Substring (i + 1, end - i - 1));
					current = current is IList list && index < list.Count ? list [index] : null;
					i = end + 1;
				} else
					return null;
			}
			return current;
		}

		public class ResolveTask
		{
			public readonly ParseContext context;
			public readonly string referenceValue;
			public FieldDeserializer fieldDeserializer;
			public ParseContext ownerContext;

			public ResolveTask (ParseContext context, string referenceValue)
			{
				this.context = context;
				this.referenceValue = referenceValue;
			}
		}
	}
}
