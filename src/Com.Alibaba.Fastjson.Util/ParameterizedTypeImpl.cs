/*
 * Exposes a Java class that implements java.lang.reflect.ParameterizedType as a .NET peer, so
 * managed code can create one and read its owner type, raw type and type arguments. Each getter
 * calls the Java method by name through the shared _members table. Each getter also has a static
 * native callback with a lazily cached delegate, named in its Register attribute, through which
 * Java calls can reach a managed override. The constructor creates the Java object only when no
 * handle is attached yet, and it turns the argument array into a JNI array for the call.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;

namespace Com.Alibaba.Fastjson.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='ParameterizedTypeImpl']"
	[Register ("com/alibaba/fastjson/util/ParameterizedTypeImpl", DoNotGenerateAcw=true)]
	public class ParameterizedTypeImpl : global::Java.Lang.Object, global::Java.Lang.Reflect.IParameterizedType {

		/// <summary>
		/// Peer member table keyed by the Java class name; the constructor and every getter look up
		/// their JNI methods through it, and class_ref and ThresholdClass read its class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/util/ParameterizedTypeImpl", typeof (ParameterizedTypeImpl));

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
		/// Used when wrapping a Java object that already exists; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		protected ParameterizedTypeImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='ParameterizedTypeImpl']/constructor[@name='ParameterizedTypeImpl' and count(parameter)=3 and parameter[1][@type='java.lang.reflect.Type[]'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='java.lang.reflect.Type']]"
		[Register (".ctor", "([Ljava/lang/reflect/Type;Ljava/lang/reflect/Type;Ljava/lang/reflect/Type;)V", "")]
		public unsafe ParameterizedTypeImpl (Java.Lang.Reflect.IType[] actualTypeArguments, Java.Lang.Reflect.IType ownerType, Java.Lang.Reflect.IType rawType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A local JNI Type[] reference built from the managed array; it is released in the
			// finally block.
			IntPtr native_actualTypeArguments = JNIEnv.NewArray (actualTypeArguments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_actualTypeArguments);
				// A null owner or raw type is passed as a null reference, and any other value is
				// cast to Java.Lang.Object to read its handle, so it must be a Java peer.
				__args [1] = new JniArgumentValue (ownerType == null ? IntPtr.Zero : ((Java.Lang.Object) ownerType).Handle);
				__args [2] = new JniArgumentValue (rawType == null ? IntPtr.Zero : ((Java.Lang.Object) rawType).Handle);
				// The handle is bound between StartCreateInstance and FinishCreateInstance, so the
				// peer is already attached when creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/reflect/Type;Ljava/lang/reflect/Type;Ljava/lang/reflect/Type;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/reflect/Type;Ljava/lang/reflect/Type;Ljava/lang/reflect/Type;)V", this, __args);
			} finally {
				// When an array was given, its elements are copied back from the JNI array before
				// the local reference is deleted; a null array skips both steps.
				if (actualTypeArguments != null) {
					JNIEnv.CopyArray (native_actualTypeArguments, actualTypeArguments);
					JNIEnv.DeleteLocalRef (native_actualTypeArguments);
				}
			}
		}

		static Delegate cb_getOwnerType;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in the static field, so later
		/// registrations reuse the same instance.
		/// </summary>
		static Delegate GetGetOwnerTypeHandler ()
		{
			if (cb_getOwnerType == null)
				cb_getOwnerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwnerType);
			return cb_getOwnerType;
		}

		static IntPtr n_GetOwnerType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Util.ParameterizedTypeImpl __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Util.ParameterizedTypeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed OwnerType result back to the Java caller as a new local reference.
			return JNIEnv.ToLocalJniHandle ( __this.OwnerType);
		}
#pragma warning restore 0169

		public virtual unsafe Java.Lang.Reflect.IType OwnerType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='ParameterizedTypeImpl']/method[@name='getOwnerType' and count(parameter)=0]"
			[Register ("getOwnerType", "()Ljava/lang/reflect/Type;", "GetGetOwnerTypeHandler")]
			get {
				const string __id = "getOwnerType.()Ljava/lang/reflect/Type;";
				// The method is invoked virtually, so a Java subclass override of getOwnerType is
				// the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call.
				return global::Java.Lang.Object.GetObject<Java.Lang.Reflect.IType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRawType;
#pragma warning disable 0169
		static Delegate GetGetRawTypeHandler ()
		{
			if (cb_getRawType == null)
				cb_getRawType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawType);
			return cb_getRawType;
		}

		static IntPtr n_GetRawType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Util.ParameterizedTypeImpl __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Util.ParameterizedTypeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_GetOwnerType: it fetches the managed peer without taking its reference,
			// then returns RawType as a local handle.
			return JNIEnv.ToLocalJniHandle ( __this.RawType);
		}
#pragma warning restore 0169

		public virtual unsafe Java.Lang.Reflect.IType RawType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='ParameterizedTypeImpl']/method[@name='getRawType' and count(parameter)=0]"
			[Register ("getRawType", "()Ljava/lang/reflect/Type;", "GetGetRawTypeHandler")]
			get {
				const string __id = "getRawType.()Ljava/lang/reflect/Type;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Reflect.IType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActualTypeArguments;
#pragma warning disable 0169
		static Delegate GetGetActualTypeArgumentsHandler ()
		{
			if (cb_getActualTypeArguments == null)
				cb_getActualTypeArguments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualTypeArguments);
			return cb_getActualTypeArguments;
		}

		static IntPtr n_GetActualTypeArguments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Util.ParameterizedTypeImpl __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Util.ParameterizedTypeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java Type[] from the managed result of GetActualTypeArguments for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetActualTypeArguments ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='ParameterizedTypeImpl']/method[@name='getActualTypeArguments' and count(parameter)=0]"
		[Register ("getActualTypeArguments", "()[Ljava/lang/reflect/Type;", "GetGetActualTypeArgumentsHandler")]
		public virtual unsafe Java.Lang.Reflect.IType[] GetActualTypeArguments ()
		{
			const string __id = "getActualTypeArguments.()[Ljava/lang/reflect/Type;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray converts the returned Java Type[] into a managed IType[] and takes over the
			// local reference it was given.
			return (Java.Lang.Reflect.IType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Reflect.IType));
		}
	}
}
