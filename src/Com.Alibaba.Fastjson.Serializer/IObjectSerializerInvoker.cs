/*
 * Bridges the Java ObjectSerializer interface both ways. Write sends four object arguments to a
 * Java implementation through a method ID cached on this wrapper. n_Write, reached through the
 * delegate from the handler getter, rebuilds managed wrappers for Java's arguments and calls a
 * managed implementation. The constructor refuses handles that are not ObjectSerializer instances
 * and keeps their runtime class as a global reference that Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Serializer {
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/ObjectSerializer", DoNotGenerateAcw=true)]
	internal class IObjectSerializerInvoker : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/serializer/ObjectSerializer", typeof (IObjectSerializerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. ThresholdClass returns it, and
		/// Write's method lookup uses it.
		/// </summary>
		IntPtr class_ref;

		public static new IObjectSerializer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObjectSerializer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated inside the base constructor call, so a mismatched handle throws
			// InvalidCastException, naming its actual Java class, before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.fastjson.serializer.ObjectSerializer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from freeing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObjectSerializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor has set Handle. Its class comes back as a local
			// reference, is copied to a global one, and the local reference is freed at once.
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

		static Delegate cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler ()
		{
			// Made on first request and then reused. The static field keeps that one delegate
			// referenced for all Java calls.
			if (cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ == null)
				cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_);
			return cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
		}

		static void n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// All five handles come from the Java caller, so DoNotTransfer leaves their release to
			// Java.
			global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0 = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
		public unsafe void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Reflect.IType p3)
		{
			// Resolved against the object's runtime class on the first call, then reused for later
			// calls on this wrapper.
			if (id_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ == IntPtr.Zero)
				id_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V");
			JValue* __args = stackalloc JValue [4];
			// Null arguments go as IntPtr.Zero, which Java receives as null. No string is
			// converted, so there are no local references to free afterward.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_, __args);
		}

	}
}
