/*
 * Binds the Java SerialContext class as an opaque managed type with no members of its own. It
 * provides only the peer table and the class lookups the runtime needs to wrap Java instances
 * through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {

	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/SerialContext", DoNotGenerateAcw=true)]
	public class SerialContext : global::Java.Lang.Object {

		/// <summary>
		/// One static table per type, keyed by the JNI class name and shared by every instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/SerialContext", typeof (SerialContext));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected SerialContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
