/*
 * Bridges the Java ContactItemInterface in both directions for its three string getters. Managed
 * callers use ItemForIndex, Key and Number. Each of these resolves its method ID once against the
 * object's runtime class, calls the method, and converts the Java string it returns. Java callers
 * reach a managed implementation through the n_ callbacks, which wrap the this handle, read the
 * matching property and return a new Java string. The country picker sorts countries by
 * getItemForIndex and reports getKey and getNumber for the country that was tapped.
 */
using System;
using Android.Runtime;

namespace Com.Widget.Dorvelix.Contact {
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/ContactItemInterface", DoNotGenerateAcw=true)]
	internal class IContactItemInterfaceInvoker : global::Java.Lang.Object, global::Com.Widget.Dorvelix.Contact.IContactItemInterface {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/widget/dorvelix/contact/ContactItemInterface", typeof (IContactItemInterfaceInvoker));

		/// <summary>
		/// Global reference to the object's runtime class, used for method lookups until Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		public static new IContactItemInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContactItemInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a ContactItemInterface throws
		/// InvalidCastException, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.widget.dorvelix.contact.ContactItemInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only once; the zero reset keeps a repeated
			// Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContactItemInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global reference,
			// which outlives the current JNI frame, and the local reference is then deleted.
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

		static Delegate cb_getItemForIndex;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and cached in the static field, so every
		/// later request returns the same one.
		/// </summary>
		static Delegate GetGetItemForIndexHandler ()
		{
			if (cb_getItemForIndex == null)
				cb_getItemForIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemForIndex);
			return cb_getItemForIndex;
		}

		static IntPtr n_GetItemForIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.IContactItemInterface __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that local reference is
			// returned to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.ItemForIndex);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getItemForIndex;
		public unsafe string ItemForIndex {
			get {
				// The method ID is looked up on the first read and cached per instance for later
				// reads.
				if (id_getItemForIndex == IntPtr.Zero)
					id_getItemForIndex = JNIEnv.GetMethodID (class_ref, "getItemForIndex", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over and free the returned local reference
				// once the string has been copied.
				var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getItemForIndex), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as for getItemForIndex, but for the getKey callback.
		/// </summary>
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.IContactItemInterface __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The this handle is borrowed (DoNotTransfer), and the key is returned as a new Java
			// string.
			IntPtr __ret = JNIEnv.NewString (__this.Key);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		public unsafe string Key {
			get {
				// The ID is resolved against the runtime class on the first read; an instance that
				// is missing getKey fails here.
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		static Delegate cb_getNumber;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that Java uses to reach a managed getNumber.
		/// </summary>
		static Delegate GetGetNumberHandler ()
		{
			if (cb_getNumber == null)
				cb_getNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNumber);
			return cb_getNumber;
		}

		static IntPtr n_GetNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.IContactItemInterface __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Number on the managed peer and returns it as a new local Java string.
			IntPtr __ret = JNIEnv.NewString (__this.Number);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getNumber;
		public unsafe string Number {
			get {
				// The cached method ID is resolved once per instance; each read then makes one JNI
				// call and frees the returned reference during conversion.
				if (id_getNumber == IntPtr.Zero)
					id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()Ljava/lang/String;");
				var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNumber), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

	}
}
