/*
 * Wraps a Java bean with five string properties, Abbr, Chinese, Code, English and Spell, so
 * managed code can create it with the no-argument constructor and read or write each property
 * through JNI. Each getter calls the Java getter and converts the returned java.lang.String into a
 * managed string. Each setter builds a new Java string, passes it, and deletes that local
 * reference in a finally block. The n_ callbacks run the other way: Java reaches them through
 * delegates cached in the cb_ fields, and they forward to the virtual properties so a managed
 * subclass can override them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/CountryBean", DoNotGenerateAcw=true)]
	public class CountryBean : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the CountryBean Java class, read from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class lookups at this class's table, so every __id string below resolves
		/// against CountryBean.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and managed type, both taken
		/// from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CountryBean handle instead of constructing a new Java object.
		/// </summary>
		protected CountryBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared table keyed by the Java class name; the constructor and all ten accessors resolve
		/// their __id strings through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/contact/CountryBean", typeof (CountryBean));

		/// <summary>
		/// Binds the Java no-argument constructor; ()V means no arguments and a void result.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CountryBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this wrapper is being
			// attached to it, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// With no arguments there is nothing to pass, so null stands in for the argument array
			// in both creation calls.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper must be bound before FinishCreateInstance runs; TransferLocalRef hands
			// the creation reference over to it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One delegate field per Java getter or setter, ten in all, each filled on first request
		/// by its Get...Handler.
		/// </summary>
		static Delegate cb_getAbbr;
		static Delegate cb_setAbbr_Ljava_lang_String_;
		static Delegate cb_getChinese;
		static Delegate cb_setChinese_Ljava_lang_String_;
		static Delegate cb_getCode;
		static Delegate cb_setCode_Ljava_lang_String_;
		static Delegate cb_getEnglish;
		static Delegate cb_setEnglish_Ljava_lang_String_;
		static Delegate cb_getSpell;
		static Delegate cb_setSpell_Ljava_lang_String_;

		/// <summary>
		/// Referenced by the Register attribute on the Abbr getter; after the first call the cached
		/// delegate is returned.
		/// </summary>
		static Delegate GetGetAbbrHandler ()
		{
			if (cb_getAbbr == null)
				cb_getAbbr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAbbr);
			return cb_getAbbr;
		}

		/// <summary>
		/// Java's getAbbr reaches here. The managed string is turned into a new Java string whose
		/// local reference becomes the return value.
		/// </summary>
		static IntPtr n_GetAbbr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Abbr);
		}

		static Delegate GetSetAbbr_Ljava_lang_String_Handler ()
		{
			if (cb_setAbbr_Ljava_lang_String_ == null)
				cb_setAbbr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAbbr_Ljava_lang_String_);
			return cb_setAbbr_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java this-pointer and argument without taking ownership, converts the
		/// java.lang.String to a managed string, and assigns it through the virtual property.
		/// </summary>
		static void n_SetAbbr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_abbr)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference owned by the Java caller, so it is not
			// deleted here.
			string? abbr = JNIEnv.GetString (native_abbr, JniHandleOwnership.DoNotTransfer);
			__this.Abbr = abbr;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getAbbr' and count(parameter)=0]"
		public virtual unsafe string? Abbr {
			// The getter's signature takes no arguments and returns java.lang.String.
			[Register ("getAbbr", "()Ljava/lang/String;", "GetGetAbbrHandler")]
			get {
				const string __id = "getAbbr.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes over the returned local reference (TransferLocalRef) and yields
				// a managed copy of the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAbbr", "(Ljava/lang/String;)V", "GetSetAbbr_Ljava_lang_String_Handler")]
			set {
				// NewString makes a local Java reference for the value; a null value becomes a
				// null Java reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setAbbr.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference does not remove the value Java received; it
					// only releases this call's handle, and it runs even if the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the Chinese getter; it follows the same build-once, cache-and-return pattern
		/// as the Abbr handler.
		/// </summary>
		static Delegate GetGetChineseHandler ()
		{
			if (cb_getChinese == null)
				cb_getChinese = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChinese);
			return cb_getChinese;
		}

		/// <summary>
		/// Callback for getChinese: it returns the virtual Chinese property to Java as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetChinese (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Chinese);
		}

		static Delegate GetSetChinese_Ljava_lang_String_Handler ()
		{
			if (cb_setChinese_Ljava_lang_String_ == null)
				cb_setChinese_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChinese_Ljava_lang_String_);
			return cb_setChinese_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setChinese: it copies the incoming Java string and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetChinese_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chinese)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? chinese = JNIEnv.GetString (native_chinese, JniHandleOwnership.DoNotTransfer);
			__this.Chinese = chinese;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getChinese' and count(parameter)=0]"
		public virtual unsafe string? Chinese {
			[Register ("getChinese", "()Ljava/lang/String;", "GetGetChineseHandler")]
			get {
				const string __id = "getChinese.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null comes back as a null managed string, which the string? type allows.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChinese", "(Ljava/lang/String;)V", "GetSetChinese_Ljava_lang_String_Handler")]
			set {
				// Example: setting Chinese creates one local reference here, passes it in
				// __args[0], then deletes it in the finally block, leaving no net local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setChinese.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the Code getter, cached in cb_getCode.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Callback for getCode: the virtual Code property is what Java receives, so a subclass
		/// override takes effect.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Code);
		}

		static Delegate GetSetCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCode_Ljava_lang_String_ == null)
				cb_setCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCode_Ljava_lang_String_);
			return cb_setCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setCode: the Java string is wrapped and converted without ownership before
		/// assignment.
		/// </summary>
		static void n_SetCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			__this.Code = code;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getCode' and count(parameter)=0]"
		public virtual unsafe string? Code {
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as the other getters: the Java string's reference is handed to
				// GetString, which releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCode", "(Ljava/lang/String;)V", "GetSetCode_Ljava_lang_String_Handler")]
			set {
				// As with every setter in this class, the Java string built here lives only until
				// the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setCode.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the English getter, cached in cb_getEnglish.
		/// </summary>
		static Delegate GetGetEnglishHandler ()
		{
			if (cb_getEnglish == null)
				cb_getEnglish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnglish);
			return cb_getEnglish;
		}

		/// <summary>
		/// Callback for getEnglish, forwarding to the virtual English property.
		/// </summary>
		static IntPtr n_GetEnglish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.English);
		}

		static Delegate GetSetEnglish_Ljava_lang_String_Handler ()
		{
			if (cb_setEnglish_Ljava_lang_String_ == null)
				cb_setEnglish_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnglish_Ljava_lang_String_);
			return cb_setEnglish_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setEnglish; it assigns the converted string through the virtual property.
		/// </summary>
		static void n_SetEnglish_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_english)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? english = JNIEnv.GetString (native_english, JniHandleOwnership.DoNotTransfer);
			__this.English = english;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getEnglish' and count(parameter)=0]"
		public virtual unsafe string? English {
			[Register ("getEnglish", "()Ljava/lang/String;", "GetGetEnglishHandler")]
			get {
				const string __id = "getEnglish.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnglish", "(Ljava/lang/String;)V", "GetSetEnglish_Ljava_lang_String_Handler")]
			set {
				// The local reference for English is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setEnglish.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the Spell getter, cached in cb_getSpell.
		/// </summary>
		static Delegate GetGetSpellHandler ()
		{
			if (cb_getSpell == null)
				cb_getSpell = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpell);
			return cb_getSpell;
		}

		/// <summary>
		/// Callback for getSpell, converting the managed property value into a new Java string for
		/// the return.
		/// </summary>
		static IntPtr n_GetSpell (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Spell);
		}

		static Delegate GetSetSpell_Ljava_lang_String_Handler ()
		{
			if (cb_setSpell_Ljava_lang_String_ == null)
				cb_setSpell_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpell_Ljava_lang_String_);
			return cb_setSpell_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setSpell, the last of the five setters, which share the same wrap, convert
		/// and assign steps.
		/// </summary>
		static void n_SetSpell_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spell)
		{
			global::Com.Widget.Dorvelix.Contact.CountryBean __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.CountryBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? spell = JNIEnv.GetString (native_spell, JniHandleOwnership.DoNotTransfer);
			__this.Spell = spell;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='CountryBean']/method[@name='getSpell' and count(parameter)=0]"
		public virtual unsafe string? Spell {
			[Register ("getSpell", "()Ljava/lang/String;", "GetGetSpellHandler")]
			get {
				const string __id = "getSpell.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSpell", "(Ljava/lang/String;)V", "GetSetSpell_Ljava_lang_String_Handler")]
			set {
				// The Spell setter follows the same create, pass and delete order; skipping the
				// delete would leave one local reference per call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setSpell.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
