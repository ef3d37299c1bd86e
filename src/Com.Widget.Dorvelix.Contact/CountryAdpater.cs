/*
 * Wraps a Java adapter class so managed code can construct it. The public constructor marshals a
 * context, an int resource and a managed list into JNI arguments and asks the runtime to create
 * the Java instance, while the protected constructor adopts an existing Java reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact {

	[Register ("com/widget/dorvelix/contact/CountryAdpater", DoNotGenerateAcw = true)]
	public class CountryAdpater : ContactListAdapter {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/contact/CountryAdpater", typeof (CountryAdpater));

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

		protected CountryAdpater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;ILjava/util/List;)V", "")]
		public unsafe CountryAdpater (Android.Content.Context _context, int _resource, IList<IContactItemInterface> _items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is copied into a Java list local reference, which the finally block
			// deletes once construction ends, whether or not it throws.
			IntPtr nativeItems = JavaList<IContactItemInterface>.ToLocalJniHandle (_items);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (_context == null ? IntPtr.Zero : _context.Handle);
				args [1] = new JniArgumentValue (_resource);
				args [2] = new JniArgumentValue (nativeItems);
				var reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", GetType (), args);
				// SetHandle takes ownership of the new local reference before FinishCreateInstance
				// runs the Java constructor with the same three arguments.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeItems);
			}
		}
	}
}
