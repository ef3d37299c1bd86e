/*
 * Exposes the Java SerializeFilter interface to managed code as an interface with no members, plus
 * an invoker class that wraps Java object handles of that type. The invoker only supplies the
 * shared peer-member table and the managed type that the runtime needs to bind a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='SerializeFilter']"
	[Register ("com/alibaba/fastjson/serializer/SerializeFilter", "", "Com.Alibaba.Fastjson.Serializer.ISerializeFilterInvoker")]
	public interface ISerializeFilter : IJavaObject
	{
	}

	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/SerializeFilter", DoNotGenerateAcw=true)]
	internal class ISerializeFilterInvoker : global::Java.Lang.Object, ISerializeFilter {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/SerializeFilter", typeof (ISerializeFilterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Unlike the ValueFilter invoker, this constructor passes the handle to the base
		/// constructor without checking its class first; ownership follows transfer.
		/// </summary>
		public ISerializeFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
