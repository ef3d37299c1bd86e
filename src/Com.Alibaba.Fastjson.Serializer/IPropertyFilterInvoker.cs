/*
 * Bridges the Java PropertyFilter interface, whose apply method takes an object, a string and
 * another object and returns a boolean. Apply calls a Java implementation and returns its answer.
 * n_Apply lets Java call a managed implementation and returns the managed answer. The constructor
 * validates the handle and holds its runtime class globally until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Serializer {
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/PropertyFilter", DoNotGenerateAcw=true)]
	internal class IPropertyFilterInvoker : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/serializer/PropertyFilter", typeof (IPropertyFilterInvoker));

		/// <summary>
		/// Runtime class of the wrapped object, kept as a global reference. It is zero once the
		/// wrapper is disposed.
		/// </summary>
		IntPtr class_ref;

		public static new IPropertyFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPropertyFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs ahead of the base constructor, so a handle of another Java type throws
			// InvalidCastException naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.fastjson.serializer.PropertyFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus the reset keep repeated Dispose calls from deleting the reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPropertyFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference to a global one so later Apply calls can use it, then
			// frees the local one.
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

		static Delegate cb_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetApply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			// Created once and held in a static field, so every Java call reuses the same
			// delegate.
			if (cb_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_);
			return cb_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_;
		}

		static bool n_Apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The middle argument is copied into a C# string. DoNotTransfer leaves every reference
			// with the Java caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.Apply (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_;
		public unsafe bool Apply (global::Java.Lang.Object p0, string p1, global::Java.Lang.Object p2)
		{
			// Cached on this wrapper after the first lookup against class_ref.
			if (id_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "apply", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The boolean comes back as a plain value, so only the string's local reference needs
			// freeing after the call.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_apply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

	}
}
