// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Numerics;
using com.alibaba.fastjson.parser.deserializer;
using com.alibaba.fastjson.serializer;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.parser
{
	// The ObjectDeserializer of each type: those put in, the built-in ones, and a
	// JavaBeanDeserializer for a bean; and whether "@type" may name a class (autoType).
	public class ParserConfig
	{
		public static readonly ParserConfig global = new ParserConfig ();
		readonly IdentityHashMap deserializers = new IdentityHashMap (1024);
		public readonly SymbolTable symbolTable = new SymbolTable (4096);
		public bool autoTypeSupport;
		public object defaultClassLoader;
		public PropertyNamingStrategy propertyNamingStrategy;

		public ParserConfig ()
		{
			foreach (var t in new [] { typeof (int), typeof (long), typeof (short), typeof (byte), typeof (float), typeof (double), typeof (BigInteger), typeof (IConvertible) })
				putDeserializer (t, NumberCodec.instance);
			putDeserializer (typeof (bool), BooleanCodec.instance);
			putDeserializer (typeof (string), StringCodec.instance);
			putDeserializer (typeof (char), StringCodec.instance);
			putDeserializer (typeof (decimal), BigDecimalCodec.instance);
			putDeserializer (typeof (DateTime), DateCodec.instance);
			putDeserializer (typeof (object), JavaObjectDeserializer.instance);
		}

		public static ParserConfig getGlobalInstance () => global;

		public void putDeserializer (object type, ObjectDeserializer deserializer) => deserializers.put (type, deserializer);

		public bool containsKey (Type clazz) => deserializers.get (clazz) != null;

		public ObjectDeserializer getDeserializer (object type)
		{
			var d = (ObjectDeserializer) deserializers.get (type);
			if (d != null)
				return d;
			if (type is Type clazz)
				return getDeserializer (clazz, type);
			if (type is java.lang.reflect.ParameterizedType p) {
				d = (ObjectDeserializer) deserializers.get (TypeUtils.getClass (p));
				return d ?? getDeserializer (TypeUtils.getClass (p), type);
			}
			return JavaObjectDeserializer.instance;
		}

		public ObjectDeserializer getDeserializer (Type clazz, object type)
		{
			var d = (ObjectDeserializer) deserializers.get (type) ?? (ObjectDeserializer) deserializers.get (clazz);
			if (d != null)
				return d;
			if (typeof (IDictionary).IsAssignableFrom (clazz) || typeof (java.lang.Enum).IsAssignableFrom (clazz) || clazz.IsInterface && !typeof (IEnumerable).IsAssignableFrom (clazz) || clazz == typeof (byte []))
				d = JavaObjectDeserializer.instance;
			else if (typeof (IEnumerable).IsAssignableFrom (clazz))
				d = CollectionCodec.instance;
			else
				return registerIfNotExists (clazz);
			putDeserializer (clazz, d);
			return d;
		}

		public ObjectDeserializer registerIfNotExists (Type clazz) => registerIfNotExists (clazz, 0, false, true, true, true);

		public ObjectDeserializer registerIfNotExists (Type clazz, int classModifiers, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport)
		{
			var d = (ObjectDeserializer) deserializers.get (clazz);
			if (d == null) {
				d = new JavaBeanDeserializer (this, clazz);
				putDeserializer (clazz, d);
			}
			return d;
		}

		public static bool isPrimitive (Type clazz) => clazz.IsPrimitive || clazz == typeof (string) || clazz == typeof (decimal)
			|| clazz == typeof (BigInteger) || clazz == typeof (DateTime) || typeof (java.lang.Enum).IsAssignableFrom (clazz);

		// The class a "@type" names, where autoType allows it: with autoTypeSupport or
		// Feature.SupportAutoType, or where it is the expected class or one of its subclasses.
		public Type checkAutoType (string typeName, Type expectClass, int features)
		{
			if (typeName == null)
				return null;
			// No deny or accept list of class names is consulted here, unlike fastjson's
			// checkAutoType. Once autoType is allowed, any name that loads passes, and a class
			// assignable to a non-object expectClass passes even with autoType off.
			var clazz = TypeUtils.loadClass (typeName, defaultClassLoader, false);
			bool allowed = autoTypeSupport || Feature.isEnabled (features, Feature.SupportAutoType);
			if (clazz != null && expectClass != null && expectClass != typeof (object) && expectClass.IsAssignableFrom (clazz))
				return clazz;
			if (!allowed)
				throw new JSONException ("autoType is not support. " + typeName);
			if (clazz == null)
				throw new JSONException ("autoType is not support. " + typeName);
			if (expectClass != null && expectClass != typeof (object) && !expectClass.IsAssignableFrom (clazz))
				throw new JSONException ("type not match. " + typeName + " -> " + expectClass.FullName);
			return clazz;
		}
	}
}
