/*
 * Wraps a Java list serializer that managed code can create directly and call to write a list
 * through a serializer. The public constructor builds a new Java object, and Write forwards to the
 * Java write method over JNI. The class is sealed and its Register attribute names no connector,
 * so Java never calls back into managed code and Write uses a non-virtual call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='ListSerializer']"
	[Register ("com/alibaba/fastjson/serializer/ListSerializer", DoNotGenerateAcw=true)]
	public sealed class ListSerializer : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {

		/// <summary>
		/// JNI binding used by the constructor, Write and the class handle properties.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/ListSerializer", typeof (ListSerializer));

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

		/// <summary>
		/// Adopts or borrows an existing Java object; being internal, only this assembly can wrap
		/// raw handles this way.
		/// </summary>
		internal ListSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='ListSerializer']/constructor[@name='ListSerializer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ListSerializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the wrapper is being built around an existing Java
			// object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Construction runs in steps: start with the no-argument descriptor, bind the handle
			// to this wrapper with SetHandle, then finish. This way the Java object and its
			// wrapper are linked before construction completes.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='ListSerializer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.reflect.Type']]"
		[Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "")]
		public unsafe void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer, global::Java.Lang.Object @object, global::Java.Lang.Object fieldName, global::Java.Lang.Reflect.IType fieldType)
		{
			// Key for the Java write method: name plus descriptor, four arguments, void return.
			const string __id = "write.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((serializer == null) ? IntPtr.Zero : serializer.Handle);
			__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
			// fieldType is cast to reach its handle, so it must derive from Java.Lang.Object.
			__args [3] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
			// Non-virtual because the class is sealed and has no managed overrides to reach.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
