/*
 * Bridges the Java PropertyPreFilter interface, whose apply takes a JSONSerializer, an object and
 * a string and returns a boolean. Apply forwards to a Java implementation. n_Apply, reached
 * through the cached delegate from the handler getter, wraps Java's arguments and calls a managed
 * implementation. Construction rejects handles of the wrong Java type and keeps the object's class
 * in a global reference that Dispose frees.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Serializer {
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/PropertyPreFilter", DoNotGenerateAcw=true)]
	internal class IPropertyPreFilterInvoker : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/serializer/PropertyPreFilter", typeof (IPropertyPreFilterInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. ThresholdClass and the method
		/// lookup in Apply both use it.
		/// </summary>
		IntPtr class_ref;

		public static new IPropertyPreFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPropertyPreFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called as the base constructor argument, so a wrong-typed handle throws
			// InvalidCastException with its real class name before the wrapper keeps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.fastjson.serializer.PropertyPreFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then zeroing it means a repeated Dispose
			// leaves the reference alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPropertyPreFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one and is freed at once, so the class
			// stays valid for later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static new IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			// Built on first use and kept in a static field, so one delegate serves all Java
			// calls.
			if (cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_);
			return cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_;
		}

		static bool n_Apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0 = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Unlike PropertyFilter, the string is the third argument here, so native_p2 is the
			// one read as text.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.Apply (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_;
		public unsafe bool Apply (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0, global::Java.Lang.Object p1, string p2)
		{
			// Looked up once per wrapper against the object's runtime class, then reused.
			if (id_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/String;)Z");
			// Only the string needs a new local reference, and it is freed once the boolean result
			// is back. Null objects go as IntPtr.Zero.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

	}
}
