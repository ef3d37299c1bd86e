// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.IO;
using System.Text;

namespace com.alibaba.fastjson.serializer
{
	// The text the serializer writes, with its SerializerFeatures; flushed to a Writer when it has one.
	public class SerializeWriter : IDisposable
	{
		readonly StringBuilder buf = new StringBuilder ();
		readonly TextWriter writer;
		protected int features;

		public SerializeWriter () : this (null, JSON.DEFAULT_GENERATE_FEATURE) { }

		public SerializeWriter (params SerializerFeature [] features) : this (null, JSON.DEFAULT_GENERATE_FEATURE, features) { }

		public SerializeWriter (TextWriter writer) : this (writer, JSON.DEFAULT_GENERATE_FEATURE) { }

		public SerializeWriter (TextWriter writer, int defaultFeatures, params SerializerFeature [] features)
		{
			this.writer = writer;
			this.features = defaultFeatures | SerializerFeature.of (features);
		}

		public void config (SerializerFeature feature, bool state) => features = SerializerFeature.config (features, feature, state);
		public bool isEnabled (SerializerFeature feature) => SerializerFeature.isEnabled (features, feature);
		public bool isEnabled (int mask) => (features & mask) != 0;

		public void write (char c) => buf.Append (c);
		public void write (string text) => buf.Append (text ?? "null");
		public void writeInt (int value) => buf.Append (value);
		public void writeLong (long value) => buf.Append (value);
		public void writeNull () => buf.Append ("null");

		public void writeString (string text)
		{
			if (text == null) {
				write (isEnabled (SerializerFeature.WriteNullStringAsEmpty) ? QuoteText ("") : "null");
				return;
			}
			buf.Append (QuoteText (text));
		}

		public void writeFieldName (string key)
		{
			if (isEnabled (SerializerFeature.QuoteFieldNames) || isEnabled (SerializerFeature.UseSingleQuotes) || key.Length == 0 || NeedsQuotes (key))
				buf.Append (QuoteText (key));
			else
				buf.Append (key);
			buf.Append (':');
		}

		static bool NeedsQuotes (string key)
		{
			foreach (char c in key)
				if (!(char.IsLetterOrDigit (c) || c == '_' || c == '$'))
					return true;
			return char.IsDigit (key [0]);
		}

		string QuoteText (string text)
		{
			char quote = isEnabled (SerializerFeature.UseSingleQuotes) ? '\'' : '"';
			bool browser = isEnabled (SerializerFeature.BrowserCompatible);
			var sb = new StringBuilder (text.Length + 2);
			sb.Append (quote);
			foreach (char c in text) {
				switch (c) {
				case '\\': sb.Append ("\\\\"); continue;
				case '\b': sb.Append ("\\b"); continue;
				case '\f': sb.Append ("\\f"); continue;
				case '\n': sb.Append ("\\n"); continue;
				case '\r': sb.Append ("\\r"); continue;
				case '\t': sb.Append ("\\t"); continue;
				case '/':
					sb.Append (isEnabled (SerializerFeature.WriteSlashAsSpecial) ? "\\/" : "/");
					continue;
				}
				if (c == quote)
					sb.Append ('\\').Append (c);
				else if (c < 0x20 || c == 0x7F || browser && c > 0x7F)
					sb.Append ("\\u").Append (((int) c).ToString ("X4"));
				else
					sb.Append (c);
			}
			sb.Append (quote);
			return sb.ToString ();
		}

		public string toString () => buf.ToString ();
		public override string ToString () => toString ();

		public void writeTo (TextWriter @out) => @out.Write (buf.ToString ());

		/// <summary>
		/// Text reaches the writer only through flush or close. Fastjson's SerializeWriter also
		/// flushes to its writer on its own whenever its buffer fills.
		/// </summary>
		public void flush ()
		{
			if (writer == null)
				return;
			writer.Write (buf.ToString ());
			writer.Flush ();
			buf.Clear ();
		}

		public void close ()
		{
			if (writer != null && buf.Length > 0)
				flush ();
		}

		void IDisposable.Dispose () => close ();
	}
}
