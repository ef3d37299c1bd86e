/*
 * Gives com/alibaba/fastjson/JSON handles a concrete managed wrapper. It only passes the handle
 * and ownership to the base class and supplies its own peer-member table for JNI lookups.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson
{
	[Register("com/alibaba/fastjson/JSON", DoNotGenerateAcw = true)]
	internal class JSONInvoker : JSON
	{
		public JSONInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/alibaba/fastjson/JSON", typeof(JSONInvoker));
	}
}
