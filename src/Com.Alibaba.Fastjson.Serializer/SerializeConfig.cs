/*
 * Wraps the Java SerializeConfig class, a configuration object that can be created from managed
 * code, fetched as a shared instance through GlobalInstance, and queried or extended with
 * serializers keyed by Java type. Each public member forwards over JNI using a
 * name-plus-descriptor key in _members. The virtual members are also registered with callback
 * handlers. When a managed subclass overrides TypeKey, Get, Put or RegisterIfNotExists, calls made
 * from Java land in the n_ methods, which wrap the raw handles and dispatch to the managed
 * override. Values those callbacks pass back to Java are converted into new local references for
 * the Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer
{
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/SerializeConfig", DoNotGenerateAcw=true)]
	public class SerializeConfig : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for the Java class and its resolved members; every __id below is a
		/// key into it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/SerializeConfig", typeof (SerializeConfig));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class here is the declared Java class, fixed for all instances, rather
		/// than each object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, and by subclasses; it does not
		/// create a Java object itself.
		/// </summary>
		protected SerializeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SerializeConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java object is already attached to this wrapper, nothing more is created and
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a Java object of its matching class
			// rather than a plain SerializeConfig; the handle is attached between starting and
			// finishing creation.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getTypeKey;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached; this delegate is what Java reaches for getTypeKey when a managed
		/// subclass overrides TypeKey.
		/// </summary>
		static Delegate GetGetTypeKeyHandler ()
		{
			if (cb_getTypeKey == null)
				cb_getTypeKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeKey);
			return cb_getTypeKey;
		}

		static IntPtr n_GetTypeKey (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking the reference, reads the possibly
			// overridden TypeKey, and returns it as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TypeKey);
		}
#pragma warning restore 0169

		static Delegate cb_setTypeKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTypeKey_Ljava_lang_String_Handler ()
		{
			if (cb_setTypeKey_Ljava_lang_String_ == null)
				cb_setTypeKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypeKey_Ljava_lang_String_);
			return cb_setTypeKey_Ljava_lang_String_;
		}

		static void n_SetTypeKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeKey)
		{
			global::Com.Alibaba.Fastjson.Serializer.SerializeConfig __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before assigning it, leaving the
			// reference owned by the Java caller.
			var typeKey = JNIEnv.GetString (native_typeKey, JniHandleOwnership.DoNotTransfer);
			__this.TypeKey = typeKey;
		}
#pragma warning restore 0169

		public virtual unsafe string TypeKey {
			[global::Android.Runtime.Register ("getTypeKey", "()Ljava/lang/String;", "GetGetTypeKeyHandler")]
			get {
				const string __id = "getTypeKey.()Ljava/lang/String;";
				
				// GetString releases the returned string's local reference after copying it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTypeKey", "(Ljava/lang/String;)V", "GetSetTypeKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTypeKey.(Ljava/lang/String;)V";
				// A local Java string is made for the argument, and finally deletes it even if the
				// Java setter throws.
				IntPtr native_typeKey = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_typeKey);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_typeKey);
				}
			}
		}

		public static unsafe SerializeConfig GlobalInstance {
			[global::Android.Runtime.Register ("getGlobalInstance", "()Lcom/alibaba/fastjson/serializer/SerializeConfig;", "GetGetGlobalInstanceHandler")]
			get {
				const string __id = "getGlobalInstance.()Lcom/alibaba/fastjson/serializer/SerializeConfig;";
			
				// A static call with no arguments; the wrapper takes over the local reference and
				// gives back whatever object the Java method returns on each call.
				return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_get_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		static IntPtr n_Get_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.Serializer.SerializeConfig __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed serializer into a local reference for the Java
			// caller, and a null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (clazz));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Lcom/alibaba/fastjson/serializer/ObjectSerializer;", "GetGet_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer Get (global::Java.Lang.Class clazz)
		{
			// The descriptor takes a Class and returns an ObjectSerializer, so the result is
			// wrapped as IObjectSerializer.
			const string __id = "get.(Ljava/lang/Class;)Lcom/alibaba/fastjson/serializer/ObjectSerializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			
			return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.IObjectSerializer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("propertyNamingStrategy")]
		public global::Com.Alibaba.Fastjson.PropertyNamingStrategy PropertyNamingStrategy {
			get {
				const string __id = "propertyNamingStrategy.Lcom/alibaba/fastjson/PropertyNamingStrategy;";
				
				// Reads the Java instance field directly, without going through a getter method.
				return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.PropertyNamingStrategy> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "propertyNamingStrategy.Lcom/alibaba/fastjson/PropertyNamingStrategy;";
				// Setting the field needs a reference for value; the local one made here is
				// deleted in finally once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_put_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_Handler ()
		{
			if (cb_put_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_ == null)
				cb_put_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Put_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_);
			return cb_put_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_;
		}

		static bool n_Put_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Alibaba.Fastjson.Serializer.SerializeConfig __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType key = global::Java.Lang.Object.GetObject<Java.Lang.Reflect.IType> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer value = global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.IObjectSerializer> (native_value, JniHandleOwnership.DoNotTransfer);
			// Forwards to the possibly overridden Put and returns its boolean straight to Java.
			bool __ret = __this.Put (key, value);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("put", "(Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/serializer/ObjectSerializer;)Z", "GetPut_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_serializer_ObjectSerializer_Handler")]
		public virtual unsafe bool Put (global::Java.Lang.Reflect.IType key, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer value)
		{
			const string __id = "put.(Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/serializer/ObjectSerializer;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// A null key or value is passed to Java as a null reference, and the boolean comes
			// back unconverted.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_registerIfNotExists_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetRegisterIfNotExists_Ljava_lang_Class_Handler ()
		{
			if (cb_registerIfNotExists_Ljava_lang_Class_ == null)
				cb_registerIfNotExists_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterIfNotExists_Ljava_lang_Class_);
			return cb_registerIfNotExists_Ljava_lang_Class_;
		}

		static IntPtr n_RegisterIfNotExists_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.Serializer.SerializeConfig __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterIfNotExists (clazz));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("registerIfNotExists", "(Ljava/lang/Class;)Lcom/alibaba/fastjson/serializer/ObjectSerializer;", "GetRegisterIfNotExists_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer RegisterIfNotExists (global::Java.Lang.Class clazz)
		{
			const string __id = "registerIfNotExists.(Ljava/lang/Class;)Lcom/alibaba/fastjson/serializer/ObjectSerializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			
			return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.IObjectSerializer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_registerIfNotExists_Ljava_lang_Class_IZZZZ;
#pragma warning disable 0169
		static Delegate GetRegisterIfNotExists_Ljava_lang_Class_IZZZZHandler ()
		{
			if (cb_registerIfNotExists_Ljava_lang_Class_IZZZZ == null)
				cb_registerIfNotExists_Ljava_lang_Class_IZZZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, bool, bool, bool, IntPtr>) n_RegisterIfNotExists_Ljava_lang_Class_IZZZZ);
			return cb_registerIfNotExists_Ljava_lang_Class_IZZZZ;
		}

		/// <summary>
		/// After the JNI environment and the target, the parameters mirror the descriptor: the
		/// class handle, one int and four bools.
		/// </summary>
		static IntPtr n_RegisterIfNotExists_Ljava_lang_Class_IZZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, int classModifers, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport)
		{
			global::Com.Alibaba.Fastjson.Serializer.SerializeConfig __this = global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.SerializeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterIfNotExists (clazz, classModifers, fieldOnly, jsonTypeSupport, jsonFieldSupport, fieldGenericSupport));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("registerIfNotExists", "(Ljava/lang/Class;IZZZZ)Lcom/alibaba/fastjson/serializer/ObjectSerializer;", "GetRegisterIfNotExists_Ljava_lang_Class_IZZZZHandler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer RegisterIfNotExists (global::Java.Lang.Class clazz, int classModifers, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport)
		{
			// The descriptor (Ljava/lang/Class;IZZZZ) means a Class, an int and four booleans, in
			// that order, returning an ObjectSerializer; the six slots below follow that order.
			const string __id = "registerIfNotExists.(Ljava/lang/Class;IZZZZ)Lcom/alibaba/fastjson/serializer/ObjectSerializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The int and booleans are passed by value, so there is no reference to create or
			// release for them.
			__args [1] = new JniArgumentValue (classModifers);
			__args [2] = new JniArgumentValue (fieldOnly);
			__args [3] = new JniArgumentValue (jsonTypeSupport);
			__args [4] = new JniArgumentValue (jsonFieldSupport);
			__args [5] = new JniArgumentValue (fieldGenericSupport);
			return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.IObjectSerializer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
