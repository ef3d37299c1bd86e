/*
 * Wraps a Java streaming JSON writer that emits objects, arrays, keys and values into a Java
 * Writer. Every public method forwards to the Java method of the same name through the shared
 * peer-member table, identified by a name-plus-JNI-signature id. Managed strings become Java local
 * references that are deleted in a finally block. Each method also has a lazily built static
 * delegate and an n_ callback, so that Java calls reach managed overrides in subclasses. Rules on
 * the order of start, key, value and end calls belong to the Java writer; this wrapper passes each
 * call straight through.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System;
namespace Com.Alibaba.Fastjson
{
	[global::Android.Runtime.Register ("com/alibaba/fastjson/JSONWriter", DoNotGenerateAcw=true)]
	public class JSONWriter : global::Java.Lang.Object, global::Java.IO.ICloseable, global::Java.IO.IFlushable {
		/// <summary>
		/// Binds this type to its Java class; every method below resolves its Java method id
		/// through this table by the id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/JSONWriter", typeof (JSONWriter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Adopts a Java writer object that already exists; transfer tells whether this wrapper
		/// owns the reference.
		/// </summary>
		protected JSONWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/constructor[@name='JSONWriter' and count(parameter)=1 and parameter[1][@type='java.io.Writer']]"
		[Register (".ctor", "(Ljava/io/Writer;)V", "")]
		public unsafe JSONWriter (global::Java.IO.Writer? @out) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object exists, so the constructor must not
			// create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A null output writer is passed as a null Java reference. The wrapper only borrows
			// the writer's handle, so that reference is not deleted here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/Writer;)V", GetType (), __args);
			// The handle is set between Start and Finish so the wrapper is bound to the Java
			// object before its constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/Writer;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed close callback, built on first request and
		/// reused afterward.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Close, so the runtime can fetch the callback when a
		/// managed subclass overrides Close. The null check means the delegate is created once, and
		/// a race only builds a spare copy.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this-reference back to its managed wrapper without taking ownership,
			// then dispatches virtually so an override runs.
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// A null argument array is used because close takes no parameters; the id string must
			// match the Java signature exactly or the method lookup fails.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate for config; each Java method overload gets its own field,
		/// named after its JNI signature.
		/// </summary>
		static Delegate? cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z;
#pragma warning disable 0169
		static Delegate GetConfig_Lcom_alibaba_fastjson_serializer_SerializerFeature_ZHandler ()
		{
			if (cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z == null)
				cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z);
			return cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z;
		}

		static void n_Config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, bool state)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The feature reference is borrowed from the Java caller, so DoNotTransfer keeps the
			// wrapper from deleting it.
			global::Com.Alibaba.Fastjson.Serializer.SerializerFeature? feature = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.Config (feature, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='config' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.serializer.SerializerFeature'] and parameter[2][@type='boolean']]"
		[Register ("config", "(Lcom/alibaba/fastjson/serializer/SerializerFeature;Z)V", "GetConfig_Lcom_alibaba_fastjson_serializer_SerializerFeature_ZHandler")]
		public virtual unsafe void Config (global::Com.Alibaba.Fastjson.Serializer.SerializerFeature? feature, bool state)
		{
			// Turns a feature on or off. State is passed as a JNI boolean and a null feature as a
			// null Java reference; the effect of either is up to the Java writer.
			const string __id = "config.(Lcom/alibaba/fastjson/serializer/SerializerFeature;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
			__args [1] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the endArray callback, created lazily in the same way as the close
		/// callback.
		/// </summary>
		static Delegate? cb_endArray;
#pragma warning disable 0169
		static Delegate GetEndArrayHandler ()
		{
			if (cb_endArray == null)
				cb_endArray = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndArray);
			return cb_endArray;
		}

		static void n_EndArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed EndArray, which may be a subclass override.
			__this.EndArray ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='endArray' and count(parameter)=0]"
		[Register ("endArray", "()V", "GetEndArrayHandler")]
		public virtual unsafe void EndArray ()
		{
			const string __id = "endArray.()V";
			// Forwards to the Java endArray with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the endObject callback, created on first request.
		/// </summary>
		static Delegate? cb_endObject;
#pragma warning disable 0169
		static Delegate GetEndObjectHandler ()
		{
			if (cb_endObject == null)
				cb_endObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndObject);
			return cb_endObject;
		}

		static void n_EndObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndObject ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='endObject' and count(parameter)=0]"
		[Register ("endObject", "()V", "GetEndObjectHandler")]
		public virtual unsafe void EndObject ()
		{
			const string __id = "endObject.()V";
			// Forwards to the Java endObject with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the flush callback, used when Java calls flush on a managed subclass.
		/// </summary>
		static Delegate? cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='flush' and count(parameter)=0]"
		[Register ("flush", "()V", "GetFlushHandler")]
		public virtual unsafe void Flush ()
		{
			const string __id = "flush.()V";
			// Flush and Close come from the Java Flushable and Closeable contracts that this type
			// implements.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the startArray callback, created lazily.
		/// </summary>
		static Delegate? cb_startArray;
#pragma warning disable 0169
		static Delegate GetStartArrayHandler ()
		{
			if (cb_startArray == null)
				cb_startArray = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartArray);
			return cb_startArray;
		}

		static void n_StartArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartArray ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='startArray' and count(parameter)=0]"
		[Register ("startArray", "()V", "GetStartArrayHandler")]
		public virtual unsafe void StartArray ()
		{
			const string __id = "startArray.()V";
			// Forwards to the Java startArray with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the startObject callback, created lazily.
		/// </summary>
		static Delegate? cb_startObject;
#pragma warning disable 0169
		static Delegate GetStartObjectHandler ()
		{
			if (cb_startObject == null)
				cb_startObject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartObject);
			return cb_startObject;
		}

		static void n_StartObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartObject ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='startObject' and count(parameter)=0]"
		[Register ("startObject", "()V", "GetStartObjectHandler")]
		public virtual unsafe void StartObject ()
		{
			const string __id = "startObject.()V";
			// Forwards to the Java startObject with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the writeKey callback, which receives the key as a raw Java string
		/// reference.
		/// </summary>
		static Delegate? cb_writeKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteKey_Ljava_lang_String_Handler ()
		{
			if (cb_writeKey_Ljava_lang_String_ == null)
				cb_writeKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteKey_Ljava_lang_String_);
			return cb_writeKey_Ljava_lang_String_;
		}

		static void n_WriteKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the caller's
			// reference.
			string? key = Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.WriteKey (key);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='writeKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeKey", "(Ljava/lang/String;)V", "GetWriteKey_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteKey (string? key)
		{
			// For example, WriteKey("id") creates one Java string local reference, passes it as
			// the only argument, and deletes it in finally even if the Java call throws.
			IntPtr native_key = Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "writeKey.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Delegate for the Object overload of writeObject; the String overload has its own field
		/// because its JNI signature differs.
		/// </summary>
		static Delegate? cb_writeObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWriteObject_Ljava_lang_Object_Handler ()
		{
			if (cb_writeObject_Ljava_lang_Object_ == null)
				cb_writeObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObject_Ljava_lang_Object_);
			return cb_writeObject_Ljava_lang_Object_;
		}

		static void n_WriteObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java object; the managed overload called from
			// here is the Object one, chosen by the static type.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.WriteObject (@object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='writeObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("writeObject", "(Ljava/lang/Object;)V", "GetWriteObject_Ljava_lang_Object_Handler")]
		public virtual unsafe void WriteObject (global::Java.Lang.Object? @object)
		{
			const string __id = "writeObject.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null object is passed as a null Java reference; a non-null one lends its handle
			// and stays owned by its wrapper.
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the String overload of writeObject, kept apart from the Object overload's
		/// delegate.
		/// </summary>
		static Delegate? cb_writeObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteObject_Ljava_lang_String_Handler ()
		{
			if (cb_writeObject_Ljava_lang_String_ == null)
				cb_writeObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObject_Ljava_lang_String_);
			return cb_writeObject_Ljava_lang_String_;
		}

		static void n_WriteObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? @object = Android.Runtime.JNIEnv.GetString (native__object, JniHandleOwnership.DoNotTransfer);
			// Because @object is a string here, C# overload resolution calls the String overload
			// of WriteObject.
			__this.WriteObject (@object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='writeObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeObject", "(Ljava/lang/String;)V", "GetWriteObject_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteObject (string? @object)
		{
			// The managed string is copied into a new Java string, so the overload chosen on the
			// Java side is the String one.
			IntPtr native__object = Android.Runtime.JNIEnv.NewString (@object);
			try {
				const string __id = "writeObject.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__object);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference right after the call keeps long write loops from
				// filling the JNI local reference table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native__object);
			}
		}

		/// <summary>
		/// Delegate for the writeValue callback, created lazily like the others.
		/// </summary>
		static Delegate? cb_writeValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWriteValue_Ljava_lang_Object_Handler ()
		{
			if (cb_writeValue_Ljava_lang_Object_ == null)
				cb_writeValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteValue_Ljava_lang_Object_);
			return cb_writeValue_Ljava_lang_Object_;
		}

		static void n_WriteValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.JSONWriter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.WriteValue (@object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONWriter']/method[@name='writeValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("writeValue", "(Ljava/lang/Object;)V", "GetWriteValue_Ljava_lang_Object_Handler")]
		public virtual unsafe void WriteValue (global::Java.Lang.Object? @object)
		{
			const string __id = "writeValue.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value goes across as a null Java reference; how it is written is up to the
			// Java writer.
			__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
