/*
 * Gives managed code the Java fastjson NumberCodec, which is both an object deserializer and an
 * object serializer for numbers. It can be built from a format string or a
 * java.text.DecimalFormat, or read as the shared instance from the Java static field. Deserialze
 * and Write each turn their managed arguments into JNI handles, using zero for null, and make
 * virtual calls into Java. Each has a static n_ entry point and a lazily cached delegate, so Java
 * can call back into overrides in managed subclasses. Every JNI lookup goes through the single
 * _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='NumberCodec']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/NumberCodec", DoNotGenerateAcw=true)]
	public class NumberCodec : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {

		/// <summary>
		/// Shared JNI lookup table for the NumberCodec Java class. The constructors, the static
		/// field read, the method calls and the threshold members all depend on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/NumberCodec", typeof (NumberCodec));

		[global::Android.Runtime.Register ("instance")]
		public static global::Com.Alibaba.Fastjson.Serializer.NumberCodec Instance {
			get {
				// Reads the Java static field on every access, with no caching here. The returned
				// local reference is handed to the wrapper with TransferLocalRef, so the wrapper
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.NumberCodec> (_members.StaticFields.GetObjectValue ("instance.Lcom/alibaba/fastjson/serializer/NumberCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the class handle held in _members, not a new reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports NumberCodec's own Java class and managed type, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer takes over the handle.
		/// </summary>
		protected NumberCodec (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NumberCodec (string decimalFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no further Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The format string becomes a local Java string. The finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_decimalFormat = JNIEnv.NewString (decimalFormat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_decimalFormat);
				// Uses GetType(), so a managed subclass gets its matching Java type. The handle
				// must be set before FinishCreateInstance runs the Java constructor on this
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_decimalFormat);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/text/DecimalFormat;)V", "")]
		public unsafe NumberCodec (global::Java.Text.DecimalFormat decimalFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the string constructor, so a peer never gets a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DecimalFormat is passed to the Java constructor as a zero handle. No local
			// reference is created here, so there is nothing to delete afterwards.
			__args [0] = new JniArgumentValue ((decimalFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decimalFormat).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/text/DecimalFormat;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/text/DecimalFormat;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for deserialze. It is created on first request and returned on
		/// later requests.
		/// </summary>
		static Delegate cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_;
		static Delegate GetDeserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler ()
		{
			if (cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_ == null)
				cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_);
			return cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this when deserialze is invoked on a managed subclass. The four incoming
		/// references belong to the JNI frame, so each is wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_Deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parser, IntPtr native_clazz, IntPtr native_fieldName)
		{
			global::Com.Alibaba.Fastjson.Serializer.NumberCodec __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.NumberCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser parser = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (native_parser, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI handle, because Java expects a
			// return value it can own.
			return JNIEnv.ToLocalJniHandle (__this.Deserialze (parser, clazz, fieldName));
		}

		[global::Android.Runtime.Register ("deserialze", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;", "GetDeserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
		public virtual unsafe global::Java.Lang.Object Deserialze (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser parser, global::Java.Lang.Reflect.IType clazz, global::Java.Lang.Object fieldName)
		{
			// The id joins the Java method name and its JNI signature. Java erases the type
			// parameter T, so the return type is plain Object here.
			const string __id = "deserialze.(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each argument becomes its Java handle, or zero when null. For example, a null
			// fieldName reaches Java as null.
			__args [0] = new JniArgumentValue ((parser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parser).Handle);
			__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
			// Virtual dispatch, so a Java subclass override of deserialze runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is passed to the wrapper with TransferLocalRef, so the
			// caller does not delete it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for write, built on first request and reused after that.
		/// </summary>
		static Delegate cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
		static Delegate GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ == null)
				cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_);
			return cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Java calls this when write is invoked on a managed subclass. The frame's references are
		/// wrapped without taking ownership, and then the managed Write is called.
		/// </summary>
		static void n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native__object, IntPtr native_fieldName, IntPtr native_fieldType)
		{
			global::Com.Alibaba.Fastjson.Serializer.NumberCodec __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.NumberCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (native_serializer, JniHandleOwnership.DoNotTransfer);
			// @object is used because object is a C# keyword. It holds the value being serialized.
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType fieldType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_fieldType, JniHandleOwnership.DoNotTransfer);
			__this.Write (serializer, @object, fieldName, fieldType);
		}

		[global::Android.Runtime.Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler")]
		public virtual unsafe void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer, global::Java.Lang.Object @object, global::Java.Lang.Object fieldName, global::Java.Lang.Reflect.IType fieldType)
		{
			const string __id = "write.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V";
			// Four arguments in the order the JNI signature gives them: serializer, value, field
			// name, field type. Reordering them would mismatch the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
			__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
			__args [3] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
			// Virtual dispatch, so the Java subclass implementation of write is used. The call
			// returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
