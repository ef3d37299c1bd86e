/*
 * Wraps a Java runtime exception so managed code can create, throw and catch it as a Java
 * throwable. A static peer-member table binds this type to its Java class, and the threshold
 * properties report that class. The public constructors build a new Java object through JNI only
 * when no handle is set yet. They turn the message into a Java string and release it once
 * construction ends. The protected constructor instead adopts a Java reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson
{
	[global::Android.Runtime.Register ("com/alibaba/fastjson/JSONException", DoNotGenerateAcw=true)]
	public class JSONException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Shared by every instance: it resolves the Java class by its JNI name and serves the
		/// constructor lookups used below.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/JSONException", typeof (JSONException));

		public override global::Java.Interop.JniPeerMembers	JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java exception object instead of creating one; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected JSONException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONException']/constructor[@name='JSONException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JSONException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so only one Java object is created and
			// bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Start allocates the Java object for the runtime type and SetHandle takes its
				// local reference; only then does Finish run the Java constructor with the
				// arguments, so the wrapper is bound before Java code runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The message's local reference is deleted even if construction throws, so
				// repeated constructions do not fill the JNI local reference table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson']/class[@name='JSONException']/constructor[@name='JSONException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe JSONException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause goes across as a null Java reference, giving an exception with no
				// chained cause.
				__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
