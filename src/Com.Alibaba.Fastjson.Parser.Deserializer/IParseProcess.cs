/*
 * Declares the Java ParseProcess interface as a managed interface with no members. It also
 * supplies an invoker that wraps any Java handle the runtime receives typed only as this
 * interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ParseProcess']"
	[Register ("com/alibaba/fastjson/parser/deserializer/ParseProcess", "", "Com.Alibaba.Fastjson.Parser.Deserializer.IParseProcessInvoker")]
	public interface IParseProcess : IJavaObject
	{
	}

	/// <summary>
	/// Has no methods to forward. It only supplies the peer member table and the managed type the
	/// runtime reports.
	/// </summary>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/deserializer/ParseProcess", DoNotGenerateAcw=true)]
	internal class IParseProcessInvoker : global::Java.Lang.Object, IParseProcess {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/parser/deserializer/ParseProcess", typeof (IParseProcessInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IParseProcessInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
