// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Numerics;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.serializer
{
	// The ObjectSerializer of each class: those put in, the built-in ones, and a JavaBeanSerializer for a bean.
	public class SerializeConfig
	{
		static readonly SerializeConfig globalInstance = new SerializeConfig ();
		readonly IdentityHashMap serializers = new IdentityHashMap (1024);
		protected string typeKey = JSON.DEFAULT_TYPE_KEY;
		public PropertyNamingStrategy propertyNamingStrategy;

		public SerializeConfig ()
		{
			put (typeof (bool), BooleanCodec.instance);
			foreach (var t in new [] { typeof (int), typeof (long), typeof (short), typeof (byte), typeof (float), typeof (double), typeof (BigInteger) })
				put (t, NumberCodec.instance);
			put (typeof (decimal), BigDecimalCodec.instance);
			put (typeof (string), StringCodec.instance);
			put (typeof (char), StringCodec.instance);
			put (typeof (DateTime), DateCodec.instance);
			put (typeof (JSONObject), MapSerializer.instance);
			put (typeof (JSONArray), ListSerializer.instance);
		}

		public static SerializeConfig getGlobalInstance () => globalInstance;

		public string getTypeKey () => typeKey;
		public void setTypeKey (string typeKey) => this.typeKey = typeKey;

		public ObjectSerializer get (object type) => (ObjectSerializer) serializers.get (type);

		public bool put (object type, ObjectSerializer value) => serializers.put (type, value);

		public ObjectSerializer registerIfNotExists (Type clazz) => registerIfNotExists (clazz, 0, false, true, true, true);

		public ObjectSerializer registerIfNotExists (Type clazz, int classModifers, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport)
		{
			var serializer = get (clazz);
			if (serializer == null) {
				serializer = new JavaBeanSerializer (clazz, classModifers, null, fieldOnly, jsonTypeSupport, jsonFieldSupport, fieldGenericSupport, propertyNamingStrategy);
				put (clazz, serializer);
			}
			return serializer;
		}

		// The serializer for a class: put in, built in for its kind, or a bean serializer made now.
		public ObjectSerializer getObjectWriter (Type clazz)
		{
			var serializer = get (clazz);
			if (serializer != null)
				return serializer;
			if (typeof (JSONAware).IsAssignableFrom (clazz) && !typeof (JSON).IsAssignableFrom (clazz) || typeof (JSONSerializable).IsAssignableFrom (clazz) || typeof (JSONStreamAware).IsAssignableFrom (clazz) && !typeof (JSON).IsAssignableFrom (clazz))
				serializer = MiscCodec.instance;
			else if (typeof (IDictionary).IsAssignableFrom (clazz))
				serializer = MapSerializer.instance;
			else if (typeof (IList).IsAssignableFrom (clazz) && !clazz.IsArray)
				serializer = ListSerializer.instance;
			else if (clazz == typeof (byte []))
				serializer = MiscCodec.instance;
			else if (typeof (IEnumerable).IsAssignableFrom (clazz))
				serializer = CollectionCodec.instance;
			else if (typeof (java.lang.Enum).IsAssignableFrom (clazz))
				serializer = EnumSerializer.instance;
			else
				return registerIfNotExists (clazz);
			put (clazz, serializer);
			return serializer;
		}
	}
}
