/*
 * Wraps a Java codec that converts collections both ways, with no logic of its own: each call
 * crosses JNI to the Java object. Instance reads the shared Java object afresh on each access.
 * Deserialze and Write marshal their arguments into handle slots and invoke the Java method
 * matched by name and descriptor. The static Get…Handler and n_ pair lets Java reach managed
 * subclasses that override either method. All lookups go through the single _members binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='CollectionCodec']"
	[Register ("com/alibaba/fastjson/serializer/CollectionCodec", DoNotGenerateAcw=true)]
	public class CollectionCodec : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='CollectionCodec']/field[@name='instance']"
		[Register ("instance")]
		public static global::Com.Alibaba.Fastjson.Serializer.CollectionCodec Instance {
			get {
				// Each read fetches the Java static field again, and the returned local reference
				// passes to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.CollectionCodec> (_members.StaticFields.GetObjectValue ("instance.Lcom/alibaba/fastjson/serializer/CollectionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One binding per class, shared by the static field read, both method calls and the class
		/// handle; the JNI path must name the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/CollectionCodec", typeof (CollectionCodec));

		/// <summary>
		/// Borrowed class handle owned by _members; deleting it would break later lookups through
		/// the same binding.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell a plain wrapper of this class from a
		/// managed subclass when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; it adopts or borrows an existing Java object according to
		/// transfer, so managed code cannot create a new Java codec through this type.
		/// </summary>
		protected CollectionCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until the handler below first runs, after which every request gets the same
		/// delegate.
		/// </summary>
		static Delegate cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the Register attribute on Deserialze, which is how the runtime finds
		/// the native entry point for an override.
		/// </summary>
		static Delegate GetDeserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler ()
		{
			// No lock: concurrent first calls may each create a delegate around the same static
			// method, and whichever is stored last is returned afterwards.
			if (cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_ == null)
				cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_));
			return cb_deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java with the environment, receiver and three argument handles, and returns
		/// a handle.
		/// </summary>
		static IntPtr n_Deserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parser, IntPtr native_type, IntPtr native_fieldName)
		{
			// The receiver and arguments are wrapped with DoNotTransfer because Java keeps
			// ownership of them.
			global::Com.Alibaba.Fastjson.Serializer.CollectionCodec __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.CollectionCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser parser = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (native_parser, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Virtual, so a subclass that overrides Deserialze handles the call.
			global::Java.Lang.Object __ret = __this.Deserialze (parser, type, fieldName);
			// Java gets its own local reference to the result; the managed wrapper keeps its
			// reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='CollectionCodec']/method[@name='deserialze' and count(parameter)=3 and parameter[1][@type='com.alibaba.fastjson.parser.DefaultJSONParser'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='java.lang.Object']]"
		[Register ("deserialze", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;", "GetDeserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual global::Java.Lang.Object Deserialze (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser parser, global::Java.Lang.Reflect.IType type, global::Java.Lang.Object fieldName)
		{
			// The return type in the descriptor is Object because the Java method's type parameter
			// T is erased; callers cast the result to the expected collection type.
			const string __id = "deserialze.(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;";
			// Stack-allocated, so it is released when the method returns; three entries match the
			// descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((parser == null) ? IntPtr.Zero : parser.Handle);
			// The interface is cast to reach its handle, which requires type to derive from
			// Java.Lang.Object; a null type is sent to Java as null.
			__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
			// The Java method is looked up by __id on this class and dispatched virtually; the
			// result's local reference moves into the returned wrapper.
			global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __result;
		}

		/// <summary>
		/// Delegate for write, created on first demand and reused afterwards.
		/// </summary>
		static Delegate cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from Write's Register attribute so the runtime can hook Java's write
		/// to a managed override.
		/// </summary>
		static Delegate GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler ()
		{
			// The Action shape matches a void Java method taking the environment, receiver and
			// four argument handles.
			if (cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ == null)
				cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_));
			return cb_write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Borrows the four argument handles as wrappers without taking ownership, then calls the
		/// virtual Write; nothing is returned.
		/// </summary>
		static void n_Write_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native__object, IntPtr native_fieldName, IntPtr native_fieldType)
		{
			global::Com.Alibaba.Fastjson.Serializer.CollectionCodec __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.CollectionCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (native_serializer, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType fieldType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_fieldType, JniHandleOwnership.DoNotTransfer);
			__this.Write (serializer, @object, fieldName, fieldType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='CollectionCodec']/method[@name='write' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.reflect.Type']]"
		[Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler")]
		public unsafe virtual void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer, global::Java.Lang.Object @object, global::Java.Lang.Object fieldName, global::Java.Lang.Reflect.IType fieldType)
		{
			// Name plus descriptor; the descriptor's V marks the void return, and its parameter
			// order sets the slot order below.
			const string __id = "write.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V";
			// Four slots for serializer, object, field name and field type, in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : serializer.Handle);
			// A null object is passed as a Java null.
			__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
			// fieldType must derive from Java.Lang.Object for this cast to succeed.
			__args [3] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
			// Virtual call on the Java object; any Java exception from write is raised in managed
			// code here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
