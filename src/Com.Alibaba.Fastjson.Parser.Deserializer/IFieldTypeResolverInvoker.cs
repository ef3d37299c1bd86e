/*
 * Wraps a Java FieldTypeResolver so managed code can call resolve(Object, String) and get back a
 * java.lang.reflect.Type, and routes a Java call on a managed implementation to its Resolve
 * method. The handle is class-checked on construction, a global reference to its runtime class is
 * kept for the method lookup, and Dispose releases that reference before the base class releases
 * the handle.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Parser.Deserializer {
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/deserializer/FieldTypeResolver", DoNotGenerateAcw=true)]
	internal class IFieldTypeResolverInvoker : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Parser.Deserializer.IFieldTypeResolver {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/parser/deserializer/FieldTypeResolver", typeof (IFieldTypeResolverInvoker));

		IntPtr class_ref;

		public static new IFieldTypeResolver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFieldTypeResolver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle of any other class with InvalidCastException naming both classes;
			// it runs before the base constructor takes ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.fastjson.parser.deserializer.FieldTypeResolver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field keeps a repeated Dispose from deleting the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFieldTypeResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local to this frame, so it is promoted to a
			// global reference for later method lookups and the local is deleted.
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

		static Delegate cb_resolve_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetResolve_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_resolve_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_resolve_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Resolve_Ljava_lang_Object_Ljava_lang_String_);
			return cb_resolve_Ljava_lang_Object_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming references belong to the JNI caller, hence DoNotTransfer; the managed IType
		/// result goes back as a new local reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Resolve_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Alibaba.Fastjson.Parser.Deserializer.IFieldTypeResolver __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IFieldTypeResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Resolve (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_resolve_Ljava_lang_Object_Ljava_lang_String_;
		public unsafe global::Java.Lang.Reflect.IType Resolve (global::Java.Lang.Object p0, string p1)
		{
			// The descriptor reads as an Object and a String in, a java.lang.reflect.Type out.
			if (id_resolve_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_resolve_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resolve", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/reflect/Type;");
			// Local reference to the Java copy of p1, deleted once the call has returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// Argument order follows the descriptor: the object first, the string second; a null
			// object is passed as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// The result is wrapped as IType with TransferLocalRef, so the wrapper takes over the
			// local reference the call returned.
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (JNIEnv.CallObjectMethod (Handle, id_resolve_Ljava_lang_Object_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

	}
}
