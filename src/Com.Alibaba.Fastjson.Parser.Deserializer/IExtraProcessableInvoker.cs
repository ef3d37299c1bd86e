/*
 * Wraps a Java ExtraProcessable object so managed code can call its single processExtra(String,
 * Object) method, and turns a Java call on a managed implementation into ProcessExtra.
 * Construction checks the handle's class and keeps a global reference to its runtime class; the
 * method ID is resolved against that class once and cached, and Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Parser.Deserializer {
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/deserializer/ExtraProcessable", DoNotGenerateAcw=true)]
	internal class IExtraProcessableInvoker : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessable {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/parser/deserializer/ExtraProcessable", typeof (IExtraProcessableInvoker));

		IntPtr class_ref;

		public static new IExtraProcessable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IExtraProcessable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not an ExtraProcessable throws here, inside the base
			// constructor call, before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.fastjson.parser.deserializer.ExtraProcessable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExtraProcessableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's runtime class becomes a global reference in class_ref because
			// ProcessExtra's method lookup needs it on later calls; the local reference is freed
			// right away.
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

		static Delegate cb_processExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetProcessExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_processExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_processExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_processExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both incoming arguments are read with DoNotTransfer because the references belong to the
		/// JNI caller; p0 is copied into a managed string and p1 is wrapped as a Java.Lang.Object.
		/// </summary>
		static void n_ProcessExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessable __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessExtra (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_processExtra_Ljava_lang_String_Ljava_lang_Object_;
		public unsafe void ProcessExtra (string p0, global::Java.Lang.Object p1)
		{
			if (id_processExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_processExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "processExtra", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// NewString makes a local reference to a Java copy of p0; it is deleted after the call
			// so repeated calls on a long-lived thread do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two JValue slots on the stack, filled in descriptor order: the string first, the
			// object second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null p1 is sent as a zero handle, which Java receives as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processExtra_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
