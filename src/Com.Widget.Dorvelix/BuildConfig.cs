/*
 * Exposes a Java class's build constants to managed code as C# constants, together with the peer
 * plumbing shared by the other wrapped types. The public constructor creates a new Java instance
 * through the parameterless Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix {

	[Register ("com/widget/dorvelix/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : Java.Lang.Object {

		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.widget.dorvelix";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// Because these are const fields, their values are compiled into the calling code rather
		/// than read from Java at run time.
		/// </summary>
		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("FLAVOR")]
		public const string Flavor = "";

		[Register ("VERSION_CODE")]
		public const int VersionCode = 2;

		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0.2";

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
