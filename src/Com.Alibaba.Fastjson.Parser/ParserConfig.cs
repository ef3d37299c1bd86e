/*
 * Wraps the Java class com/alibaba/fastjson/parser/ParserConfig for managed code over JNI. Each
 * property and method turns its arguments into JNI handles or a JniArgumentValue array, calls the
 * Java member through the shared _members table using a "name.signature" key, and wraps the
 * returned reference as a managed peer. Calls from Java go the other way: each virtual method has
 * a static Get...Handler that builds and caches a delegate to an n_ callback. That callback
 * unwraps the JNI arguments, calls the managed virtual method and turns its result back into a
 * local reference. The field properties read and write the Java fields directly, so all state
 * lives in the Java object and none is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/ParserConfig", DoNotGenerateAcw=true)]
	public class ParserConfig : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class object, taken from the peer type held by
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the shared member table, so its own field and
		/// method lookups resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object. The
		/// transfer value says whether this wrapper takes over the given handle or leaves it with
		/// the caller.
		/// </summary>
		protected ParserConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the JNI class name. Every field and method key string
		/// below is looked up through it, so that name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/parser/ParserConfig", typeof (ParserConfig));

		/// <summary>
		/// These cached callback delegates stay null until their Get...Handler first runs. Each is
		/// then created once and reused for every later registration request.
		/// </summary>
		static Delegate cb_checkAutoType_Ljava_lang_String_Ljava_lang_Class_I;
		static Delegate cb_containsKey_Ljava_lang_Class_;
		static Delegate cb_getDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_;
		static Delegate cb_getDeserializer_Ljava_lang_reflect_Type_;
		static Delegate cb_putDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_;
		static Delegate cb_registerIfNotExists_Ljava_lang_Class_;
		static Delegate cb_registerIfNotExists_Ljava_lang_Class_IZZZZ;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/field[@name='autoTypeSupport']"
		[Register ("autoTypeSupport")]
		public bool AutoTypeSupport {
			// Reads the Java boolean field live on every access; the ".Z" suffix is the JNI
			// signature for boolean.
			get {
				return _members.InstanceFields.GetBooleanValue ("autoTypeSupport.Z", this);
			}
			// Writes straight into the Java field, so Java code that reads autoTypeSupport sees
			// the new value at once.
			set {
				_members.InstanceFields.SetValue ("autoTypeSupport.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/field[@name='defaultClassLoader']"
		[Register ("defaultClassLoader")]
		public global::Java.Lang.ClassLoader DefaultClassLoader {
			// GetObjectValue returns a local reference that TransferLocalRef hands to the wrapper,
			// which then releases it. A null Java field gives a zero handle, and the getter
			// returns null.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (_members.InstanceFields.GetObjectValue ("defaultClassLoader.Ljava/lang/ClassLoader;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
			// Makes a temporary local reference for the value, or a zero handle for null. The
			// finally block deletes it whether or not SetValue throws, so repeated sets don't pile
			// up local references.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("defaultClassLoader.Ljava/lang/ClassLoader;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/field[@name='global']"
		[Register ("global")]
		public static global::Com.Alibaba.Fastjson.Parser.ParserConfig Global {
			// Reads the static Java field, so no instance is passed. Every ParserConfig wrapper
			// therefore sees the same value.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (_members.StaticFields.GetObjectValue ("global.Lcom/alibaba/fastjson/parser/ParserConfig;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
			// Same local-reference pattern as the instance setters, but aimed at the static field
			// shared by all instances.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.StaticFields.SetValue ("global.Lcom/alibaba/fastjson/parser/ParserConfig;", new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/field[@name='propertyNamingStrategy']"
		[Register ("propertyNamingStrategy")]
		public global::Com.Alibaba.Fastjson.PropertyNamingStrategy PropertyNamingStrategy {
			get {
				// Reads the naming-strategy object field and wraps the local reference it returns;
				// null when the Java field is null.
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.PropertyNamingStrategy> (_members.InstanceFields.GetObjectValue ("propertyNamingStrategy.Lcom/alibaba/fastjson/PropertyNamingStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
			// The temporary local reference lives only for the SetValue call and is always
			// released in finally.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("propertyNamingStrategy.Lcom/alibaba/fastjson/PropertyNamingStrategy;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/field[@name='symbolTable']"
		[Register ("symbolTable")]
		public global::Com.Alibaba.Fastjson.Parser.SymbolTable SymbolTable {
			get {
				// Returns a wrapper around whatever SymbolTable the Java field holds at the moment
				// of the call.
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.SymbolTable> (_members.InstanceFields.GetObjectValue ("symbolTable.Lcom/alibaba/fastjson/parser/SymbolTable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
			// Stores the given table, or null, in the Java field; only a temporary local reference
			// is created here.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("symbolTable.Lcom/alibaba/fastjson/parser/SymbolTable;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/constructor[@name='ParserConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParserConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this managed object is being built for a Java instance that
			// already exists. In that case, returning early avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets a Java instance of its own
			// registered type, not of the base class. SetHandle binds the new local reference to
			// this wrapper before FinishCreateInstance completes construction with the no-argument
			// "()V" constructor.
			var __c = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__c.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='getGlobalInstance' and count(parameter)=0]"
		public static unsafe global::Com.Alibaba.Fastjson.Parser.ParserConfig GlobalInstance {
			// Calls the static Java method getGlobalInstance on every read. The Global property
			// instead reads the static field directly, and neither one caches the result on the
			// managed side.
			[Register ("getGlobalInstance", "()Lcom/alibaba/fastjson/parser/ParserConfig;", "GetGetGlobalInstanceHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (_members.StaticMethods.InvokeObjectMethod ("getGlobalInstance.()Lcom/alibaba/fastjson/parser/ParserConfig;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java uses this to get the callback for checkAutoType when a managed subclass overrides
		/// CheckAutoType. It creates the delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetCheckAutoType_Ljava_lang_String_Ljava_lang_Class_IHandler ()
		{
			if (cb_checkAutoType_Ljava_lang_String_Ljava_lang_Class_I == null)
				cb_checkAutoType_Ljava_lang_String_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CheckAutoType_Ljava_lang_String_Ljava_lang_Class_I);
			return cb_checkAutoType_Ljava_lang_String_Ljava_lang_Class_I;
		}

		/// <summary>
		/// DoNotTransfer is used because the incoming references belong to the Java caller. The
		/// managed result is converted into a new local reference that is handed back to Java.
		/// </summary>
		static IntPtr n_CheckAutoType_Ljava_lang_String_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_typeName, IntPtr native_expectClass, int features)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string typeName = JNIEnv.GetString (native_typeName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class expectClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_expectClass, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckAutoType (typeName, expectClass, features));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='checkAutoType' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='int']]"
		[Register ("checkAutoType", "(Ljava/lang/String;Ljava/lang/Class;I)Ljava/lang/Class;", "GetCheckAutoType_Ljava_lang_String_Ljava_lang_Class_IHandler")]
		public virtual unsafe global::Java.Lang.Class CheckAutoType (string typeName, global::Java.Lang.Class expectClass, int features)
		{
			// Makes a Java string from typeName; the finally block deletes that local reference
			// after the call, even when the Java method throws.
			IntPtr native_typeName = JNIEnv.NewString (typeName);
			try {
				// The three arguments must match the signature order (String, Class, int). A null
				// expectClass is passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_typeName);
				__args [1] = new JniArgumentValue (expectClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) expectClass).Handle);
				__args [2] = new JniArgumentValue (features);
				// Dispatches virtually, so a Java-side override of checkAutoType runs. The Class
				// it returns comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkAutoType.(Ljava/lang/String;Ljava/lang/Class;I)Ljava/lang/Class;", this, __args);
				// A null Class from Java gives a zero handle, and the method returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_typeName);
			}
		}

		/// <summary>
		/// Supplies the cached callback that lets Java reach a managed override of ContainsKey.
		/// </summary>
		static Delegate GetContainsKey_Ljava_lang_Class_Handler ()
		{
			if (cb_containsKey_Ljava_lang_Class_ == null)
				cb_containsKey_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Ljava_lang_Class_);
			return cb_containsKey_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the Java arguments without taking ownership and returns the managed bool
		/// unchanged, since a boolean needs no reference conversion.
		/// </summary>
		static bool n_ContainsKey_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (clazz);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("containsKey", "(Ljava/lang/Class;)Z", "GetContainsKey_Ljava_lang_Class_Handler")]
		public virtual unsafe bool ContainsKey (global::Java.Lang.Class clazz)
		{
			// One argument; a null clazz becomes a zero handle instead of throwing on the managed
			// side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The Java boolean result is returned directly, so no reference cleanup is needed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsKey.(Ljava/lang/Class;)Z", this, __args);
		}

		/// <summary>
		/// Handler for the two-argument getDeserializer. It has its own cached delegate, separate
		/// from the one-argument overload's.
		/// </summary>
		static Delegate GetGetDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_getDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_ == null)
				cb_getDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_);
			return cb_getDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Unwraps both the Class and the Type argument, calls the managed override, and returns
		/// its deserializer as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_type)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeserializer (clazz, type));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='getDeserializer' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.reflect.Type']]"
		[Register ("getDeserializer", "(Ljava/lang/Class;Ljava/lang/reflect/Type;)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", "GetGetDeserializer_Ljava_lang_Class_Ljava_lang_reflect_Type_Handler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer GetDeserializer (global::Java.Lang.Class clazz, global::Java.Lang.Reflect.IType type)
		{
			// Argument order is Class first, then Type, matching the JNI signature in the key
			// string below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The Type interface is cast to Java.Lang.Object to reach its handle; null becomes a
			// zero handle.
			__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeserializer.(Ljava/lang/Class;Ljava/lang/reflect/Type;)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The one-argument overload has a distinct signature key and handler. Overriding one
		/// GetDeserializer overload in managed code therefore does not intercept Java calls to the
		/// other.
		/// </summary>
		static Delegate GetGetDeserializer_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_getDeserializer_Ljava_lang_reflect_Type_ == null)
				cb_getDeserializer_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeserializer_Ljava_lang_reflect_Type_);
			return cb_getDeserializer_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Converts only the Type argument and forwards it to the one-argument managed
		/// GetDeserializer.
		/// </summary>
		static IntPtr n_GetDeserializer_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeserializer (type));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='getDeserializer' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("getDeserializer", "(Ljava/lang/reflect/Type;)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", "GetGetDeserializer_Ljava_lang_reflect_Type_Handler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer GetDeserializer (global::Java.Lang.Reflect.IType type)
		{
			// A single Type argument; null is passed to Java as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// The returned ObjectDeserializer reference is wrapped as IObjectDeserializer, and a
			// null result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeserializer.(Ljava/lang/reflect/Type;)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='isPrimitive' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("isPrimitive", "(Ljava/lang/Class;)Z", "")]
		public static unsafe bool IsPrimitive (global::Java.Lang.Class clazz)
		{
			// A static method whose Register entry names no handler, so Java calls cannot be
			// routed to managed code and there is nothing to override. The call goes through
			// StaticMethods with no instance.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("isPrimitive.(Ljava/lang/Class;)Z", __args);
		}

		/// <summary>
		/// Supplies the cached callback that lets Java call a managed override of PutDeserializer.
		/// </summary>
		static Delegate GetPutDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_Handler () {
			if (cb_putDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_ == null)
				cb_putDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_);
			return cb_putDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_;
		}

		/// <summary>
		/// Wraps the type key and the deserializer without owning them, then calls the managed
		/// override; a void result means nothing goes back to Java.
		/// </summary>
		static void n_PutDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_deserializer)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer deserializer = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer> (native_deserializer, JniHandleOwnership.DoNotTransfer);
			__this.PutDeserializer (type, deserializer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='putDeserializer' and count(parameter)=2 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='com.alibaba.fastjson.parser.deserializer.ObjectDeserializer']]"
		[Register ("putDeserializer", "(Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;)V", "GetPutDeserializer_Ljava_lang_reflect_Type_Lcom_alibaba_fastjson_parser_deserializer_ObjectDeserializer_Handler")]
		public virtual unsafe void PutDeserializer (global::Java.Lang.Reflect.IType type, global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer deserializer)
		{
			// The type key comes first and the deserializer second, as the signature requires.
			// Either one may be null and then travels as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new JniArgumentValue (deserializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) deserializer).Handle);
			// A void Java call, so no returned reference needs wrapping or freeing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("putDeserializer.(Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;)V", this, __args);
		}

		/// <summary>
		/// Handler for the one-argument registerIfNotExists, kept apart from the six-argument
		/// overload's handler.
		/// </summary>
		static Delegate GetRegisterIfNotExists_Ljava_lang_Class_Handler ()
		{
			if (cb_registerIfNotExists_Ljava_lang_Class_ == null)
				cb_registerIfNotExists_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterIfNotExists_Ljava_lang_Class_);
			return cb_registerIfNotExists_Ljava_lang_Class_;
		}

		/// <summary>
		/// Forwards clazz to the managed override and turns the deserializer it returns into a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_RegisterIfNotExists_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RegisterIfNotExists (clazz));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='registerIfNotExists' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("registerIfNotExists", "(Ljava/lang/Class;)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", "GetRegisterIfNotExists_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer RegisterIfNotExists (global::Java.Lang.Class clazz)
		{
			// Only the class is passed; the Java method's result is wrapped as
			// IObjectDeserializer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("registerIfNotExists.(Ljava/lang/Class;)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate type lists the JNI env, the instance, the class handle, an int and four
		/// bools, in the same order as the (Ljava/lang/Class;IZZZZ) signature.
		/// </summary>
		static Delegate GetRegisterIfNotExists_Ljava_lang_Class_IZZZZHandler ()
		{
			if (cb_registerIfNotExists_Ljava_lang_Class_IZZZZ == null)
				cb_registerIfNotExists_Ljava_lang_Class_IZZZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, bool, bool, bool, IntPtr>) n_RegisterIfNotExists_Ljava_lang_Class_IZZZZ);
			return cb_registerIfNotExists_Ljava_lang_Class_IZZZZ;
		}

		/// <summary>
		/// The primitive int and bool values arrive by value and need no conversion; only the
		/// instance and the class are unwrapped.
		/// </summary>
		static IntPtr n_RegisterIfNotExists_Ljava_lang_Class_IZZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, int classModifiers, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport)
		{
			global::Com.Alibaba.Fastjson.Parser.ParserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RegisterIfNotExists (clazz, classModifiers, fieldOnly, jsonTypeSupport, jsonFieldSupport, fieldGenericSupport));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='ParserConfig']/method[@name='registerIfNotExists' and count(parameter)=6 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("registerIfNotExists", "(Ljava/lang/Class;IZZZZ)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", "GetRegisterIfNotExists_Ljava_lang_Class_IZZZZHandler")]
		public virtual unsafe global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer RegisterIfNotExists (global::Java.Lang.Class clazz, int classModifiers, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport)
		{
			// Six slots filled in signature order. Swapping any two of the four boolean flags
			// would still compile but would pass each value to the wrong Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// classModifiers goes to Java as a plain int, unchanged.
			__args [1] = new JniArgumentValue (classModifiers);
			__args [2] = new JniArgumentValue (fieldOnly);
			__args [3] = new JniArgumentValue (jsonTypeSupport);
			__args [4] = new JniArgumentValue (jsonFieldSupport);
			__args [5] = new JniArgumentValue (fieldGenericSupport);
			// Dispatches virtually and wraps the returned deserializer reference, giving null when
			// Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("registerIfNotExists.(Ljava/lang/Class;IZZZZ)Lcom/alibaba/fastjson/parser/deserializer/ObjectDeserializer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
