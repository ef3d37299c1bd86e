/*
 * Exposes a Java bean serializer object to .NET through JNI. Each managed call looks up its Java
 * member by name and signature in the shared _members table, packs its arguments as JNI values and
 * invokes the Java side. In the other direction, Java calls to getFieldValuesMap or write on a
 * managed subclass go through lazily built delegates into the n_ methods. Those methods wrap the
 * raw handles as managed objects and call the virtual .NET members. A constructor must create the
 * Java object and bind its handle before any member is used, and the three protected properties
 * read and write Java instance fields directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/JavaBeanSerializer", DoNotGenerateAcw=true)]
	public class JavaBeanSerializer : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/field[@name='features']"
		[Register ("features")]
		protected unsafe int Features {
			// Reads the Java int field through its cached field ID. The key "features.I" pairs the
			// field name with its JNI type code, so renaming or retyping the Java field breaks the
			// lookup.
			get {
				const string __id = "features.I";

			try {
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			} finally {
			}
			}
			set {
				const string __id = "features.I";

			try {
				// Stores the int directly into the Java object's field. No Java method runs on the
				// way.
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/field[@name='typeKey']"
		[Register ("typeKey")]
		protected unsafe string? TypeKey {
			get {
				const string __id = "typeKey.Ljava/lang/String;";

			try {
				// The field read returns a local JNI reference to a Java String.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString copy the characters into a .NET string and then
				// release the local reference. This keeps repeated reads from filling the JNI
				// local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "typeKey.Ljava/lang/String;";
			// Creates a new Java String as a local reference. The field keeps its own reference to
			// that object, so the local one can be released afterwards.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Released in finally, so the local reference is freed even if the field write
				// throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/field[@name='typeName']"
		[Register ("typeName")]
		protected unsafe string? TypeName {
			get {
				const string __id = "typeName.Ljava/lang/String;";

			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// Same conversion as TypeKey: GetString consumes the local reference returned by
				// the field read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "typeName.Ljava/lang/String;";
			// Same pattern as the TypeKey setter: create a local Java String, store it in the
			// field, then delete the local reference below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class. Every field and method access in this class
		/// resolves its JNI ID here through the "name.signature" keys.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/JavaBeanSerializer", typeof (JavaBeanSerializer));

		/// <summary>
		/// Raw JNI handle of the Java class object. It is held by _members, not owned by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this class declares. This lets the runtime tell a managed subclass instance
		/// from a plain instance of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected JavaBeanSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java's getFieldValuesMap callback. It is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getFieldValuesMap_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetFieldValuesMap names this method, so the runtime calls it
		/// when wiring the native method for a managed subclass.
		/// </summary>
		static Delegate GetGetFieldValuesMap_Ljava_lang_Object_Handler ()
		{
			// CreateDelegate wraps the n_ method so that a managed exception is handled at the JNI
			// boundary instead of unwinding through Java frames.
			if (cb_getFieldValuesMap_Ljava_lang_Object_ == null)
				cb_getFieldValuesMap_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFieldValuesMap_Ljava_lang_Object_);
			return cb_getFieldValuesMap_Ljava_lang_Object_;
		}

		static IntPtr n_GetFieldValuesMap_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			// DoNotTransfer is used because the JNI references belong to the Java caller for the
			// whole call, so the wrappers must not delete them.
			global::Com.Alibaba.Fastjson.Serializer.JavaBeanSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JavaBeanSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, which reaches a managed override if there is one. The
			// returned dictionary is then turned into a new local Java Map reference that becomes
			// Java's return value.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.GetFieldValuesMap (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's write callback, built lazily by the handler below in the same
		/// way.
		/// </summary>
		static Delegate? cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ == null)
				cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_);
			return cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Entry point Java reaches when write is called on a managed subclass. All four object
		/// arguments and the receiver arrive as raw handles owned by Java.
		/// </summary>
		static void n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native__object, IntPtr native_fieldName, IntPtr native_fieldType)
		{
			global::Com.Alibaba.Fastjson.Serializer.JavaBeanSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JavaBeanSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer? serializer = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (native_serializer, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType? fieldType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_fieldType, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Write, so a managed override receives the wrapped
			// arguments. Nothing is returned to Java.
			__this.Write (serializer, p1, fieldName, fieldType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/constructor[@name='JavaBeanSerializer' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		unsafe public JavaBeanSerializer (global::Java.Lang.Class? clazz) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;)V";
			// The argument block lives on the stack for the call. A null clazz becomes a zero
			// handle, which Java sees as null.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// Passing the runtime type lets a managed subclass get its own Java counterpart class
			// instead of a plain JavaBeanSerializer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance, so any call the Java constructor
			// makes back into overridden members already finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side with the same signature and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/constructor[@name='JavaBeanSerializer' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.alibaba.fastjson.PropertyNamingStrategy']]"
		[Register (".ctor", "(Ljava/lang/Class;Lcom/alibaba/fastjson/PropertyNamingStrategy;)V", "")]
		unsafe public JavaBeanSerializer (global::Java.Lang.Class? clazz, global::Com.Alibaba.Fastjson.PropertyNamingStrategy? propertyNamingStrategy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same creation sequence as the one-argument constructor, with the naming strategy as
			// a second object argument. Either argument may be null.
			const string __id = "(Ljava/lang/Class;Lcom/alibaba/fastjson/PropertyNamingStrategy;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			__args [1] = new JniArgumentValue ((propertyNamingStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propertyNamingStrategy).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/constructor[@name='JavaBeanSerializer' and count(parameter)=8 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='com.alibaba.fastjson.PropertyNamingStrategy']]"
		[Register (".ctor", "(Ljava/lang/Class;ILjava/util/Map;ZZZZLcom/alibaba/fastjson/PropertyNamingStrategy;)V", "")]
		unsafe public JavaBeanSerializer (global::Java.Lang.Class? clazz, int classModifiers, global::System.Collections.Generic.IDictionary<string, string>? aliasMap, bool fieldOnly, bool jsonTypeSupport, bool jsonFieldSupport, bool fieldGenericSupport, global::Com.Alibaba.Fastjson.PropertyNamingStrategy? propertyNamingStrategy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the .NET dictionary into a new Java Map held as a local reference.
			IntPtr native_aliasMap = JavaDictionary<string, string>.ToLocalJniHandle (aliasMap);
			try {
				const string __id = "(Ljava/lang/Class;ILjava/util/Map;ZZZZLcom/alibaba/fastjson/PropertyNamingStrategy;)V";
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// classModifiers goes through unchanged as a Java int.
				__args [1] = new JniArgumentValue (classModifiers);
				__args [2] = new JniArgumentValue (native_aliasMap);
				// The four flags fill the four Z (boolean) slots of the signature in this order:
				// fieldOnly, jsonTypeSupport, jsonFieldSupport, fieldGenericSupport. Reordering
				// the lines would silently swap the settings.
				__args [3] = new JniArgumentValue (fieldOnly);
				__args [4] = new JniArgumentValue (jsonTypeSupport);
				__args [5] = new JniArgumentValue (jsonFieldSupport);
				__args [6] = new JniArgumentValue (fieldGenericSupport);
				__args [7] = new JniArgumentValue ((propertyNamingStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propertyNamingStrategy).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// By this point the Java constructor has returned or thrown, so the temporary Map
				// reference can be deleted in either case.
				JNIEnv.DeleteLocalRef (native_aliasMap);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/constructor[@name='JavaBeanSerializer' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String...']]"
		[Register (".ctor", "(Ljava/lang/Class;[Ljava/lang/String;)V", "")]
		unsafe public JavaBeanSerializer (global::Java.Lang.Class? clazz, params string?[]? aliasList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java String[] local reference holding the aliases.
			IntPtr native_aliasList = JNIEnv.NewArray (aliasList);
			try {
				const string __id = "(Ljava/lang/Class;[Ljava/lang/String;)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_aliasList);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// A null list leaves nothing to handle. Otherwise any element the Java constructor
				// changed is copied back into the caller's array before the local reference is
				// deleted.
				if (aliasList != null) {
					JNIEnv.CopyArray (native_aliasList, aliasList);
					JNIEnv.DeleteLocalRef (native_aliasList);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/method[@name='getFieldValuesMap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getFieldValuesMap", "(Ljava/lang/Object;)Ljava/util/Map;", "GetGetFieldValuesMap_Ljava_lang_Object_Handler")]
		unsafe public virtual global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetFieldValuesMap (global::Java.Lang.Object? @object)
		{
			const string __id = "getFieldValuesMap.(Ljava/lang/Object;)Ljava/util/Map;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			// For an instance of this exact type, InvokeVirtualObjectMethod makes a plain virtual
			// call. For a managed subclass it makes a non-virtual call to this class's Java
			// method, so an override that calls base does not bounce back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java Map is wrapped as a JavaDictionary, which takes over the local
			// reference.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JavaBeanSerializer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.reflect.Type']]"
		[Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler")]
		unsafe public virtual void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer? serializer, global::Java.Lang.Object? @object, global::Java.Lang.Object? fieldName, global::Java.Lang.Reflect.IType? fieldType)
		{
			const string __id = "write.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V";
			var __args = stackalloc JniArgumentValue [4];
			// Each null argument becomes a zero handle, which is Java null.
			__args [0] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
			__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
			__args [3] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
			// Uses the same virtual-or-non-virtual choice as GetFieldValuesMap. The handles only
			// need to stay valid for the call, so nothing is released afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
