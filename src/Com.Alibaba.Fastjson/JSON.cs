/*
 * Exposes the abstract Java JSON class to managed Android code: its static parse, parseObject,
 * parseArray, toJSON, toJSONBytes, toJSONString and writeJSONStringTo methods and its static
 * fields are all reached through the shared _members lookup, keyed by name.signature strings that
 * must match the Java declarations exactly. Each call turns managed arguments into JNI values,
 * invokes the Java method and wraps the returned local reference with ownership transferred.
 * Wrapped objects pass as their existing handles; strings and arrays become new local references.
 * A finally block releases those references and copies Java array contents back into the caller's
 * arrays. The virtual ToJSONString, ToJavaObject and WriteJSONString methods have connector
 * methods that lazily build delegates around the n_ callbacks, so Java can reach managed
 * overrides. The two constructors either wrap an existing Java reference or create a new Java
 * instance for the managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson {
	/// <summary>
	/// Binds the Java class named in the attribute. DoNotGenerateAcw=true tells the Android build
	/// not to emit a Java wrapper class for this managed type, since the Java class already exists.
	/// The class is abstract in C#, so a managed instance comes only from a subclass, which then
	/// runs one of the two constructors below.
	/// </summary>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/JSON", DoNotGenerateAcw=true)]
	public abstract class JSON : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.IJSONAware, global::Com.Alibaba.Fastjson.IJSONStreamAware {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members lookup on every access.
		/// The handle belongs to _members, so callers use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Compile-time constant, so its value is copied into every assembly that uses it and never
		/// reads the Java field at run time.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_TYPE_KEY")]
		public const  string DefaultTypeKey = "@type";

		/// <summary>
		/// Reads and writes the Java static String field whose name keeps the spelling shown in the
		/// attribute. Each access goes to the Java side, so a change made there by Java code shows
		/// up on the next read.
		/// </summary>
		[global::Android.Runtime.Register ("DEFFAULT_DATE_FORMAT")]
		public static string DeffaultDateFormat {
			get {
				// Field identifier in the form name.signature. The part after the dot is the JNI
				// type descriptor for java.lang.String, and it must match the Java field or the
				// lookup fails.
				const string __id = "DEFFAULT_DATE_FORMAT.Ljava/lang/String;";
			
				// GetObjectValue returns a new local reference. GetString converts it to a managed
				// string and, because of TransferLocalRef, deletes that reference, so repeated
				// reads do not pile up local references.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "DEFFAULT_DATE_FORMAT.Ljava/lang/String;";
				// NewString creates the Java string as a local reference. Once SetValue has stored
				// it, the static field keeps the object alive. The finally block can therefore
				// delete the local reference whether or not SetValue threw.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __w = new JniObjectReference (native_value);
			_members.StaticFields.SetValue (__id, __w);				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}		
			}
		}

		/// <summary>
		/// Same read/write pattern as DeffaultDateFormat, but the field holds a wrapped Java Locale
		/// object rather than a string.
		/// </summary>
		[global::Android.Runtime.Register ("defaultLocale")]
		public static global::Java.Util.Locale DefaultLocale {
			get {
				const string __id = "defaultLocale.Ljava/util/Locale;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject produces a managed wrapper for the Java Locale and takes ownership of
				// the local reference from GetObjectValue, so no explicit delete follows.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "defaultLocale.Ljava/util/Locale;";
				// ToLocalJniHandle makes a fresh local reference to the Java object behind value,
				// separate from the wrapper's own handle. This is why it can be deleted in finally
				// without affecting value.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniObjectReference __w = new JniObjectReference (native_value);
			_members.StaticFields.SetValue (__id, __w);				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}		
			}
		}

		/// <summary>
		/// Same read/write pattern for the Java TimeZone static field. A value set here replaces
		/// the one that Java code reads from that field afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("defaultTimeZone")]
		public static unsafe global::Java.Util.TimeZone DefaultTimeZone {
			get {
				const string __id = "defaultTimeZone.Ljava/util/TimeZone;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "defaultTimeZone.Ljava/util/TimeZone;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniObjectReference __w = new JniObjectReference (native_value);
			_members.StaticFields.SetValue (__id, __w);				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}		
			}
		}

		/// <summary>
		/// Int static field, read and written by value. No references are created, so nothing needs
		/// releasing, and any int is stored exactly as given.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_GENERATE_FEATURE")]
		public static unsafe int DefaultGenerateFeature {
			get {
				const string __id = "DEFAULT_GENERATE_FEATURE.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "DEFAULT_GENERATE_FEATURE.I";

			try {
				// SetValue with an int writes the value directly. Unlike the string and object
				// setters, there is no local reference to clean up.
				_members.StaticFields.SetValue (__id, value);
			} finally {
			}
		}
		}

		/// <summary>
		/// Same int-field pattern as DefaultGenerateFeature, aimed at the parser field instead.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_PARSER_FEATURE")]
		public static unsafe int DefaultParserFeature {
			get {
				const string __id = "DEFAULT_PARSER_FEATURE.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "DEFAULT_PARSER_FEATURE.I";

			try {
				_members.StaticFields.SetValue (__id, value);
			} finally {
			}
		}
		}

		/// <summary>
		/// Another compile-time constant copied into calling assemblies. Unlike the properties
		/// above, it never touches the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("VERSION")]
		public const  string Version = "1.1.67";

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected JSON (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup for the Java class and its fields and methods. Every accessor and call in
		/// the class goes through it, keyed by name.signature strings, and it records typeof(JSON)
		/// as the managed peer type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/JSON", typeof (global::Com.Alibaba.Fastjson.JSON));

		/// <summary>
		/// Hands the shared lookup to the Java.Interop base class, so instance calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class held by _members in place of the base class's value;
		/// ThresholdType below pairs it with the managed JSON type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate for n_ToJSONString. GetToJSONStringHandler builds it on first request and every
		/// later request reuses it.
		/// </summary>
		static Delegate cb_toJSONString;
#pragma warning disable 0169

#pragma warning restore 0169

		/// <summary>
		/// Entry point that Java calls when toJSONString runs on an object whose managed peer
		/// overrides ToJSONString. It looks up the managed peer for native__this, calls the
		/// override and returns the result to Java as a new string reference.
		/// </summary>
		static IntPtr n_ToJSONString (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference owned by the JNI caller; the wrapper
			// only borrows it for this call.
			global::Com.Alibaba.Fastjson.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference from NewString becomes the method result, and Java takes it
			// over, so it is not deleted here.
			return JNIEnv.NewString (__this.ToJSONString ());
		}

		/// <summary>
		/// Delegate for n_ToJavaObject_Ljava_lang_Class_, built once by
		/// GetToJavaObject_Ljava_lang_Class_Handler.
		/// </summary>
		static Delegate cb_toJavaObject_Ljava_lang_Class_;
#pragma warning disable 0169

#pragma warning restore 0169

		/// <summary>
		/// Callback for a managed override of ToJavaObject. It borrows the receiver and Class
		/// references, calls the override and gives Java a new local reference to the result.
		/// </summary>
		static IntPtr n_ToJavaObject_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null Class arrives as a zero handle and comes out as a null wrapper, which is
			// passed to the override as is.
			global::Java.Lang.Class? clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a local reference for the returned object, and Java takes it
			// over as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.ToJavaObject (clazz));
		}

		/// <summary>
		/// Delegate for the writeJSONString callback, filled in by
		/// GetWriteJSONString_Ljava_lang_Appendable_Handler.
		/// </summary>
		static Delegate cb_writeJSONString_Ljava_lang_Appendable_;
#pragma warning disable 0169

#pragma warning restore 0169

		/// <summary>
		/// Callback for a managed override of WriteJSONString. The method returns void, so no
		/// reference is handed back to Java.
		/// </summary>
		static void n_WriteJSONString_Ljava_lang_Appendable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appendable)
		{
			global::Com.Alibaba.Fastjson.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Appendable arrives through an interface type. GetObject wraps it as IAppendable
			// without taking ownership of the reference.
			global::Java.Lang.IAppendable? appendable = global::Java.Lang.Object.GetObject<global::Java.Lang.IAppendable> (native_appendable, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override with the wrapped appendable.
			__this.WriteJSONString (appendable);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']"
		[Register (".ctor", "()V", "")]
		public unsafe JSON () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object already exists for this managed instance.
			// The constructor keeps that handle and returns rather than creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;


			global::Java.Interop.JniObjectReference o;
				// StartCreateInstance receives GetType(), so a managed subclass gets an instance
				// of its own Java class rather than of this abstract one. The ()V signature
				// selects the no-argument Java constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);

			// The handle has to be set before FinishCreateInstance, which completes construction
			// on that same reference. TransferLocalRef lets the wrapper take over the local
			// reference from StartCreateInstance.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parse", "([B[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (byte[] input, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// NewArray copies the managed bytes into a new Java byte array held as a local
			// reference. The Java method works on that copy, not on input itself.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray (input);
			// features becomes a Java array of the wrapped Feature objects. Leaving features out
			// at the call site gives an empty array, not null, so the cleanup below still runs.
			global::System.IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				// Argument block on the stack. Its length and element order must match the
				// parameters in the signature string on the invoke line, here byte[] then
				// Feature[].
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (native_features);
				// Static call identified by name.signature. [B is byte[], [L...; is an object
				// array, and the type after the closing parenthesis is the return type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.([B[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				// TransferLocalRef gives the result's local reference to the returned wrapper, so
				// no explicit delete follows. A Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws. CopyArray writes the Java array's
				// contents back into input, so any change Java made to the bytes is visible to the
				// caller, and then the local reference is released. A null input skips both steps.
				if (input != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_input, input);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				}
				// The features array gets the same copy-back and release. A caller who passes null
				// explicitly skips this step.
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (string? text)
		{
			// Text-only overload. The string becomes a Java local reference for the duration of
			// the call.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so the reference does not outlive the call, even if parse
				// throws. Deleting a local reference does not free a string that the Java side
				// still holds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.parser.Feature...']]"
		[Register ("parse", "(Ljava/lang/String;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (string? text, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			// Unlike the text, the features array is released only when features is non-null, and
			// only after its contents are copied back.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted without a check; the array cleanup that follows
				// is guarded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig']]"
		[Register ("parse", "(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (string? text, global::Com.Alibaba.Fastjson.Parser.ParserConfig? config)
		{
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// ParserConfig is already a wrapped Java object, so its existing handle is passed
				// directly and no reference is created or released for it. A null config is sent
				// as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig'] and parameter[3][@type='com.alibaba.fastjson.parser.Feature...']]"
		[Register ("parse", "(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (string? text, global::Com.Alibaba.Fastjson.Parser.ParserConfig? config, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// Combines the config and features variants. The three arguments go in the order text,
			// config, Feature[].
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig'] and parameter[3][@type='int']]"
		[Register ("parse", "(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;I)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (string? text, global::Com.Alibaba.Fastjson.Parser.ParserConfig? config, int features)
		{
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;I)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("parse", "(Ljava/lang/String;I)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Parse (string? text, int features)
		{
			// Same as the text, config and int overload, but without a config. Its signature is
			// (Ljava/lang/String;I).
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;I)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseArray", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.IList? ParseArray (string? text, global::Java.Lang.Class? clazz)
		{
			// The Java method is generic in T. Here the Class argument is a plain handle, and
			// nothing on the managed side checks the element type.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseArray.(Ljava/lang/String;Ljava/lang/Class;)Ljava/util/List;", __args);
				// JavaList.FromJniHandle wraps the returned java.util.List as a non-generic IList
				// and takes over its local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type...']]"
		[Register ("parseArray", "(Ljava/lang/String;[Ljava/lang/reflect/Type;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? ParseArray (string? text, global::Java.Lang.Reflect.IType[]? types)
		{
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			// Each IType is placed into a new Java array of java.lang.reflect.Type references.
			IntPtr native_types = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Reflect.IType>(types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_types);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseArray.(Ljava/lang/String;[Ljava/lang/reflect/Type;)Ljava/util/List;", __args);
				// The typed JavaList<Java.Lang.Object> wrapper yields IList<Java.Lang.Object>.
				// Elements come back as Java.Lang.Object and the caller converts them.
				return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// types gets the same copy-back-then-release treatment as the feature arrays.
				if (types != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_types, types);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_types);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "([BLjava/lang/reflect/Type;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (byte[] input, global::Java.Lang.Reflect.IType? clazz, params global::Com.Alibaba.Fastjson.Parser.Feature[] features)
		{
			// byte[] input plus a target type. The bytes are copied to Java as in Parse(byte[],
			// ...), and the result, erased from T, comes back as Java.Lang.Object.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray (input);
			global::System.IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				// IType is an interface, so the argument is cast to Java.Lang.Object to read its
				// handle. An IType implementation that is not a Java.Lang.Object subclass makes
				// this cast throw InvalidCastException.
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.([BLjava/lang/reflect/Type;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// input is copied back after the call, overwriting the caller's bytes with the
				// contents of the Java array.
				if (input != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_input, input);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				}
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=4 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "([CILjava/lang/reflect/Type;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (char[] input, int length, global::Java.Lang.Reflect.IType? clazz, params global::Com.Alibaba.Fastjson.Parser.Feature[] features)
		{
			// NewArray(char[]) makes a Java char array from the whole input array, while length is
			// sent separately as an int.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray (input);
			global::System.IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [3] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.([CILjava/lang/reflect/Type;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because of the copy-back, the caller's char array reflects whatever the Java
				// array holds after the call.
				if (input != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_input, input);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				}
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.TypeReference'] and parameter[3][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Lcom/alibaba/fastjson/TypeReference;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string? text, global::Com.Alibaba.Fastjson.TypeReference? type, params global::Com.Alibaba.Fastjson.Parser.Feature[] features)
		{
			// Overload that takes a TypeReference for the target type. The text, the type handle
			// and the Feature array are passed in that order.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				// TypeReference is a bound class, so its existing handle is used directly, and
				// null is sent as Java null.
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Lcom/alibaba/fastjson/TypeReference;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string? text, global::Java.Lang.Class? clazz)
		{
			// Text plus a Class. Only the text needs a reference to be created and released.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='com.alibaba.fastjson.parser.deserializer.ParseProcess'] and parameter[4][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/deserializer/ParseProcess;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string? text, global::Java.Lang.Class? clazz, global::Com.Alibaba.Fastjson.Parser.Deserializer.IParseProcess? processor, params global::Com.Alibaba.Fastjson.Parser.Feature[] features)
		{
			// Adds a parse-process object between the class and the features, giving four
			// arguments.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// IParseProcess is an interface. As with the other interface arguments, it has to
				// be backed by a Java.Lang.Object for the cast to succeed.
				__args [2] = new JniArgumentValue (processor == null ? IntPtr.Zero : ((global::Java.Lang.Object) processor).Handle);
				__args [3] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/deserializer/ParseProcess;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/Class;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string? text, global::Java.Lang.Class? clazz, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// Same as the (text, Class) overload with a Feature array added. When no features are
			// given, C# overload resolution picks the non-params (text, Class) overload above
			// instead of this one.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/Class;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.alibaba.fastjson.parser.deserializer.ParseProcess'] and parameter[4][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/deserializer/ParseProcess;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string input, global::Java.Lang.Reflect.IType? clazz, global::Com.Alibaba.Fastjson.Parser.Deserializer.IParseProcess? processor, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// Type-based overload with a parse process. input, type, processor and Feature[] are
			// passed in that order.
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (processor == null ? IntPtr.Zero : ((global::Java.Lang.Object) processor).Handle);
				__args [3] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/deserializer/ParseProcess;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/reflect/Type;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string input, global::Java.Lang.Reflect.IType? clazz, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// Type-based overload with features only, taking three arguments.
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/reflect/Type;[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.alibaba.fastjson.parser.ParserConfig'] and parameter[4][@type='com.alibaba.fastjson.parser.deserializer.ParseProcess'] and parameter[5][@type='int'] and parameter[6][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/ParserConfig;Lcom/alibaba/fastjson/parser/deserializer/ParseProcess;I[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string input, global::Java.Lang.Reflect.IType? clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig? config, global::Com.Alibaba.Fastjson.Parser.Deserializer.IParseProcess? processor, int featureValues, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// The fullest ParseObject overload. Its six arguments (String, Type, ParserConfig,
			// ParseProcess, int, Feature[]) must stay in the order given by the signature on the
			// invoke line.
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [3] = new JniArgumentValue (processor == null ? IntPtr.Zero : ((global::Java.Lang.Object) processor).Handle);
				// featureValues crosses as a plain JNI int, and the Feature array goes separately.
				// How the two are combined is decided by the Java method.
				__args [4] = new JniArgumentValue (featureValues);
				__args [5] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/ParserConfig;Lcom/alibaba/fastjson/parser/deserializer/ParseProcess;I[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.alibaba.fastjson.parser.ParserConfig'] and parameter[4][@type='int'] and parameter[5][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/ParserConfig;I[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string input, global::Java.Lang.Reflect.IType? clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig? config, int featureValues, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// Same as the six-argument overload without the parse process, leaving five JNI
			// arguments.
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [3] = new JniArgumentValue (featureValues);
				__args [4] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/ParserConfig;I[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='parseObject' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='int'] and parameter[4][@type='com.alibaba.fastjson.parser.Feature...']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("parseObject", "(Ljava/lang/String;Ljava/lang/reflect/Type;I[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ParseObject (string input, global::Java.Lang.Reflect.IType? clazz, int featureValues, params global::Com.Alibaba.Fastjson.Parser.Feature[]? features)
		{
			// Type, int and Feature[] overload with four arguments, where the int sits between the
			// type and the array.
			IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Parser.Feature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (featureValues);
				__args [3] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseObject.(Ljava/lang/String;Ljava/lang/reflect/Type;I[Lcom/alibaba/fastjson/parser/Feature;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSON' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toJSON", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ToJSON (global::Java.Lang.Object? javaObject)
		{
			// No reference is created here: the object's own handle is passed, so there is no
			// try/finally. GetObject takes over the result's local reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (javaObject == null ? IntPtr.Zero : javaObject.Handle);
			// Calls and wraps in a single expression. A null javaObject is sent as Java null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod ("toJSON.(Ljava/lang/Object;)Ljava/lang/Object;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSON' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig']]"
		[Obsolete ("deprecated")]
		[Register ("toJSON", "(Ljava/lang/Object;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ToJSON (global::Java.Lang.Object? javaObject, global::Com.Alibaba.Fastjson.Parser.ParserConfig? mapping)
		{
			// Marked obsolete. It takes a ParserConfig where the overload below takes a
			// SerializeConfig, and both pass only handles, so neither needs cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (javaObject == null ? IntPtr.Zero : javaObject.Handle);
			__args [1] = new JniArgumentValue (mapping == null ? IntPtr.Zero : ((global::Java.Lang.Object) mapping).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod ("toJSON.(Ljava/lang/Object;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSON' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeConfig']]"
		[Register ("toJSON", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ToJSON (global::Java.Lang.Object? javaObject, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? config)
		{
			// The SerializeConfig variant uses the same handle-only argument passing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (javaObject == null ? IntPtr.Zero : javaObject.Handle);
			__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod ("toJSON.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;)Ljava/lang/Object;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONBytes' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeConfig'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONBytes", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)[B", "")]
		public static unsafe byte[]? ToJSONBytes (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? config, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Only the SerializerFeature array needs a JNI reference; the object and the config
			// are passed by their handles.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONBytes.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed array and releases
				// the local reference. The cast is needed because GetArray returns Array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONBytes' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONBytes", "(Ljava/lang/Object;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)[B", "")]
		public static unsafe byte[]? ToJSONBytes (global::Java.Lang.Object? @object, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Same as the overload above without a SerializeConfig, so the features array is the
			// second argument.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONBytes.(Ljava/lang/Object;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		/// <summary>
		/// Instance method. The connector name in the attribute lets a managed subclass override it
		/// and be called from Java through n_ToJSONString.
		/// </summary>
		[Register ("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler")]
		public virtual unsafe string? ToJSONString ()
		{
			const string __id = "toJSONString.()Ljava/lang/String;";

			// Takes this as the receiver and null for the empty argument list. Whether the Java
			// call is virtual or non-virtual depends on the runtime type of this, so a managed
			// override that calls base.ToJSONString reaches the Java implementation rather than
			// its own callback.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString converts the returned reference and then deletes it. A Java null gives a
			// null string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toJSONString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object)
		{
			// Static counterpart that takes the object to serialise. The object's handle is passed
			// without a new reference, so no cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[Register ("toJSONString", "(Ljava/lang/Object;Z)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, bool prettyFormat)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			// The C# bool becomes a JNI boolean, matching Z in the signature.
			__args [1] = new JniArgumentValue (prettyFormat);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;Z)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeConfig'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializeFilter'] and parameter[4][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? config, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter? filter, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Single-filter overload. The filter is passed by handle, and only features needs a
			// Java array.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// ISerializeFilter is an interface, and the cast requires the filter to be a
				// Java.Lang.Object.
				__args [2] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [3] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeConfig'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializeFilter...'] and parameter[4][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? config, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter[]? filters, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Filter-array variant. Both filters and features become Java arrays, so two local
			// references must be cleaned up.
			IntPtr native_filters = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter>(filters);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (native_filters);
				__args [3] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array is copied back and released on its own, so a null filters array does
				// not stop the cleanup of features.
				if (filters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_filters, filters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
				}
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=6 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeConfig'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializeFilter...'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializeFilter;Ljava/lang/String;I[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? config, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter[]? filters, string? dateFormat, int defaultFeatures, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Three references are created here: two arrays and the date-format string. The
			// finally block releases all three.
			IntPtr native_filters = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter>(filters);
			IntPtr native_dateFormat = global::Android.Runtime.JNIEnv.NewString (dateFormat);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (native_filters);
				__args [3] = new JniArgumentValue (native_dateFormat);
				// defaultFeatures is passed as an int between the date format and the
				// SerializerFeature array, as the signature orders them.
				__args [4] = new JniArgumentValue (defaultFeatures);
				__args [5] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializeFilter;Ljava/lang/String;I[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (filters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_filters, filters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
				}
				// The date-format string is released without a null check, between the two guarded
				// array cleanups.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateFormat);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeConfig'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? config, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Config plus features. The features array is the only reference to release.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeFilter'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter? filter, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Single filter plus features, without a config. The filter goes by handle.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializeFilter...'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;[Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter[]? filters, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Filter array plus features, without a config. The argument order is object, filters,
			// features.
			IntPtr native_filters = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter>(filters);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (native_filters);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;[Lcom/alibaba/fastjson/serializer/SerializeFilter;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (filters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_filters, filters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
				}
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Features-only overload with two arguments.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONString' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("toJSONString", "(Ljava/lang/Object;I[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONString (global::Java.Lang.Object? @object, int defaultFeatures, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// int plus features. The int is passed by value between the object and the array.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (defaultFeatures);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONString.(Ljava/lang/Object;I[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONStringWithDateFormat']"
		[Register ("toJSONStringWithDateFormat", "(Ljava/lang/Object;Ljava/lang/String;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONStringWithDateFormat (global::Java.Lang.Object? @object, string? dateFormat, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Date-format overload. The string and the features array are the two references
			// created here and released afterwards.
			IntPtr native_dateFormat = global::Android.Runtime.JNIEnv.NewString (dateFormat);
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (native_dateFormat);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONStringWithDateFormat.(Ljava/lang/Object;Ljava/lang/String;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateFormat);
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJSONStringZ']"
		[Register ("toJSONStringZ", "(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", "")]
		public static unsafe string? ToJSONStringZ (global::Java.Lang.Object? @object, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig? mapping, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Passes the SerializeConfig, here named mapping, by handle to toJSONStringZ, together
			// with the features array.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (mapping == null ? IntPtr.Zero : ((global::Java.Lang.Object) mapping).Handle);
				__args [2] = new JniArgumentValue (native_features);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONStringZ.(Ljava/lang/Object;Lcom/alibaba/fastjson/serializer/SerializeConfig;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJavaObject' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.JSON'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("toJavaObject", "(Lcom/alibaba/fastjson/JSON;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ToJavaObject (global::Com.Alibaba.Fastjson.JSON? json, global::Java.Lang.Class? clazz)
		{
			// Static conversion of a JSON instance to the given Class. Both are passed by handle,
			// and the result, erased from T, comes back as Java.Lang.Object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
			__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod ("toJavaObject.(Lcom/alibaba/fastjson/JSON;Ljava/lang/Class;)Ljava/lang/Object;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='toJavaObject' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
		[Register ("toJavaObject", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetToJavaObject_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object? ToJavaObject (global::Java.Lang.Class? clazz)
		{
			// Instance form of ToJavaObject, overridable from managed code through
			// n_ToJavaObject_Ljava_lang_Class_. The virtual invoke uses this as the receiver and
			// passes one argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJavaObject.(Ljava/lang/Class;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='writeJSONString' and count(parameter)=1 and parameter[1][@type='java.lang.Appendable']]"
		[Register ("writeJSONString", "(Ljava/lang/Appendable;)V", "GetWriteJSONString_Ljava_lang_Appendable_Handler")]
		public virtual unsafe void WriteJSONString (global::Java.Lang.IAppendable? appendable)
		{
			// Void instance call that writes through the given appendable. Nothing is returned or
			// released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// IAppendable is an interface, so the cast needs a Java.Lang.Object implementation.
			__args [0] = new JniArgumentValue (appendable == null ? IntPtr.Zero : ((global::Java.Lang.Object) appendable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeJSONString.(Ljava/lang/Appendable;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSON']/method[@name='writeJSONStringTo' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.Writer'] and parameter[3][@type='com.alibaba.fastjson.serializer.SerializerFeature...']]"
		[Register ("writeJSONStringTo", "(Ljava/lang/Object;Ljava/io/Writer;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)V", "")]
		public static unsafe void WriteJSONStringTo (global::Java.Lang.Object? @object, global::Java.IO.Writer? writer, params global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]? features)
		{
			// Static writer variant. The object and the Writer go by handle, and the features
			// array is the only reference created.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature>(features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (writer == null ? IntPtr.Zero : ((global::Java.Lang.Object) writer).Handle);
				__args [2] = new JniArgumentValue (native_features);
				// InvokeVoidMethod returns no result to wrap. The finally block still copies back
				// and releases the features array.
				_members.StaticMethods.InvokeVoidMethod ("writeJSONStringTo.(Ljava/lang/Object;Ljava/io/Writer;[Lcom/alibaba/fastjson/serializer/SerializerFeature;)V", __args);
			} finally {
				if (features != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				}
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of ToJSONString. It builds the delegate on the
		/// first call and stores it in cb_toJSONString. The Func type arguments match
		/// n_ToJSONString's JNIEnv handle, receiver handle and returned handle.
		/// </summary>
		private static Delegate GetToJSONStringHandler ()
		{
			// CreateDelegate wraps the callback so that exceptions thrown by managed code are
			// handled at the JNI boundary rather than unwinding through Java frames.
			if (cb_toJSONString == null)
				cb_toJSONString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSONString);
			return cb_toJSONString;
		}

		/// <summary>
		/// Connector for ToJavaObject. Its Func has four IntPtrs: the JNIEnv, the receiver, the
		/// Class argument and the returned handle.
		/// </summary>
		private static Delegate GetToJavaObject_Ljava_lang_Class_Handler ()
		{
			if (cb_toJavaObject_Ljava_lang_Class_ == null)
				cb_toJavaObject_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToJavaObject_Ljava_lang_Class_);
			return cb_toJavaObject_Ljava_lang_Class_;
		}

		/// <summary>
		/// Connector for WriteJSONString. It uses an Action because the callback returns nothing to
		/// Java.
		/// </summary>
		private static Delegate GetWriteJSONString_Ljava_lang_Appendable_Handler ()
		{
			if (cb_writeJSONString_Ljava_lang_Appendable_ == null)
				cb_writeJSONString_Ljava_lang_Appendable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteJSONString_Ljava_lang_Appendable_);
			return cb_writeJSONString_Ljava_lang_Appendable_;
		}
	}
}
