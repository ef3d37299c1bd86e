/*
 * Wraps a Java ParseContext so managed code can read its object and parent fields. The only
 * constructor is protected, so an instance can only be built around an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser {

	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/ParseContext", DoNotGenerateAcw=true)]
	public class ParseContext : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/parser/ParseContext", typeof (ParseContext));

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

		protected ParseContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("object")]
		public global::Java.Lang.Object Object {
			get {
				const string __id = "object.Ljava/lang/Object;";
				// Reads the Java field by its name plus type signature. The value is a local
				// reference, which TransferLocalRef hands over to the returned wrapper.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("parent")]
		public global::Com.Alibaba.Fastjson.Parser.ParseContext Parent {
			get {
				// Parent is itself a ParseContext, so contexts can be followed upward one field
				// read at a time.
				const string __id = "parent.Lcom/alibaba/fastjson/parser/ParseContext;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParseContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
