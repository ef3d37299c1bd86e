// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.parser.deserializer
{
	// Fills a bean from a JSON object: each field through its setter (setName) or public field;
	// the fields it has no place for are an error unless IgnoreNotMatch is on, and go to the parser's
	// ExtraProcessors, typed by its ExtraTypeProviders, and to the bean where it is ExtraProcessable.
	public class JavaBeanDeserializer : ObjectDeserializer
	{
		public readonly Type clazz;
		readonly Dictionary<string, FieldDeserializer> fields = new Dictionary<string, FieldDeserializer> ();
		readonly Dictionary<string, FieldDeserializer> smartMatch = new Dictionary<string, FieldDeserializer> ();

		public JavaBeanDeserializer (ParserConfig config, Type clazz)
		{
			this.clazz = clazz;
			var naming = config?.propertyNamingStrategy;
			foreach (var m in clazz.GetMethods (BindingFlags.Public | BindingFlags.Instance)) {
				if (m.Name.Length > 3 && m.Name.StartsWith ("set") && m.GetParameters ().Length == 1 && m.DeclaringType != typeof (object))
					Add (TypeUtils.decapitalize (m.Name.Substring (3)), m, naming);
			}
			foreach (var f in clazz.GetFields (BindingFlags.Public | BindingFlags.Instance))
				if (!f.IsInitOnly && !fields.ContainsKey (f.Name))
					Add (f.Name, f, naming);
		}

		void Add (string name, MemberInfo member, PropertyNamingStrategy naming)
		{
			var a = member.GetCustomAttribute<annotation.JSONField> ();
			if (a != null && !a.deserialize)
				return;
			if (a != null && a.name.Length > 0)
				name = a.name;
			else if (naming != null)
				name = naming.translate (name);
			var fd = new DefaultFieldDeserializer (clazz, name, member);
			fields [name] = fd;
			smartMatch [Smart (name)] = fd;
		}

		static string Smart (string name) => name.Replace ("_", "").Replace ("-", "").ToLowerInvariant ();

		public FieldDeserializer getFieldDeserializer (string key)
			=> key == null ? null : fields.TryGetValue (key, out var fd) ? fd : smartMatch.TryGetValue (Smart (key), out fd) ? fd : null;

		public object createInstance ()
		{
			try {
				return Activator.CreateInstance (clazz, true);
			} catch (Exception e) when (e is MissingMethodException || e is MemberAccessException || e is TargetInvocationException) {
				throw new JSONException ("create instance error, class " + clazz.FullName, e);
			}
		}

		// A bean from a map's entries, each cast to its field's type.
		public object createInstance (IDictionary map, ParserConfig config)
		{
			var instance = createInstance ();
			foreach (DictionaryEntry e in map) {
				var fd = getFieldDeserializer (e.Key as string);
				if (fd != null)
					fd.setValue (instance, TypeUtils.cast (e.Value, fd.fieldType, config));
			}
			return instance;
		}

		public object deserialze (DefaultJSONParser parser, object type, object fieldName) => deserialze (parser, type, fieldName, null);

		public object deserialze (DefaultJSONParser parser, object type, object fieldName, object @object)
		{
			var lexer = parser.lexer;
			if (lexer.token () == JSONToken.NULL) {
				lexer.nextToken ();
				return null;
			}
			// A JSON array is always an error for a new bean here. Fastjson instead reads an array
			// into the bean's fields in order when Feature.SupportArrayToBean is on, a feature
			// this stub never checks.
			if (lexer.token () == JSONToken.LBRACKET && @object == null)
				throw new JSONException ("syntax error, expect {, actual [, " + lexer.info () + ", fieldName " + fieldName);
			if (lexer.token () != JSONToken.LBRACE && lexer.token () != JSONToken.COMMA)
				throw new JSONException ("syntax error, expect {, actual " + JSONToken.name (lexer.token ()) + ", " + lexer.info ());
			@object ??= createInstance ();
			var context = parser.getContext ();
			parser.setContext (context, @object, fieldName);
			try {
				lexer.nextToken ();
				for (;;) {
					while (lexer.token () == JSONToken.COMMA && lexer.isEnabled (Feature.AllowArbitraryCommas))
						lexer.nextToken ();
					if (lexer.token () == JSONToken.RBRACE) {
						lexer.nextToken ();
						return @object;
					}
					string key;
					if (lexer.token () == JSONToken.LITERAL_STRING || lexer.token () == JSONToken.IDENTIFIER && lexer.isEnabled (Feature.AllowUnQuotedFieldNames))
						key = lexer.stringVal ();
					else
						throw new JSONException ("syntax error, expect field name, actual " + JSONToken.name (lexer.token ()) + ", " + lexer.info ());
					lexer.nextToken ();
					parser.accept (JSONToken.COLON);

					// The keys "$ref" and "@type" get no special handling here and go to a field
					// or ParseExtra like any other key. Fastjson resolves a "$ref" as a reference
					// and reads "@type" as the class to create.
					var fd = getFieldDeserializer (key);
					if (fd != null)
						fd.parseField (parser, @object, type, null);
					else
						ParseExtra (parser, @object, key);

					if (lexer.token () == JSONToken.COMMA) {
						lexer.nextToken ();
						continue;
					}
					if (lexer.token () == JSONToken.RBRACE) {
						lexer.nextToken ();
						return @object;
					}
					throw new JSONException ("syntax error, expect , or }, actual " + JSONToken.name (lexer.token ()) + ", " + lexer.info ());
				}
			} finally {
				parser.setContext (context);
			}
		}

		void ParseExtra (DefaultJSONParser parser, object @object, string key)
		{
			if (!parser.lexer.isEnabled (Feature.IgnoreNotMatch))
				throw new JSONException ("setter not found, class " + Java.Interop.JavaVM.JavaName (clazz) + ", property " + key);
			object type = null;
			foreach (var provider in parser.getExtraTypeProviders ())
				type ??= provider.getExtraType (@object, key);
			var value = type != null ? parser.parseObject (type, key) : parser.parse (key);
			foreach (var processor in parser.getExtraProcessors ())
				processor.processExtra (@object, key, value);
			if (@object is ExtraProcessable processable)
				processable.processExtra (key, value);
		}
	}
}
