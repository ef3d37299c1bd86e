/*
 * Exposes a Java annotation type as a managed interface with no members of its own, plus an
 * invoker that wraps a raw Java handle when the runtime knows the object only by this interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Annotation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONField']"
	[Register ("com/alibaba/fastjson/annotation/JSONField", "", "Com.Alibaba.Fastjson.Annotation.IJSONFieldInvoker")]
	public interface IJSONField : global::Java.Lang.Annotation.IAnnotation
	{
	}

	/// <summary>
	/// The interface's Register attribute names this class, so the runtime builds it for handles
	/// typed only as the annotation.
	/// </summary>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/annotation/JSONField", DoNotGenerateAcw=true)]
	internal class IJSONFieldInvoker : global::Java.Lang.Object, IJSONField {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/annotation/JSONField", typeof (IJSONFieldInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IJSONFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
