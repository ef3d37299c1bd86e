/*
 * Managed peer for a Java enum whose constants translate property names. Every member goes through
 * _members, which resolves methods and static fields by "name.signature" strings on the Java
 * class. String arguments become JNI local references in a one-slot stackalloc array and are
 * deleted in finally blocks, even when the Java call throws. Results are wrapped with
 * TransferLocalRef, so the wrapping call takes over and releases each returned local reference.
 * The constant properties read the Java static field on every access; nothing is cached on the
 * managed side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson
{
	[Register("com/alibaba/fastjson/PropertyNamingStrategy", DoNotGenerateAcw = true)]
	public sealed class PropertyNamingStrategy : Java.Lang.Enum {
		#pragma warning disable 0169
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;
		#pragma warning restore 0169

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		internal PropertyNamingStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("translate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Translate (string propertyName)
		{
			// This local reference is owned by the method, and the finally block deletes it
			// whether or not the call succeeds.
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_propertyName);
				// The abstract invocation dispatches on the runtime Java object, so a constant
				// that defines its own translate body runs that body.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("translate.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_propertyName);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/alibaba/fastjson/PropertyNamingStrategy;", "")]
		public static unsafe PropertyNamingStrategy ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf throws for a name that matches no constant, and that
				// exception is raised out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/alibaba/fastjson/PropertyNamingStrategy;", __args);
				return GetObject<PropertyNamingStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/alibaba/fastjson/PropertyNamingStrategy;", "")]
		public static unsafe PropertyNamingStrategy[] Values ()
		{
			const string __id = "values.()[Lcom/alibaba/fastjson/PropertyNamingStrategy;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array arrives as a local reference, and GetArray converts it to a managed
			// array of peers and releases that reference.
			return (PropertyNamingStrategy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (PropertyNamingStrategy));
		}

		[global::Android.Runtime.Register ("CamelCase")]
		public static PropertyNamingStrategy CamelCase {
			get {
				// The key string pairs the field name with its JNI type descriptor, which _members
				// uses to locate the static field.
				return GetObject<PropertyNamingStrategy> (_members.StaticFields.GetObjectValue ("CamelCase.Lcom/alibaba/fastjson/PropertyNamingStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KebabCase")]
		public static PropertyNamingStrategy KebabCase {
			get {
				return GetObject<PropertyNamingStrategy> (_members.StaticFields.GetObjectValue ("KebabCase.Lcom/alibaba/fastjson/PropertyNamingStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PascalCase")]
		public static PropertyNamingStrategy PascalCase {
			get {
				return GetObject<PropertyNamingStrategy> (_members.StaticFields.GetObjectValue ("PascalCase.Lcom/alibaba/fastjson/PropertyNamingStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SnakeCase")]
		public static PropertyNamingStrategy SnakeCase {
			get {
				return GetObject<PropertyNamingStrategy> (_members.StaticFields.GetObjectValue ("SnakeCase.Lcom/alibaba/fastjson/PropertyNamingStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// XAPeerMembers ties the Java class name to this managed type, and all the methods and
		/// properties above resolve through it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/PropertyNamingStrategy", typeof (PropertyNamingStrategy));
	}
}
