/*
 * Wraps a Java Activity subclass that also implements Android's TextWatcher. Managed code can call
 * its onCreate and three text-change methods, and Java can dispatch those calls into managed
 * overrides. Each callback has a cached delegate whose getter is named in the Register attribute.
 * That delegate's static n_ method resolves the managed activity and its arguments from borrowed
 * JNI handles and invokes the virtual method, which in turn calls the Java implementation through
 * InvokeVirtualVoidMethod. The static OnCountryCodeCallback property reads and writes a static
 * Java field that holds the callback interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix {

	[Register ("com/widget/dorvelix/DorveLixActivity", DoNotGenerateAcw = true)]
	public class DorveLixActivity : Android.App.Activity, Android.Text.ITextWatcher {

		/// <summary>
		/// Each Java callback gets one lazily created delegate, shared by all instances of the
		/// class.
		/// </summary>
		static Delegate cb_afterTextChanged_Landroid_text_Editable_;
		static Delegate cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		static Delegate cb_onCreate_Landroid_os_Bundle_;
		static Delegate cb_onTextChanged_Ljava_lang_CharSequence_III;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/DorveLixActivity", typeof (DorveLixActivity));

		[Register ("onCountryCodeCallback")]
		public static Com.Widget.Dorvelix.Contact.IOnCountryCodeCallback OnCountryCodeCallback {
			get {
				// Reading the field yields a new local reference, and TransferLocalRef hands its
				// ownership to GetObject.
				var reference = _members.StaticFields.GetObjectValue ("onCountryCodeCallback.Lcom/widget/dorvelix/contact/OnCountryCodeCallback;");
				return Java.Lang.Object.GetObject<Com.Widget.Dorvelix.Contact.IOnCountryCodeCallback> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local handle made for the store is deleted in finally, whether or not
				// SetValue throws.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("onCountryCodeCallback.Lcom/widget/dorvelix/contact/OnCountryCodeCallback;", new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DorveLixActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DorveLixActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means the Java peer already exists, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			// Created on the first request and returned unchanged on every later one.
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Entry point for Java's afterTextChanged. It resolves the managed activity and the
		/// Editable from handles the call only borrows, then dispatches to the virtual method so
		/// that a managed override runs.
		/// </summary>
		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			var activity = Java.Lang.Object.GetObject<DorveLixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var editable = Java.Lang.Object.GetObject<Android.Text.IEditable> (native_s, JniHandleOwnership.DoNotTransfer);
			activity.AfterTextChanged (editable);
		}

		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe void AfterTextChanged (Android.Text.IEditable s)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null Editable goes to Java as a zero handle; otherwise the argument is cast to
			// Java.Lang.Object to reach its handle.
			args [0] = new JniArgumentValue (s == null ? IntPtr.Zero : ((Java.Lang.Object) s).Handle);
			// Calls the Java afterTextChanged for this peer with the one-element argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("afterTextChanged.(Landroid/text/Editable;)V", this, args);
		}

		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int count, int after)
		{
			var activity = Java.Lang.Object.GetObject<DorveLixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			activity.BeforeTextChanged (text, start, count, after);
		}

		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (Java.Lang.ICharSequence s, int start, int count, int after)
		{
			// CharSequence.ToLocalJniHandle gives a local reference for the text, which is freed
			// in finally after the Java call.
			IntPtr nativeText = CharSequence.ToLocalJniHandle (s);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeText);
				args [1] = new JniArgumentValue (start);
				args [2] = new JniArgumentValue (count);
				args [3] = new JniArgumentValue (after);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("beforeTextChanged.(Ljava/lang/CharSequence;III)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// String convenience overload. It wraps s in a temporary Java.Lang.String, forwards to the
		/// ICharSequence version and then disposes the wrapper; a null s is passed through as null.
		/// </summary>
		public void BeforeTextChanged (string s, int start, int count, int after)
		{
			var text = s == null ? null : new Java.Lang.String (s);
			BeforeTextChanged (text, start, count, after);
			text?.Dispose ();
		}

		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			var activity = Java.Lang.Object.GetObject<DorveLixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero savedInstanceState handle becomes a null Bundle, which the managed OnCreate
			// receives as is.
			var bundle = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			activity.OnCreate (bundle);
		}

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null bundle is sent to Java as a zero handle.
			args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, args);
		}

		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// The ints arrive here as start, before, count, unlike beforeTextChanged's start, count,
		/// after; they are forwarded in the order received.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int count)
		{
			var activity = Java.Lang.Object.GetObject<DorveLixActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			activity.OnTextChanged (text, start, before, count);
		}

		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (Java.Lang.ICharSequence s, int start, int before, int count)
		{
			IntPtr nativeText = CharSequence.ToLocalJniHandle (s);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeText);
				args [1] = new JniArgumentValue (start);
				args [2] = new JniArgumentValue (before);
				args [3] = new JniArgumentValue (count);
				// The argument block mirrors the Java signature: text first, then start, before
				// and count.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTextChanged.(Ljava/lang/CharSequence;III)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// Uses the same temporary-wrapper pattern as the string overload of BeforeTextChanged.
		/// </summary>
		public void OnTextChanged (string s, int start, int before, int count)
		{
			var text = s == null ? null : new Java.Lang.String (s);
			OnTextChanged (text, start, before, count);
			text?.Dispose ();
		}
	}
}
