// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.alibaba.fastjson.annotation;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	// A bean as a JSON object: its getters (getName, isName) and public fields, named by their
	// JSONField, an alias or the naming strategy; sorted by name under SortField, else by ordinal.
	public class JavaBeanSerializer : ObjectSerializer
	{
		sealed class Property
		{
			public string Name;
			public MemberInfo Member;
			public Type Type;
			public int Ordinal;
			public string Format;
			public bool Transient;
			public object Get (object bean) => Member is MethodInfo m ? m.Invoke (bean, null) : ((FieldInfo) Member).GetValue (bean);
		}

		readonly Type beanType;
		readonly List<Property> properties = new List<Property> ();
		protected string typeName;
		protected string typeKey;
		public int features;

		public JavaBeanSerializer (Type beanType) : this (beanType, (PropertyNamingStrategy) null) { }

		public JavaBeanSerializer (Type beanType, params string [] aliasList) : this (beanType, 0, Aliases (aliasList), false, true, true, true, null) { }

		public JavaBeanSerializer (Type beanType, PropertyNamingStrategy propertyNamingStrategy) : this (beanType, 0, null, false, true, true, true, propertyNamingStrategy) { }

		public JavaBeanSerializer (Type beanType, int classModifiers, IDictionary aliasMap, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport, PropertyNamingStrategy propertyNamingStrategy)
		{
			this.beanType = beanType;
			typeName = Java.Interop.JavaVM.JavaName (beanType);
			typeKey = JSON.DEFAULT_TYPE_KEY;
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
			if (!fieldOnly)
				foreach (var m in beanType.GetMethods (flags)) {
					if (m.GetParameters ().Length != 0 || m.ReturnType == typeof (void) || m.DeclaringType == typeof (object) || m.Name == "getClass")
						continue;
					string name = m.Name.StartsWith ("get") && m.Name.Length > 3 ? m.Name.Substring (3)
						: m.Name.StartsWith ("is") && m.Name.Length > 2 && m.ReturnType == typeof (bool) ? m.Name.Substring (2) : null;
					if (name != null)
						Add (TypeUtils.decapitalize (name), m, m.ReturnType, jsonFieldSupport, aliasMap, propertyNamingStrategy);
				}
			foreach (var f in beanType.GetFields (flags))
				Add (f.Name, f, f.FieldType, jsonFieldSupport, aliasMap, propertyNamingStrategy);
		}

		static IDictionary Aliases (string [] aliasList)
		{
			var map = new Dictionary<string, string> ();
			foreach (var alias in aliasList ?? new string [0])
				map [alias] = alias;
			return map;
		}

		void Add (string name, MemberInfo member, Type type, bool jsonFieldSupport, IDictionary aliasMap, PropertyNamingStrategy naming)
		{
			if (properties.Any (p => p.Name == name || p.Member.Name == member.Name))
				return;
			var field = member as FieldInfo ?? beanType.GetField (name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			var a = jsonFieldSupport ? member.GetCustomAttribute<JSONField> () ?? field?.GetCustomAttribute<JSONField> () : null;
			if (a != null && !a.serialize || aliasMap != null && !aliasMap.Contains (name))
				return;
			string jsonName = a != null && a.name.Length > 0 ? a.name
				: aliasMap != null ? (string) aliasMap [name]
				: naming != null ? naming.translate (name) : name;
			// Java's transient is .NET's [NonSerialized].
#pragma warning disable SYSLIB0050
			bool transient = field != null && (field.Attributes & FieldAttributes.NotSerialized) != 0;
#pragma warning restore SYSLIB0050
			properties.Add (new Property {
				Name = jsonName, Member = member, Type = type, Ordinal = a?.ordinal ?? 0,
				Format = a != null && a.format.Length > 0 ? a.format : null,
				Transient = transient,
			});
		}

		IEnumerable<Property> Ordered (JSONSerializer serializer)
		{
			var list = properties.Where (p => !(p.Transient && serializer.isEnabled (SerializerFeature.SkipTransientField)));
			return serializer.isEnabled (SerializerFeature.SortField)
				? list.OrderBy (p => p.Ordinal).ThenBy (p => p.Name, StringComparer.Ordinal)
				: list.OrderBy (p => p.Ordinal);
		}

		// The bean's property values by their JSON names.
		public IDictionary getFieldValuesMap (object @object)
		{
			var map = new JSONObject (true);
			foreach (var p in properties)
				map [p.Name] = p.Get (@object);
			return map;
		}

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			var @out = serializer.@out;
			if (@object == null) {
				@out.writeNull ();
				return;
			}
			if (serializer.containsReference (@object)) {
				serializer.writeReference (@object);
				return;
			}
			var parent = serializer.getContext ();
			serializer.setContext (parent, @object, fieldName, features);
			try {
				bool pretty = @out.isEnabled (SerializerFeature.PrettyFormat);
				@out.write ('{');
				serializer.incrementIndent ();
				char seperator = '\0';
				if (@out.isEnabled (SerializerFeature.WriteClassName) && (parent == null || @object.GetType () != fieldType as Type)) {
					if (pretty)
						serializer.println ();
					@out.writeFieldName (serializer.serializeConfig.getTypeKey () ?? typeKey);
					@out.writeString (typeName);
					seperator = ',';
				}
				seperator = serializer.writeBefore (@object, seperator);
				foreach (var p in Ordered (serializer)) {
					if (!serializer.applyName (@object, p.Name))
						continue;
					object value;
					try {
						value = p.Get (@object);
					} catch (TargetInvocationException e) {
						throw new JSONException ("write javaBean error, fastjson version " + JSON.VERSION + ", class " + typeName + ", fieldName : " + p.Name, e.InnerException);
					}
					if (!serializer.apply (@object, p.Name, value))
						continue;
					var key = serializer.processKey (@object, p.Name, value);
					var original = value;
					value = JSONSerializer.processValue (serializer, @object, key, value);
					var empty = value == null ? NullValue (@out, p.Type) : null;
					if (value == null && empty == null && !@out.isEnabled (SerializerFeature.WriteMapNullValue))
						continue;
					if (seperator != '\0')
						@out.write (seperator);
					if (pretty)
						serializer.println ();
					@out.writeFieldName (JSON.ToKey (key));
					if (value == null)
						@out.write (empty ?? "null");
					else if (p.Format != null && ReferenceEquals (value, original))
						serializer.writeWithFormat (value, p.Format);
					else
						serializer.writeWithFieldName (value, key, p.Type, 0);
					seperator = ',';
				}
				seperator = serializer.writeAfter (@object, seperator);
				serializer.decrementIdent ();
				if (pretty && seperator != '\0')
					serializer.println ();
				@out.write ('}');
			} finally {
				serializer.setContext (parent);
			}
		}

		// What a null property of this type is written as under the WriteNull…As… features, if one is on.
		static string NullValue (SerializeWriter @out, Type type)
		{
			if (type == typeof (string) && @out.isEnabled (SerializerFeature.WriteNullStringAsEmpty))
				return @out.isEnabled (SerializerFeature.UseSingleQuotes) ? "''" : "\"\"";
			if ((type == typeof (bool) || type == typeof (bool?)) && @out.isEnabled (SerializerFeature.WriteNullBooleanAsFalse))
				return "false";
			// Here bool and char count as primitive, so a null bool? under WriteNullNumberAsZero
			// alone is written as 0, while a null BigInteger is not. Fastjson zeroes only Number
			// types, which include BigInteger but not Boolean.
			if ((Nullable.GetUnderlyingType (type) ?? type).IsPrimitive && @out.isEnabled (SerializerFeature.WriteNullNumberAsZero) || type == typeof (decimal?) && @out.isEnabled (SerializerFeature.WriteNullNumberAsZero))
				return "0";
			if (typeof (IEnumerable).IsAssignableFrom (type) && type != typeof (string) && !typeof (IDictionary).IsAssignableFrom (type) && @out.isEnabled (SerializerFeature.WriteNullListAsEmpty))
				return "[]";
			return null;
		}
	}
}
