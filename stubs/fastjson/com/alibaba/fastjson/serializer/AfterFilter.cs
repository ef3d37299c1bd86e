// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;

namespace com.alibaba.fastjson.serializer
{
	// Writes properties at the end of each object: writeAfter calls writeKeyValue.
	public abstract class AfterFilter : SerializeFilter
	{
		[ThreadStatic] static JSONSerializer serializerLocal;
		[ThreadStatic] static char seperatorLocal;

		// Runs the filter on an object being written; gives the separator that comes next.
		internal char writeAfter (JSONSerializer serializer, object @object, char seperator)
		{
			serializerLocal = serializer;
			seperatorLocal = seperator;
			writeAfter (@object);
			serializerLocal = null;
			return seperatorLocal;
		}

		protected void writeKeyValue (string key, object value)
		{
			serializerLocal.writeKeyValue (seperatorLocal, key, value);
			seperatorLocal = ',';
		}

		public abstract void writeAfter (object @object);
	}
}
