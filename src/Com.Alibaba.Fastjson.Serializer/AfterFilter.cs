/*
 * Exposes the Java fastjson AfterFilter abstract class to managed code through JNI, so a managed
 * subclass can act as a serialize filter that Java calls back into. Java calls to writeAfter
 * arrive through the handler named in the Register attribute and then go to the managed override.
 * WriteKeyValue goes the other way, calling the Java method on this object. AfterFilterInvoker
 * wraps Java instances that have no managed subclass and forwards WriteAfter to their Java code.
 * All JNI lookups use the class-wide _members, which the invoker hides with its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='AfterFilter']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/AfterFilter", DoNotGenerateAcw=true)]
	public abstract class AfterFilter : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter {

		/// <summary>
		/// Register ties this abstract method to the Java writeAfter signature and names
		/// GetWriteAfter_Ljava_lang_Object_Handler, which supplies the native callback when a
		/// managed subclass is registered with Java.
		/// </summary>
		[global::Android.Runtime.Register ("writeAfter", "(Ljava/lang/Object;)V", "GetWriteAfter_Ljava_lang_Object_Handler")]
		public abstract void WriteAfter (global::Java.Lang.Object p0);

		/// <summary>
		/// Returns the JNI class handle held by the shared _members, not a new reference.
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
		/// Both threshold members report AfterFilter's own Java class and managed type from
		/// _members. AfterFilterInvoker replaces ThresholdType with the value from its own members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this peer takes over that handle
		/// or leaves it to the caller.
		/// </summary>
		protected AfterFilter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AfterFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object if a handle is already bound, so one peer never gets a
			// second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed, so a managed subclass is created as its matching Java type.
			// SetHandle must take over the local reference before FinishCreateInstance runs the
			// constructor against this bound object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The callback delegate is built on first use and then reused. The null check is not
		/// locked.
		/// </summary>
		static Delegate cb_writeAfter_Ljava_lang_Object_;
		static Delegate GetWriteAfter_Ljava_lang_Object_Handler ()
		{
			if (cb_writeAfter_Ljava_lang_Object_ == null)
				cb_writeAfter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteAfter_Ljava_lang_Object_);
			return cb_writeAfter_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java enters here. Both references belong to the calling JNI frame, so they are wrapped
		/// with DoNotTransfer and not taken over. A null native_p0 reaches WriteAfter as a null p0.
		/// </summary>
		static void n_WriteAfter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alibaba.Fastjson.Serializer.AfterFilter __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.AfterFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteAfter (p0);
		}

		/// <summary>
		/// Calls the Java writeKeyValue on this object without virtual dispatch, so a Java-side
		/// override is bypassed.
		/// </summary>
		[global::Android.Runtime.Register ("writeKeyValue", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		protected unsafe void WriteKeyValue (string key, global::Java.Lang.Object value)
		{
			const string __id = "writeKeyValue.(Ljava/lang/String;Ljava/lang/Object;)V";

			// The key becomes a new local Java string. The finally block deletes it even when the
			// call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/AfterFilter", typeof (AfterFilter));
	}

	/// <summary>
	/// Stands in for Java AfterFilter objects whose concrete type has no managed class, so they can
	/// still be used as AfterFilter.
	/// </summary>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/AfterFilter", DoNotGenerateAcw=true)]
	internal class AfterFilterInvoker : AfterFilter {

		public AfterFilterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("writeAfter", "(Ljava/lang/Object;)V", "GetWriteAfter_Ljava_lang_Object_Handler")]
		public override unsafe void WriteAfter (global::Java.Lang.Object p0)
		{
			// Invokes writeAfter with abstract dispatch, so the Java object's own implementation
			// runs. Nothing is routed back through the managed callback.
			const string __id = "writeAfter.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// new hides the base _members so this class's overrides resolve against
		/// AfterFilterInvoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/alibaba/fastjson/serializer/AfterFilter", typeof (AfterFilterInvoker));
	}
}
