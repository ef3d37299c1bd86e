/*
 * Binds Java com/alibaba/fastjson/TypeReference. The two protected constructors create the Java
 * instance, and Type reads the captured generic type. Each constructor starts creation using the
 * runtime managed type, adopts the returned local reference as its handle, then finishes creation.
 * Type calls Java getType virtually, and GetGetTypeHandler with n_GetType lets a Java call to
 * getType reach a managed override of Type.
 */
using System;
using Android.Runtime;
using Java.Lang.Reflect;
using Java.Interop;

namespace Com.Alibaba.Fastjson
{
	[Register("com/alibaba/fastjson/TypeReference", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "T" })]
	public class TypeReference : Java.Lang.Object
	{
		static Delegate cb_getType;
#pragma warning disable 0169

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
#pragma warning restore 0169

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		protected TypeReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register(".ctor", "()V", "")]
		protected unsafe TypeReference() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java peer already exists and a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not TypeReference, lets a managed subclass be created as
			// its own Java peer type.
			var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register(".ctor", "([Ljava/lang/reflect/Type;)V", "")]
		protected unsafe TypeReference(params IType[] actualTypeArguments) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed array is copied into a new Java array held as a local reference, which
			// the finally block releases.
			IntPtr native_actualTypeArguments = JNIEnv.NewArray(actualTypeArguments);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_actualTypeArguments);
				var __ret = _members.InstanceMethods.StartCreateInstance("([Ljava/lang/reflect/Type;)V", this.GetType(), __args);
				SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("([Ljava/lang/reflect/Type;)V", this, __args);
			}
			finally
			{
				if (actualTypeArguments != null)
				{
					// Any element changes Java made are copied back before the reference is
					// deleted. A null argument skips both steps.
					JNIEnv.CopyArray(native_actualTypeArguments, actualTypeArguments);
					JNIEnv.DeleteLocalRef(native_actualTypeArguments);
				}
			}
		}

		static Delegate GetGetTypeHandler()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
		{
			// The result goes back to Java as a new local JNI handle.
			return JNIEnv.ToLocalJniHandle(GetObject<TypeReference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}

		public virtual unsafe IType Type
		{
			[Register("getType", "()Ljava/lang/reflect/Type;", "GetGetTypeHandler")]
			get
			{
				const string __id = "getType.()Ljava/lang/reflect/Type;";
				// The virtual call honours Java overrides of getType. The returned local reference
				// is handed to the wrapper, which takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return GetObject<IType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Shared by both constructors and Type, it resolves the Java class and caches member IDs
		// by name and signature.
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/alibaba/fastjson/TypeReference", typeof(TypeReference));
	}
}
