/*
 * Exposes a sealed Java map serializer to .NET. The constructor creates the Java object and binds
 * its handle, and Write forwards its four arguments to the Java write method through the shared
 * _members table. Write carries no handler name and the class is sealed, so no managed override
 * exists for Java to call back into.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='MapSerializer']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/MapSerializer", DoNotGenerateAcw=true)]
	public sealed class MapSerializer : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {
		/// <summary>
		/// Resolves the Java class and the "name.signature" keys used by the constructor and Write.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/MapSerializer", typeof (MapSerializer));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Internal, so only code in this assembly can wrap an existing Java reference as this
		/// type.
		/// </summary>
		internal MapSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='MapSerializer']/constructor[@name='MapSerializer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		unsafe public MapSerializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java object exists, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The no-argument Java constructor takes no values, so null is passed as the argument
			// block.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='MapSerializer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.reflect.Type']]"
		[Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "")]
		unsafe public void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer? serializer, global::Java.Lang.Object? @object, global::Java.Lang.Object? fieldName, global::Java.Lang.Reflect.IType? fieldType)
		{
			const string __id = "write.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
			__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
			__args [3] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
			// No managed subclass can exist, so the call is a plain Java virtual call on write.
			// The four handles stay owned by their wrappers.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
