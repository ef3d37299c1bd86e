/*
 * Wraps a Java object that implements com/alibaba/fastjson/JSONStreamAware so managed code can
 * call writeJSONString through JNI. It also exposes a callback so a Java call to that method
 * reaches a managed implementation. The constructor checks the handle and keeps a global reference
 * to the object's runtime class. WriteJSONString resolves its method ID against that class, and
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson
{
	[Register("com/alibaba/fastjson/JSONStreamAware", DoNotGenerateAcw = true)]
	internal class IJSONStreamAwareInvoker : Java.Lang.Object, IJSONStreamAware
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IJSONStreamAware GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IJSONStreamAware>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object of the wrong type fails
		/// here with InvalidCastException.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.alibaba.fastjson.JSONStreamAware"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Because the field is zeroed after deletion, calling Dispose again does not delete
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IJSONStreamAwareInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// Local references last only for the current JNI frame, so the class is promoted to a
			// global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			this.class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static Delegate cb_writeJSONString_Ljava_lang_Appendable_;

		static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => _members.ManagedPeerType;

		static Delegate GetWriteJSONString_Ljava_lang_Appendable_Handler()
		{
			// The delegate is built once and held in a static field, which keeps a single
			// long-lived callback for Java to call.
			if (cb_writeJSONString_Ljava_lang_Appendable_ == null)
				cb_writeJSONString_Ljava_lang_Appendable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_WriteJSONString_Ljava_lang_Appendable_);
			return cb_writeJSONString_Ljava_lang_Appendable_;
		}

		static void n_WriteJSONString_Ljava_lang_Appendable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the receiver and the Appendable without taking ownership of either handle,
			// then passes the call to the managed WriteJSONString.
			IJSONStreamAware __this = GetObject<IJSONStreamAware>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IAppendable p0 = GetObject<Java.Lang.IAppendable>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteJSONString(p0);
		}

		IntPtr id_writeJSONString_Ljava_lang_Appendable_;
		public unsafe void WriteJSONString(Java.Lang.IAppendable p0)
		{
			// The ID is looked up on the first call and cached per instance. It is resolved
			// against class_ref, so it stays usable until Dispose.
			if (id_writeJSONString_Ljava_lang_Appendable_ == IntPtr.Zero)
				id_writeJSONString_Ljava_lang_Appendable_ = JNIEnv.GetMethodID(class_ref, "writeJSONString", "(Ljava/lang/Appendable;)V");
			JValue* __args = stackalloc JValue[1];
			// A null Appendable is sent to Java as a null reference.
			__args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			JNIEnv.CallVoidMethod(Handle, id_writeJSONString_Ljava_lang_Appendable_, __args);
		}

		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/alibaba/fastjson/JSONStreamAware", typeof(IJSONStreamAwareInvoker));
	}
}
