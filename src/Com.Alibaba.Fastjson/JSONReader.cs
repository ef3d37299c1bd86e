/*
 * Exposes a Java streaming JSON reader to managed code through JNI. Each public member forwards to
 * the Java method named in its Register attribute through the shared _members table. It turns
 * managed arguments into JNI handles and wraps returned handles as managed objects. The static n_*
 * callbacks handle the reverse direction: when Java calls one of these methods on an object with a
 * managed peer, the matching Get*Handler lazily builds a delegate, caches it in a static field,
 * and converts the raw handles before calling the virtual managed member. The three public
 * constructors create the Java instance only when no handle exists yet.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson {
	/// <java-name>
	/// com/alibaba/fastjson/JSONReader
	/// </java-name>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/JSONReader", DoNotGenerateAcw=true)]
	public unsafe class JSONReader : global::Java.Lang.Object, global::Java.IO.ICloseable {
		/// <summary>
		/// Cached callback delegate for hasNext. It stays null until GetHasNextHandler first runs,
		/// and it is shared by every instance because it is static.
		/// </summary>
		static Delegate cb_hasNext;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on HasNext, so the runtime can
		/// look it up when it binds Java's native hasNext to managed code. No lock guards the
		/// check, so two threads calling it first at the same time may each create a delegate, and
		/// the second assignment replaces the first.
		/// </summary>
		static Delegate GetHasNextHandler ()
		{
			// Creates the delegate only on first use and reuses it afterwards.
			if (cb_hasNext == null)
				cb_hasNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNext);
			return cb_hasNext;
		}

		/// <summary>
		/// The Java-to-managed entry point for hasNext. native__this is the Java object's
		/// reference; GetObject finds or creates its managed peer.
		/// </summary>
		static bool n_HasNext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame, so the
			// wrapper must not release it.
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so an override in a managed subclass is what
			// answers Java.
			return __this.HasNext;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy-cache pattern as cb_hasNext, here for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets a managed override of Close run when Java closes the object, for example through
		/// the closeable interface.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The field name follows the JNI signature (Feature, boolean), which keeps it apart from
		/// other config overloads.
		/// </summary>
		static Delegate cb_config_Lcom_alibaba_fastjson_parser_Feature_Z;
#pragma warning disable 0169
		static Delegate GetConfig_Lcom_alibaba_fastjson_parser_Feature_ZHandler ()
		{
			if (cb_config_Lcom_alibaba_fastjson_parser_Feature_Z == null)
				cb_config_Lcom_alibaba_fastjson_parser_Feature_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Config_Lcom_alibaba_fastjson_parser_Feature_Z);
			return cb_config_Lcom_alibaba_fastjson_parser_Feature_Z;
		}

		/// <summary>
		/// The Feature arrives as a raw handle and state as a plain bool, because JNI passes a
		/// jboolean by value.
		/// </summary>
		static void n_Config_Lcom_alibaba_fastjson_parser_Feature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, bool state)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The feature reference also belongs to the caller, hence DoNotTransfer, the same as
			// for the receiver.
			global::Com.Alibaba.Fastjson.Parser.Feature feature = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.Config (feature, state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for endArray; endObject, startArray and startObject below use the same
		/// layout.
		/// </summary>
		static Delegate cb_endArray;
#pragma warning disable 0169
		static Delegate GetEndArrayHandler ()
		{
			if (cb_endArray == null)
				cb_endArray = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndArray);
			return cb_endArray;
		}

		/// <summary>
		/// Forwards endArray from Java to the managed virtual EndArray.
		/// </summary>
		static void n_EndArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndArray ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for endObject.
		/// </summary>
		static Delegate cb_endObject;
#pragma warning disable 0169
		static Delegate GetEndObjectHandler ()
		{
			if (cb_endObject == null)
				cb_endObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndObject);
			return cb_endObject;
		}

		/// <summary>
		/// Forwards endObject from Java to the managed virtual EndObject.
		/// </summary>
		static void n_EndObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndObject ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for peek, typed Func&lt;IntPtr, IntPtr, int&gt; because Java's peek
		/// returns a primitive int.
		/// </summary>
		static Delegate cb_peek;
#pragma warning disable 0169
		static Delegate GetPeekHandler ()
		{
			if (cb_peek == null)
				cb_peek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Peek);
			return cb_peek;
		}

		/// <summary>
		/// The int result goes back to Java as is; unlike the object-returning callbacks, no handle
		/// conversion is needed.
		/// </summary>
		static int n_Peek (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Peek ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readInteger, which returns an object reference, so the delegate's
		/// result type is IntPtr.
		/// </summary>
		static Delegate cb_readInteger;
#pragma warning disable 0169
		static Delegate GetReadIntegerHandler ()
		{
			if (cb_readInteger == null)
				cb_readInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadInteger);
			return cb_readInteger;
		}

		/// <summary>
		/// Returns a boxed Java Integer to Java as a handle instead of a primitive.
		/// </summary>
		static IntPtr n_ReadInteger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the managed result's Java object,
			// and that reference is what Java receives.
			return JNIEnv.ToLocalJniHandle (__this.ReadInteger ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readLong.
		/// </summary>
		static Delegate cb_readLong;
#pragma warning disable 0169
		static Delegate GetReadLongHandler ()
		{
			if (cb_readLong == null)
				cb_readLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadLong);
			return cb_readLong;
		}

		/// <summary>
		/// Same shape as n_ReadInteger, but for a boxed Java Long.
		/// </summary>
		static IntPtr n_ReadLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadLong ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the readObject overload with no arguments. Each readObject overload
		/// keeps its own field, named after its JNI signature.
		/// </summary>
		static Delegate cb_readObject;
#pragma warning disable 0169
		static Delegate GetReadObjectHandler ()
		{
			if (cb_readObject == null)
				cb_readObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadObject);
			return cb_readObject;
		}

		/// <summary>
		/// Converts the managed result of ReadObject() into a local reference for Java.
		/// </summary>
		static IntPtr n_ReadObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadObject ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readObject(TypeReference).
		/// </summary>
		static Delegate cb_readObject_Lcom_alibaba_fastjson_TypeReference_;
#pragma warning disable 0169
		static Delegate GetReadObject_Lcom_alibaba_fastjson_TypeReference_Handler ()
		{
			if (cb_readObject_Lcom_alibaba_fastjson_TypeReference_ == null)
				cb_readObject_Lcom_alibaba_fastjson_TypeReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadObject_Lcom_alibaba_fastjson_TypeReference_);
			return cb_readObject_Lcom_alibaba_fastjson_TypeReference_;
		}

		/// <summary>
		/// Both the receiver and the type reference are borrowed from the caller, so neither is
		/// released here.
		/// </summary>
		static IntPtr n_ReadObject_Lcom_alibaba_fastjson_TypeReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeRef)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.TypeReference typeRef = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.TypeReference> (native_typeRef, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadObject (typeRef));
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readObject(Class).
		/// </summary>
		static Delegate cb_readObject_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_lang_Class_Handler ()
		{
			if (cb_readObject_Ljava_lang_Class_ == null)
				cb_readObject_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadObject_Ljava_lang_Class_);
			return cb_readObject_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the Java Class handle as Java.Lang.Class before it picks the matching ReadObject
		/// overload.
		/// </summary>
		static IntPtr n_ReadObject_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadObject (type));
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readObject(Object). This is the only readObject variant whose Java
		/// signature returns void, which is why its delegate is an Action.
		/// </summary>
		static Delegate cb_readObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_lang_Object_Handler ()
		{
			if (cb_readObject_Ljava_lang_Object_ == null)
				cb_readObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadObject_Ljava_lang_Object_);
			return cb_readObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Nothing goes back to Java because the Java method returns void.
		/// </summary>
		static void n_ReadObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.ReadObject (@object);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readObject(java.lang.reflect.Type).
		/// </summary>
		static Delegate cb_readObject_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_readObject_Ljava_lang_reflect_Type_ == null)
				cb_readObject_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadObject_Ljava_lang_reflect_Type_);
			return cb_readObject_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// The type handle is wrapped as the IType interface, so overload resolution picks
		/// ReadObject(IType) and not ReadObject(Class).
		/// </summary>
		static IntPtr n_ReadObject_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadObject (type));
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readObject(Map).
		/// </summary>
		static Delegate cb_readObject_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_util_Map_Handler ()
		{
			if (cb_readObject_Ljava_util_Map_ == null)
				cb_readObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadObject_Ljava_util_Map_);
			return cb_readObject_Ljava_util_Map_;
		}

		/// <summary>
		/// Here the Java Map reaches managed code as an IDictionary, not as a Java.Lang.Object
		/// wrapper.
		/// </summary>
		static IntPtr n_ReadObject_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle wraps the Java map so the managed override can use it
			// through the IDictionary interface.
			global::System.Collections.IDictionary @object = global::Android.Runtime.JavaDictionary.FromJniHandle (native__object, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadObject (@object));
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for readString.
		/// </summary>
		static Delegate cb_readString;
#pragma warning disable 0169
		static Delegate GetReadStringHandler ()
		{
			if (cb_readString == null)
				cb_readString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadString);
			return cb_readString;
		}

		/// <summary>
		/// A managed string has no Java handle of its own, so one has to be made for the return
		/// value.
		/// </summary>
		static IntPtr n_ReadString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a Java string from the managed result and returns a local
			// reference to it.
			return JNIEnv.NewString (__this.ReadString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for startArray.
		/// </summary>
		static Delegate cb_startArray;
#pragma warning disable 0169
		static Delegate GetStartArrayHandler ()
		{
			if (cb_startArray == null)
				cb_startArray = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartArray);
			return cb_startArray;
		}

		/// <summary>
		/// Forwards startArray from Java to the managed virtual StartArray.
		/// </summary>
		static void n_StartArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartArray ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for startObject.
		/// </summary>
		static Delegate cb_startObject;
#pragma warning disable 0169
		static Delegate GetStartObjectHandler ()
		{
			if (cb_startObject == null)
				cb_startObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartObject);
			return cb_startObject;
		}

		/// <summary>
		/// Forwards startObject from Java to the managed virtual StartObject.
		/// </summary>
		static void n_StartObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONReader __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartObject ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI handle of the Java class, taken from _members. The new modifier hides the member
		/// of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this binding's member table, so lookups inherited from
		/// Java.Lang.Object resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class this managed type binds, read from the same _members table as
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which here is JSONReader itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether this wrapper takes over
		/// javaReference or only borrows it.
		/// </summary>
		protected JSONReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table for the whole class. It is keyed by the JNI class name, every instance
		/// call below resolves its method IDs through it, and it maps that name to JSONReader.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/JSONReader", typeof (JSONReader));

		/// <summary>
		/// True or false comes straight from the Java hasNext call. Nothing is cached on the
		/// managed side, so every read crosses JNI.
		/// </summary>
		public virtual bool HasNext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='hasNext' and count(parameter)=0]"
			[Register ("hasNext", "()Z", "GetHasNextHandler")] get {
				// null is passed as the argument array because hasNext takes no parameters.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", this, null);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			// Also satisfies ICloseable, so closing through that interface calls the same Java
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/constructor[@name='JSONReader' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.parser.DefaultJSONParser']]"
		[Register (".ctor", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;)V", "")]
		public unsafe JSONReader (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser parser)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero at this point. A
			// non-zero Handle means a Java peer is already attached, and returning here avoids
			// building a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the single constructor parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parser is passed as a null JNI reference, so Java receives null rather
				// than the call failing here.
				__args [0] = new JniArgumentValue ((parser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parser).Handle);
				// Passing GetType() instead of typeof(JSONReader) lets a managed subclass get a
				// Java instance of its own registered class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alibaba/fastjson/parser/DefaultJSONParser;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference, so it is not released
				// separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after SetHandle. Because of this order, the managed
				// peer is already linked to the Java object while the constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/alibaba/fastjson/parser/DefaultJSONParser;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/constructor[@name='JSONReader' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.parser.JSONLexer']]"
		[Register (".ctor", "(Lcom/alibaba/fastjson/parser/JSONLexer;)V", "")]
		public unsafe JSONReader (global::Com.Alibaba.Fastjson.Parser.JSONLexer lexer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parser constructor: skip creation when a Java peer is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The lexer handle is passed in the same way; null becomes a null JNI reference.
				__args [0] = new JniArgumentValue ((lexer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lexer).Handle);
				// The JNI signature string selects the Java constructor overload that takes a
				// JSONLexer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alibaba/fastjson/parser/JSONLexer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/alibaba/fastjson/parser/JSONLexer;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/constructor[@name='JSONReader' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
		[Register (".ctor", "(Ljava/io/Reader;)V", "")]
		public unsafe JSONReader (global::Java.IO.Reader reader)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard again, for the constructor that takes a Java Reader.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed Java.IO.Reader is already a Java.Lang.Object, so its Handle is passed
				// directly.
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				// This signature selects the Java constructor that reads from a java.io.Reader.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/Reader;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/Reader;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='config' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.parser.Feature'] and parameter[2][@type='boolean']]"
		[Register ("config", "(Lcom/alibaba/fastjson/parser/Feature;Z)V", "GetConfig_Lcom_alibaba_fastjson_parser_Feature_ZHandler")]
		public virtual unsafe void Config (global::Com.Alibaba.Fastjson.Parser.Feature feature, bool state)
		{
			// The id joins the Java method name to its JNI signature: L…; is the Feature object
			// and Z is the boolean.
			const string __id = "config.(Lcom/alibaba/fastjson/parser/Feature;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Feature is an object, so it is sent as its JNI handle; null becomes a null
				// reference.
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// The bool is sent by value as a JNI boolean.
				__args [1] = new JniArgumentValue (state);
				// A virtual call, so a Java subclass override of config is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='endArray' and count(parameter)=0]"
		[Register ("endArray", "()V", "GetEndArrayHandler")]
		public virtual void EndArray ()
		{
			// Forwards to Java endArray; nothing is checked on the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("endArray.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='endObject' and count(parameter)=0]"
		[Register ("endObject", "()V", "GetEndObjectHandler")]
		public virtual void EndObject ()
		{
			// Forwards to Java endObject in the same way.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("endObject.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='peek' and count(parameter)=0]"
		[Register ("peek", "()I", "GetPeekHandler")]
		public virtual int Peek ()
		{
			// Returns the Java int unchanged; the meaning of its values is set by the Java side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("peek.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readInteger' and count(parameter)=0]"
		[Register ("readInteger", "()Ljava/lang/Integer;", "GetReadIntegerHandler")]
		public virtual unsafe global::Java.Lang.Integer ReadInteger ()
		{
			// The signature's return type is the boxed java.lang.Integer, not a primitive int.
			const string __id = "readInteger.()Ljava/lang/Integer;";
			try {
				// InvokeVirtualObjectMethod returns a local reference to the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own that local reference, so no
				// explicit delete follows.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readLong' and count(parameter)=0]"
		[Register ("readLong", "()Ljava/lang/Long;", "GetReadLongHandler")]
		public virtual unsafe global::Java.Lang.Long ReadLong ()
		{
			// Same pattern as ReadInteger, for a boxed java.lang.Long.
			const string __id = "readLong.()Ljava/lang/Long;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Long wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readObject' and count(parameter)=0]"
		[Register ("readObject", "()Ljava/lang/Object;", "GetReadObjectHandler")]
		public virtual unsafe global::Java.Lang.Object ReadObject ()
		{
			// Reads the next value with no type hint and returns it as a general Java.Lang.Object.
			const string __id = "readObject.()Ljava/lang/Object;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Callers that expect a specific Java type have to convert this generic wrapper
				// themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.TypeReference']]"
		[Register ("readObject", "(Lcom/alibaba/fastjson/TypeReference;)Ljava/lang/Object;", "GetReadObject_Lcom_alibaba_fastjson_TypeReference_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ReadObject (global::Com.Alibaba.Fastjson.TypeReference typeRef)
		{
			// Java's generic T is erased in JNI, so this overload and the Class and Type overloads
			// all return Java.Lang.Object.
			const string __id = "readObject.(Lcom/alibaba/fastjson/TypeReference;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The TypeReference carries the target type to Java; null becomes a null
				// reference.
				__args [0] = new JniArgumentValue ((typeRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeRef).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped with ownership of its local reference, the same as in the
				// other object-returning calls.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("readObject", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetReadObject_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ReadObject (global::Java.Lang.Class type)
		{
			// Overload chosen when the target type is given as a java.lang.Class.
			const string __id = "readObject.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null type is sent as a null reference.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("readObject", "(Ljava/lang/Object;)V", "GetReadObject_Ljava_lang_Object_Handler")]
		public virtual unsafe void ReadObject (global::Java.Lang.Object @object)
		{
			// The Java signature ends in V, so this overload returns nothing, unlike every other
			// readObject variant.
			const string __id = "readObject.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// @object is already a Java.Lang.Object, so its Handle is used without the cast
				// the other overloads need.
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("readObject", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetReadObject_Ljava_lang_reflect_Type_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ReadObject (global::Java.Lang.Reflect.IType type)
		{
			// Overload for a java.lang.reflect.Type given through the managed IType interface.
			const string __id = "readObject.(Ljava/lang/reflect/Type;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit cast to Java.Lang.Object throws InvalidCastException if the IType
				// implementation is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("readObject", "(Ljava/util/Map;)Ljava/lang/Object;", "GetReadObject_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object ReadObject (global::System.Collections.IDictionary @object)
		{
			// Takes any IDictionary, which has to be turned into a Java Map before the call.
			const string __id = "readObject.(Ljava/util/Map;)Ljava/lang/Object;";
			// This creates a local reference that this method owns; it is deleted in the finally
			// block.
			var native_object = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The converted map handle is the only argument.
				__args [0] = new JniArgumentValue (native_object);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned object gets its own local reference and stays valid after the map
				// reference is deleted.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call succeeds or throws, so the map reference never outlives
				// this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='readString' and count(parameter)=0]"
		[Register ("readString", "()Ljava/lang/String;", "GetReadStringHandler")]
		public virtual unsafe string ReadString ()
		{
			// Unlike the other object-returning methods, the result becomes a managed string and
			// not a Java wrapper.
			const string __id = "readString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='startArray' and count(parameter)=0]"
		[Register ("startArray", "()V", "GetStartArrayHandler")]
		public virtual void StartArray ()
		{
			// Forwards to Java startArray; nothing is checked on the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startArray.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONReader']/method[@name='startObject' and count(parameter)=0]"
		[Register ("startObject", "()V", "GetStartObjectHandler")]
		public virtual void StartObject ()
		{
			// Forwards to Java startObject, the counterpart of EndObject above.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startObject.()V", this, null);
		}

	}
}
