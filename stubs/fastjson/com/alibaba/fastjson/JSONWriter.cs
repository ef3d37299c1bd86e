// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.IO;
using com.alibaba.fastjson.serializer;

namespace com.alibaba.fastjson
{
	// Writes a JSON text step by step into a Writer: objects and arrays are started and ended by
	// hand, keys and values written in turn; the ':' and ',' between them come as it goes.
	public class JSONWriter : IDisposable
	{
		readonly SerializeWriter writer;
		readonly JSONSerializer serializer;
		JSONStreamContext context;

		public JSONWriter (TextWriter @out)
		{
			writer = new SerializeWriter (@out);
			serializer = new JSONSerializer (writer);
		}

		public void config (SerializerFeature feature, bool state) => writer.config (feature, state);

		public void startObject ()
		{
			BeforeValue ();
			context = new JSONStreamContext (context, JSONStreamContext.StartObject);
			writer.write ('{');
		}

		public void endObject ()
		{
			writer.write ('}');
			EndStructure ();
		}

		public void startArray ()
		{
			BeforeValue ();
			context = new JSONStreamContext (context, JSONStreamContext.StartArray);
			writer.write ('[');
		}

		public void endArray ()
		{
			writer.write (']');
			EndStructure ();
		}

		void EndStructure ()
		{
			context = context.parent;
			AfterValue ();
		}

		public void writeKey (string key)
		{
			if (context?.state == JSONStreamContext.PropertyValue)
				writer.write (',');
			writer.writeString (key);
			context?.state = JSONStreamContext.PropertyKey;
		}

		public void writeValue (object @object)
		{
			BeforeValue ();
			serializer.write (@object);
			AfterValue ();
		}

		public void writeObject (string @object) => writeValue (@object);
		public void writeObject (object @object) => writeValue (@object);

		void BeforeValue ()
		{
			if (context == null)
				return;
			switch (context.state) {
			case JSONStreamContext.PropertyKey:
				writer.write (':');
				break;
			case JSONStreamContext.ArrayValue:
				writer.write (',');
				break;
			}
		}

		void AfterValue ()
		{
			if (context == null)
				return;
			if (context.state == JSONStreamContext.PropertyKey)
				context.state = JSONStreamContext.PropertyValue;
			else if (context.state == JSONStreamContext.StartArray)
				context.state = JSONStreamContext.ArrayValue;
		}

		public void flush () => writer.flush ();

		public void close () => writer.close ();

		void IDisposable.Dispose () => close ();
	}
}
