/*
 * Wraps a Java object that implements the JSONAware interface so managed code can call its
 * toJSONString through JNI. The constructor first checks that the handle really is such an
 * instance. It then keeps a global reference to the object's runtime class, which is used both for
 * method-ID lookup and as ThresholdClass; Dispose releases that reference. n_ToJSONString, reached
 * through the cached delegate, serves the opposite direction: Java calls in, and the managed
 * implementation's string goes back as a new Java string.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Alibaba.Fastjson
{
	[Register("com/alibaba/fastjson/JSONAware", DoNotGenerateAcw = true)]
	internal class IJSONAwareInvoker : Java.Lang.Object, IJSONAware
	{
		IntPtr class_ref;

		public static IJSONAware GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IJSONAware>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a handle of the wrong type
			// throws InvalidCastException before the base constructor ever receives it.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.alibaba.fastjson.JSONAware"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			// Zeroing after deletion means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IJSONAwareInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// A local reference stops being valid once the native frame returns, so the class is
			// promoted to a global reference and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			this.class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static Delegate cb_toJSONString;
		static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => _members.ManagedPeerType;

		static Delegate GetToJSONStringHandler()
		{
			// The delegate is built once and cached in a static field, so every later request gets
			// the same instance.
			if (cb_toJSONString == null)
				cb_toJSONString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToJSONString);
			return cb_toJSONString;
		}

		static IntPtr n_ToJSONString(IntPtr jnienv, IntPtr native__this)
		{
			IJSONAware __this = GetObject<IJSONAware>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ToJSONString());
		}

		IntPtr id_toJSONString;
		public unsafe string ToJSONString()
		{
			// The method ID is looked up on first call and cached per instance.
			if (id_toJSONString == IntPtr.Zero)
				id_toJSONString = JNIEnv.GetMethodID(class_ref, "toJSONString", "()Ljava/lang/String;");
			// TransferLocalRef hands the returned local reference to GetString, which releases it
			// after converting.
			return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toJSONString), JniHandleOwnership.TransferLocalRef);
		}

		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/alibaba/fastjson/JSONAware", typeof(IJSONAwareInvoker));
	}
}
