/*
 * Exposes a Java property pre-filter to .NET. It is built from an optional class and a list of
 * property names. It exposes the class, the include and exclude name sets and a maximum level, and
 * its Apply answers whether a named property of a source object passes for a given serializer.
 * Each managed member calls its Java counterpart through the shared _members table. getClazz,
 * getExcludes, getIncludes, getMaxLevel, setMaxLevel and apply each also have a lazily built
 * delegate and an n_ method, so Java can reach managed overrides in a subclass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/SimplePropertyPreFilter", DoNotGenerateAcw=true)]
	public class SimplePropertyPreFilter : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter {
		/// <summary>
		/// Lookup table for this Java class. Every method key in this class, such as
		/// "apply.(...)Z", is resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/SimplePropertyPreFilter", typeof (SimplePropertyPreFilter));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected SimplePropertyPreFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for getClazz, built on first request by the handler named on the Clazz
		/// getter.
		/// </summary>
		static Delegate? cb_getClazz;
#pragma warning disable 0169
		static Delegate GetGetClazzHandler ()
		{
			if (cb_getClazz == null)
				cb_getClazz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClazz);
			return cb_getClazz;
		}

		static IntPtr n_GetClazz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property may be overridden. Its Class result goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Clazz);
		}
#pragma warning restore 0169

		static Delegate? cb_getExcludes;
#pragma warning disable 0169
		static Delegate GetGetExcludesHandler ()
		{
			if (cb_getExcludes == null)
				cb_getExcludes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExcludes);
			return cb_getExcludes;
		}

		static IntPtr n_GetExcludes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts whatever collection the managed Excludes returns into a Java Set local
			// reference for the Java caller.
			return JavaSet<string>.ToLocalJniHandle (__this.Excludes);
		}
#pragma warning restore 0169

		static Delegate? cb_getIncludes;
#pragma warning disable 0169
		static Delegate GetGetIncludesHandler ()
		{
			if (cb_getIncludes == null)
				cb_getIncludes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncludes);
			return cb_getIncludes;
		}

		static IntPtr n_GetIncludes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for Excludes, applied to the include set.
			return JavaSet<string>.ToLocalJniHandle (__this.Includes);
		}
#pragma warning restore 0169

		static Delegate? cb_getMaxLevel;
#pragma warning disable 0169
		static Delegate GetGetMaxLevelHandler ()
		{
			if (cb_getMaxLevel == null)
				cb_getMaxLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxLevel);
			return cb_getMaxLevel;
		}

		static int n_GetMaxLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive int crosses JNI by value, so no reference handling is needed.
			return __this.MaxLevel;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaxLevel_I;
#pragma warning disable 0169
		static Delegate GetSetMaxLevel_IHandler ()
		{
			if (cb_setMaxLevel_I == null)
				cb_setMaxLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxLevel_I);
			return cb_setMaxLevel_I;
		}

		static void n_SetMaxLevel_I (IntPtr jnienv, IntPtr native__this, int maxLevel)
		{
			global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's setMaxLevel through the managed setter, so a managed override of
			// MaxLevel sees values set from Java.
			__this.MaxLevel = maxLevel;
		}
#pragma warning restore 0169

		static Delegate? cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_);
			return cb_apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_;
		}

		static bool n_Apply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native_source, IntPtr native_name)
		{
			global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SimplePropertyPreFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves every incoming reference with the Java caller, which still owns
			// it after this method returns.
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer? serializer = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (native_serializer, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; the Java reference itself is not released
			// here.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// The bool from the managed Apply goes back to Java as the jboolean result of apply.
			bool __ret = __this.Apply (serializer, source, name);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/constructor[@name='SimplePropertyPreFilter' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String...']]"
		[Register (".ctor", "(Ljava/lang/Class;[Ljava/lang/String;)V", "")]
		unsafe public SimplePropertyPreFilter (global::Java.Lang.Class? clazz, params string?[]? properties) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is only
			// being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java String[] local reference from the property names.
			IntPtr native_properties = JNIEnv.NewArray (properties);
			try {
				const string __id = "(Ljava/lang/Class;[Ljava/lang/String;)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_properties);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance, so calls made during Java
				// construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// With a null array there is nothing to copy or release. Otherwise changes the
				// Java constructor made are copied back into the caller's array, and the local
				// reference is then deleted.
				if (properties != null) {
					JNIEnv.CopyArray (native_properties, properties);
					JNIEnv.DeleteLocalRef (native_properties);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/constructor[@name='SimplePropertyPreFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register (".ctor", "([Ljava/lang/String;)V", "")]
		unsafe public SimplePropertyPreFilter (params string?[]? properties) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the two-argument constructor, without the class argument.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_properties = JNIEnv.NewArray (properties);
			try {
				const string __id = "([Ljava/lang/String;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_properties);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (properties != null) {
					JNIEnv.CopyArray (native_properties, properties);
					JNIEnv.DeleteLocalRef (native_properties);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/method[@name='getClazz' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Class? Clazz {
			// The handler name here lets Java's getClazz reach a managed override of this getter.
			[Register ("getClazz", "()Ljava/lang/Class;", "GetGetClazzHandler")]
			get {
				const string __id = "getClazz.()Ljava/lang/Class;";
				// getClazz takes no arguments, so null is passed as the argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Class reference is wrapped, and the wrapper takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/method[@name='getExcludes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Excludes {
			[Register ("getExcludes", "()Ljava/util/Set;", "GetGetExcludesHandler")]
			get {
				const string __id = "getExcludes.()Ljava/util/Set;";
				// Each read makes a new JNI call and wraps the Java Set returned at that moment.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::System.String>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/method[@name='getIncludes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Includes {
			[Register ("getIncludes", "()Ljava/util/Set;", "GetGetIncludesHandler")]
			get {
				const string __id = "getIncludes.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same as Excludes, for the include set.
				return global::Android.Runtime.JavaSet<global::System.String>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/method[@name='getMaxLevel' and count(parameter)=0]"
		public virtual unsafe int MaxLevel {
			[Register ("getMaxLevel", "()I", "GetGetMaxLevelHandler")]
			get {
				const string __id = "getMaxLevel.()I";
				// The Java int comes back by value, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// The setter has its own Register entry, so Java's setMaxLevel reaches a managed
			// override of the setter separately from the getter.
			[Register ("setMaxLevel", "(I)V", "GetSetMaxLevel_IHandler")]
			set {
				const string __id = "setMaxLevel.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				// The value goes to Java unchanged as an int.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SimplePropertyPreFilter']/method[@name='apply' and count(parameter)=3 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String']]"
		[Register ("apply", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/String;)Z", "GetApply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_Handler")]
		unsafe public virtual bool Apply (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer? serializer, global::Java.Lang.Object? source, string? name)
		{
			const string __id = "apply.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/String;)Z";
			// The name is copied into a new Java String local reference, which is deleted in
			// finally once apply has returned or thrown.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
				__args [1] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [2] = new JniArgumentValue (native_name);
				// For this exact type the call is virtual. For a managed subclass it is
				// non-virtual to this class's Java apply, so an override calling base does not
				// loop. The jboolean result becomes a .NET bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
