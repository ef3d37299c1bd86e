// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace com.alibaba.fastjson.serializer
{
	// Writes values as JSON into a SerializeWriter, each with the ObjectSerializer its config
	// gives its class; runs the filters, keeps the contexts for "$ref", indents PrettyFormat.
	public class JSONSerializer
	{
		public readonly SerializeWriter @out;
		public readonly SerializeConfig serializeConfig;
		protected SerialContext context;
		public Dictionary<object, SerialContext> references;
		public System.Globalization.CultureInfo locale = JSON.defaultLocale;
		public TimeZoneInfo timeZone = JSON.defaultTimeZone;
		int indentCount;
		string dateFormatPattern;
		java.text.DateFormat dateFormat;
		List<NameFilter> nameFilters;
		List<ValueFilter> valueFilters;
		List<PropertyFilter> propertyFilters;
		List<PropertyPreFilter> propertyPreFilters;
		List<BeforeFilter> beforeFilters;
		List<AfterFilter> afterFilters;

		public JSONSerializer () : this (new SerializeWriter (), SerializeConfig.getGlobalInstance ()) { }

		public JSONSerializer (SerializeConfig config) : this (new SerializeWriter (), config) { }

		public JSONSerializer (SerializeWriter @out) : this (@out, SerializeConfig.getGlobalInstance ()) { }

		public JSONSerializer (SerializeWriter @out, SerializeConfig config)
		{
			this.@out = @out;
			serializeConfig = config ?? SerializeConfig.getGlobalInstance ();
		}

		public SerializeWriter getWriter () => @out;
		public void config (SerializerFeature feature, bool state) => @out.config (feature, state);
		public bool isEnabled (SerializerFeature feature) => @out.isEnabled (feature);

		// Filters

		public List<NameFilter> getNameFilters () => nameFilters ??= new List<NameFilter> ();
		public List<ValueFilter> getValueFilters () => valueFilters ??= new List<ValueFilter> ();
		public List<PropertyFilter> getPropertyFilters () => propertyFilters ??= new List<PropertyFilter> ();
		public List<PropertyPreFilter> getPropertyPreFilters () => propertyPreFilters ??= new List<PropertyPreFilter> ();
		public List<BeforeFilter> getBeforeFilters () => beforeFilters ??= new List<BeforeFilter> ();
		public List<AfterFilter> getAfterFilters () => afterFilters ??= new List<AfterFilter> ();

		// Adds a filter to the list of its kind.
		public void addFilter (SerializeFilter filter)
		{
			if (filter is NameFilter n) getNameFilters ().Add (n);
			if (filter is ValueFilter v) getValueFilters ().Add (v);
			if (filter is PropertyFilter p) getPropertyFilters ().Add (p);
			if (filter is PropertyPreFilter pp) getPropertyPreFilters ().Add (pp);
			if (filter is BeforeFilter b) getBeforeFilters ().Add (b);
			if (filter is AfterFilter a) getAfterFilters ().Add (a);
		}

		// Whether each PropertyFilter keeps the property.
		public bool apply (object @object, object name, object value)
			=> propertyFilters == null || propertyFilters.All (f => f.apply (@object, name as string ?? JSON.toJSONString (name), value));

		// Whether each PropertyPreFilter keeps the property.
		public bool applyName (object @object, object key)
			=> propertyPreFilters == null || propertyPreFilters.All (f => f.apply (this, @object, key as string ?? JSON.toJSONString (key)));

		// The name the NameFilters give the property.
		public object processKey (object @object, object key, object value)
		{
			if (nameFilters != null)
				foreach (var f in nameFilters)
					key = f.process (@object, key as string ?? JSON.toJSONString (key), value);
			return key;
		}

		// The value the ValueFilters give the property.
		public static object processValue (JSONSerializer serializer, object @object, object key, object propertyValue)
		{
			if (serializer.valueFilters != null)
				foreach (var f in serializer.valueFilters)
					propertyValue = f.process (@object, key as string ?? JSON.toJSONString (key), propertyValue);
			return propertyValue;
		}

		internal char writeBefore (object @object, char seperator)
		{
			if (beforeFilters != null)
				foreach (var f in beforeFilters)
					seperator = f.writeBefore (this, @object, seperator);
			return seperator;
		}

		internal char writeAfter (object @object, char seperator)
		{
			if (afterFilters != null)
				foreach (var f in afterFilters)
					seperator = f.writeAfter (this, @object, seperator);
			return seperator;
		}

		// Writing

		public static void write (SerializeWriter @out, object @object) => new JSONSerializer (@out).write (@object);

		public static void write (TextWriter @out, object @object)
		{
			var writer = new SerializeWriter ();
			new JSONSerializer (writer).write (@object);
			writer.writeTo (@out);
		}

		public void write (string text) => StringCodec.instance.write (this, text, null, null);

		public void write (object @object)
		{
			if (@object == null) {
				@out.writeNull ();
				return;
			}
			serializeConfig.getObjectWriter (@object.GetType ()).write (this, @object, null, null);
		}

		public void writeWithFieldName (object @object, object fieldName) => writeWithFieldName (@object, fieldName, null, 0);

		public void writeWithFieldName (object @object, object fieldName, object fieldType, int fieldFeatures)
		{
			if (@object == null) {
				@out.writeNull ();
				return;
			}
			if (containsReference (@object)) {
				writeReference (@object);
				return;
			}
			serializeConfig.getObjectWriter (@object.GetType ()).write (this, @object, fieldName, fieldType);
		}

		public void writeWithFormat (object @object, string format)
		{
			if (@object is DateTime date && !string.IsNullOrEmpty (format)) {
				@out.writeString (new java.text.SimpleDateFormat (format) { timeZone = timeZone }.format (date));
				return;
			}
			write (@object);
		}

		public void writeKeyValue (char seperator, string key, object value)
		{
			if (seperator != '\0')
				@out.write (seperator);
			if (isEnabled (SerializerFeature.PrettyFormat))
				println ();
			@out.writeFieldName (key);
			writeWithFieldName (value, key);
		}

		// Contexts and references

		public SerialContext getContext () => context;

		public void setContext (SerialContext parent, object @object, object fieldName, int features)
		{
			if (isEnabled (SerializerFeature.DisableCircularReferenceDetect))
				return;
			context = new SerialContext (parent, @object, fieldName, features);
			(references ??= new Dictionary<object, SerialContext> (ReferenceEqualityComparer.Instance)) [@object] = context;
		}

		public void setContext (SerialContext context) => this.context = context;

		// Whether the object is being written already, above this point (a cycle).
		public bool containsReference (object value)
		{
			// Only the chain of contexts above the current one is searched, so an object met twice
			// in separate branches is written out in full both times. Fastjson looks the object up
			// in references, which holds every object written so far, and writes a "$ref" for any
			// repeat, not only for a cycle.
			if (isEnabled (SerializerFeature.DisableCircularReferenceDetect) || value == null || value is string || value.GetType ().IsValueType)
				return false;
			for (var c = context; c != null; c = c.parent)
				if (ReferenceEquals (c.@object, value))
					return true;
			return false;
		}

		public void writeReference (object @object)
		{
			string path = "$";
			if (context != null && ReferenceEquals (context.@object, @object))
				path = "@";
			else if (context?.parent != null && ReferenceEquals (context.parent.@object, @object))
				path = "..";
			else {
				for (var c = context; c != null; c = c.parent)
					if (ReferenceEquals (c.@object, @object))
						path = c.ToString ();
			}
			@out.write ("{\"$ref\":");
			@out.writeString (path);
			@out.write ('}');
		}

		// Pretty format

		public void incrementIndent () => indentCount++;
		public void decrementIdent () => indentCount--;

		public void println ()
		{
			@out.write ('\n');
			for (int i = 0; i < indentCount; i++)
				@out.write ('\t');
		}

		// Dates

		public string getDateFormatPattern () => dateFormat is java.text.SimpleDateFormat f ? f.toPattern () : dateFormatPattern;

		public java.text.DateFormat getDateFormat ()
		{
			if (dateFormat == null && dateFormatPattern != null)
				dateFormat = new java.text.SimpleDateFormat (dateFormatPattern) { timeZone = timeZone };
			return dateFormat;
		}

		public void setDateFormat (string dateFormat)
		{
			dateFormatPattern = dateFormat;
			this.dateFormat = null;
		}

		public void setDateFormat (java.text.DateFormat dateFormat)
		{
			this.dateFormat = dateFormat;
			dateFormatPattern = null;
		}

		public void close () => @out.close ();
	}
}
