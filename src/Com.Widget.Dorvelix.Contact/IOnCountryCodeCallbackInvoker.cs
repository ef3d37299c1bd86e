/*
 * Lets managed code call a Java object implementing the OnCountryCodeCallback interface, and lets
 * Java calls reach a managed implementation. The constructor checks the handle's class and keeps a
 * global reference to the object's class, which Dispose releases. OnSelectCountryCallback resolves
 * the Java method ID on that class once and caches it per instance. In the other direction, the
 * cached delegate routes a native call through
 * n_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_, which converts both Java strings
 * and forwards them to the managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact {

	[Register ("com/widget/dorvelix/contact/OnCountryCodeCallback", DoNotGenerateAcw = true)]
	internal class IOnCountryCodeCallbackInvoker : Java.Lang.Object, IOnCountryCodeCallback {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/widget/dorvelix/contact/OnCountryCodeCallback", typeof (IOnCountryCodeCallbackInvoker));

		IntPtr class_ref;
		/// <summary>
		/// Built lazily on first request and then reused, so all instances share one delegate.
		/// </summary>
		static Delegate cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnCountryCodeCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnCountryCodeCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Turns a handle whose object is not an instance of the Java interface into an
			// InvalidCastException before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.widget.dorvelix.contact.OnCountryCodeCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global reference taken in the constructor; zeroing the field keeps a
			// second Dispose from deleting it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnCountryCodeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local is then freed.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate GetOnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_);
			return cb_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The Java this and both strings are only borrowed by this call, hence DoNotTransfer
			// throughout.
			var callback = Java.Lang.Object.GetObject<IOnCountryCodeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			callback.OnSelectCountryCallback (p0, p1);
		}

		public unsafe void OnSelectCountryCallback (string p0, string p1)
		{
			// The method ID is looked up on this instance's class on the first call and reused
			// afterwards.
			if (id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnSelectCountryCallback", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java local reference, deleted after the call
			// returns.
			IntPtr nativeP0 = JNIEnv.NewString (p0);
			IntPtr nativeP1 = JNIEnv.NewString (p1);
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (nativeP0);
			args [1] = new JValue (nativeP1);
			JNIEnv.CallVoidMethod (Handle, id_OnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (nativeP0);
			JNIEnv.DeleteLocalRef (nativeP1);
		}
	}
}
