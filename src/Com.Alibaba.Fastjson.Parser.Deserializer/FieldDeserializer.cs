/*
 * Wraps a Java field-deserializer class so managed code can read and write three of its instance
 * fields, call its methods, and subclass it. Property accessors and method wrappers build JNI
 * field or method descriptors and go through the static _members cache, so calls from C# run the
 * Java implementation. Each n_ static method is the reverse route: Java calls it when a managed
 * subclass overrides a method, and it unwraps the raw handles and calls the managed override.
 * FieldDeserializerInvoker is a concrete type for Java instances surfaced as this abstract type,
 * and it forwards ParseField to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/deserializer/FieldDeserializer", DoNotGenerateAcw=true)]
	public abstract class FieldDeserializer : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/field[@name='clazz']"
		[Register ("clazz")]
		public global::Java.Lang.Class Clazz {
			// Each read asks Java for the current field value, so the returned wrapper reflects
			// whatever the Java side last stored rather than a managed cache.
			get {
				// The key is "name.descriptor"; _members resolves and caches the field ID from it,
				// so the descriptor must match the Java field's declared type exactly or the
				// lookup fails.
				const string __id = "clazz.Ljava/lang/Class;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Storing a value needs a JNI reference to it; the local reference made here only
			// lives for this call.
			set {
				const string __id = "clazz.Ljava/lang/Class;";
			
				// Creates a fresh local reference for the value; a null value yields a zero
				// handle, which Java sees as null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the temporary local reference even when
					// SetValue throws, so repeated assignments do not pile up local references in
					// the current JNI frame; the Java field keeps its own reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/field[@name='enumNameHashCodes']"
		[Register ("enumNameHashCodes")]
		protected IList<long> EnumNameHashCodes {
			// Reads the Java long[] field and exposes it as a list backed by a Java array.
			get {
				// "[J" is the JNI descriptor for long[]; it must stay in step with the Java field
				// type.
				const string __id = "enumNameHashCodes.[J";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<long>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "enumNameHashCodes.[J";
			
				// Converts the managed list to a Java long[] local reference so it can be stored
				// into the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Same cleanup rule as the other setters: the temporary local reference is
					// dropped once the field holds the array.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/field[@name='enums']"
		[Register ("enums")]
		protected IList<global::Java.Lang.Enum> Enums {
			get {
				// "[Ljava/lang/Enum;" is the descriptor for an array of Java enum constants.
				const string __id = "enums.[Ljava/lang/Enum;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the returned Java Enum[] as a list whose elements are Java.Lang.Enum
				// peers.
				return global::Android.Runtime.JavaArray<global::Java.Lang.Enum>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "enums.[Ljava/lang/Enum;";
			
				// Converts the managed list of enum peers into a Java Enum[] local reference,
				// released in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Lang.Enum>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Raw handle of the Java class, taken from the peer-member cache rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base to use this type's member cache for field and method
		/// lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and, below, the managed type handed to the base class's dispatch
		/// logic, which uses them to relate this binding type to its Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance; transfer states whether this wrapper takes
		/// ownership of the incoming handle.
		/// </summary>
		protected FieldDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached callback delegate; null until first requested, then reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getEnumByHashCode_J;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on GetEnumByHashCode, so the
		/// runtime calls it when registering native methods for a managed subclass that overrides
		/// that method.
		/// </summary>
		static Delegate GetGetEnumByHashCode_JHandler ()
		{
			if (cb_getEnumByHashCode_J == null)
				cb_getEnumByHashCode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetEnumByHashCode_J);
			return cb_getEnumByHashCode_J;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides getEnumByHashCode; it finds the
		/// managed peer for the Java this and calls its override.
		/// </summary>
		static IntPtr n_GetEnumByHashCode_J (IntPtr jnienv, IntPtr native__this, long hashCode)
		{
			// DoNotTransfer because the handle belongs to the JNI call frame; the wrapper must not
			// delete it.
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a new local reference, which Java then owns for the
			// rest of the call.
			return JNIEnv.ToLocalJniHandle (__this.GetEnumByHashCode (hashCode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='getEnumByHashCode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getEnumByHashCode", "(J)Ljava/lang/Enum;", "GetGetEnumByHashCode_JHandler")]
		public virtual unsafe global::Java.Lang.Enum GetEnumByHashCode (long hashCode)
		{
			// "(J)Ljava/lang/Enum;" means one long argument and an Enum result; this key selects
			// the method ID in the cache.
			const string __id = "getEnumByHashCode.(J)Ljava/lang/Enum;";

			// A single stack-allocated argument slot holds the hash code, so no heap allocation is
			// made per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hashCode);
			// A virtual invocation, so a Java subclass's override of getEnumByHashCode runs if the
			// instance has one.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is transferred into the wrapper, which becomes
			// responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Cached callback for parseField, created lazily like the other callback caches in this
		/// class.
		/// </summary>
		static Delegate cb_parseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler name given in the Register attribute on ParseField; it supplies the native
		/// callback that lets Java reach a managed override of this abstract method.
		/// </summary>
		static Delegate GetParseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_Handler ()
		{
			if (cb_parseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_ == null)
				cb_parseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_);
			return cb_parseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_;
		}

		/// <summary>
		/// Receives parseField from Java and converts each of its four raw argument handles to a
		/// managed peer before calling the override.
		/// </summary>
		static void n_ParseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// All handles here are borrowed for the duration of the native call, hence
			// DoNotTransfer on each conversion.
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser p0 = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The reflect Type argument arrives as an interface peer, since java.lang.reflect.Type
			// is an interface.
			global::Java.Lang.Reflect.IType p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as a managed dictionary of string keys to Java objects
			// without taking ownership of the handle.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass implementation; ParseField is abstract here, so every
			// managed subclass must supply it.
			__this.ParseField (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='parseField' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.parser.DefaultJSONParser'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("parseField", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/Object;Ljava/lang/reflect/Type;Ljava/util/Map;)V", "GetParseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_Handler")]
		public abstract void ParseField (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser p0, global::Java.Lang.Object p1, global::Java.Lang.Reflect.IType p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3);
		/// <summary>
		/// Five SetValue overloads share the Java name setValue and differ only in the second
		/// parameter's type, so each has its own callback cache and handler.
		/// </summary>
		static Delegate cb_setValue_Ljava_lang_Object_D;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the double overload; see the Register attribute on SetValue(Object, double).
		/// </summary>
		static Delegate GetSetValue_Ljava_lang_Object_DHandler ()
		{
			if (cb_setValue_Ljava_lang_Object_D == null)
				cb_setValue_Ljava_lang_Object_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_SetValue_Ljava_lang_Object_D);
			return cb_setValue_Ljava_lang_Object_D;
		}

		/// <summary>
		/// Java-to-managed bridge for setValue(Object, double): converts the target object handle
		/// and passes the double through unchanged.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_D (IntPtr jnienv, IntPtr native__this, IntPtr native__object, double value)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (__object, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='double']]"
		[Register ("setValue", "(Ljava/lang/Object;D)V", "GetSetValue_Ljava_lang_Object_DHandler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object @object, double value)
		{
			// "D" is the JNI code for double; the descriptor picks exactly this Java overload.
			const string __id = "setValue.(Ljava/lang/Object;D)V";

			// Two argument slots: the target object and the primitive value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null target is passed as a zero handle so Java receives null; a non-null wrapper's
			// handle is only borrowed, not released.
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [1] = new JniArgumentValue (value);
			// Virtual dispatch lets a Java override of setValue(Object, double) take effect.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Callback cache for the float overload of setValue.
		/// </summary>
		static Delegate cb_setValue_Ljava_lang_Object_F;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_FHandler ()
		{
			if (cb_setValue_Ljava_lang_Object_F == null)
				cb_setValue_Ljava_lang_Object_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_SetValue_Ljava_lang_Object_F);
			return cb_setValue_Ljava_lang_Object_F;
		}

		/// <summary>
		/// Bridge for setValue(Object, float); the float value passes straight through to the
		/// managed override.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_F (IntPtr jnienv, IntPtr native__this, IntPtr native__object, float value)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (__object, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='float']]"
		[Register ("setValue", "(Ljava/lang/Object;F)V", "GetSetValue_Ljava_lang_Object_FHandler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object @object, float value)
		{
			// "F" is the float code, so SetValue(obj, 1.5f) lands here while SetValue(obj, 1.5)
			// uses the "D" overload above.
			const string __id = "setValue.(Ljava/lang/Object;F)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Callback cache for the int overload of setValue.
		/// </summary>
		static Delegate cb_setValue_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_IHandler ()
		{
			if (cb_setValue_Ljava_lang_Object_I == null)
				cb_setValue_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetValue_Ljava_lang_Object_I);
			return cb_setValue_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Bridge for setValue(Object, int); converts only the object handle, since int needs no
		/// conversion.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native__object, int value)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (__object, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("setValue", "(Ljava/lang/Object;I)V", "GetSetValue_Ljava_lang_Object_IHandler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object @object, int value)
		{
			// "I" selects the int overload; an int literal such as SetValue(obj, 5) resolves to
			// this one in C#.
			const string __id = "setValue.(Ljava/lang/Object;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Callback cache for the overload whose value is itself a Java object.
		/// </summary>
		static Delegate cb_setValue_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge for setValue(Object, Object); both handles are borrowed and converted to peers
		/// before the override runs.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_value)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (__object, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object @object, global::Java.Lang.Object value)
		{
			// Reference-typed overload; boxed numbers or other Java objects go through here.
			const string __id = "setValue.(Ljava/lang/Object;Ljava/lang/Object;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			// The value gets the same null rule as the target: null becomes a zero handle.
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Callback cache for the long overload of setValue.
		/// </summary>
		static Delegate cb_setValue_Ljava_lang_Object_J;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_JHandler ()
		{
			if (cb_setValue_Ljava_lang_Object_J == null)
				cb_setValue_Ljava_lang_Object_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetValue_Ljava_lang_Object_J);
			return cb_setValue_Ljava_lang_Object_J;
		}

		/// <summary>
		/// Bridge for setValue(Object, long); the 64-bit value passes through unchanged.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_J (IntPtr jnienv, IntPtr native__this, IntPtr native__object, long value)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (__object, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long']]"
		[Register ("setValue", "(Ljava/lang/Object;J)V", "GetSetValue_Ljava_lang_Object_JHandler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object @object, long value)
		{
			// "J" is the JNI code for long, so SetValue(obj, 5L) resolves here rather than to the
			// "I" overload.
			const string __id = "setValue.(Ljava/lang/Object;J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Static cache of the Java class and the field and method IDs keyed by the __id strings;
		/// `new` hides the base class's cache so lookups use this Java class name and managed type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/parser/deserializer/FieldDeserializer", typeof (FieldDeserializer));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/deserializer/FieldDeserializer", DoNotGenerateAcw=true)]
	internal class FieldDeserializerInvoker : global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer {

		/// <summary>
		/// Concrete wrapper used when a Java instance must be presented as the abstract managed
		/// type; it only wraps an existing handle.
		/// </summary>
		public FieldDeserializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points lookups at the invoker's own cache so its managed peer type is the invoker rather
		/// than the abstract class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type to the base class's dispatch logic.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/class[@name='FieldDeserializer']/method[@name='parseField' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.parser.DefaultJSONParser'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("parseField", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/Object;Ljava/lang/reflect/Type;Ljava/util/Map;)V", "GetParseField_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_Object_Ljava_lang_reflect_Type_Ljava_util_Map_Handler")]
		public override unsafe void ParseField (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser p0, global::Java.Lang.Object p1, global::Java.Lang.Reflect.IType p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3)
		{
			// Same descriptor as the abstract declaration; the key must match the Java method
			// exactly.
			const string __id = "parseField.(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/Object;Ljava/lang/reflect/Type;Ljava/util/Map;)V";
			// The dictionary is converted to a Java Map local reference before the try, so if
			// conversion throws there is nothing yet to release.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Parser, target object and type arguments are passed as borrowed handles, or zero
				// when null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The Map slot uses the temporary local reference made above rather than a
				// wrapper's handle.
				__args [3] = new JniArgumentValue (native_p3);
				// Invokes the Java implementation through JNI; the Java instance wrapped here
				// supplies the body of parseField.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary Map reference whether or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Same Java class name as the base cache but keyed to the invoker type, so the invoker's
		/// lookups and peer type stay separate from the abstract class's.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/parser/deserializer/FieldDeserializer", typeof (FieldDeserializerInvoker));
	}
}
