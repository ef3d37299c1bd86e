/*
 * Exposes a Java boolean codec object to managed code, where it serves both as a deserializer
 * through Deserialze and as a serializer through Write. Each member forwards over JNI to the Java
 * object behind this wrapper. Every call packs the managed arguments into a stack-allocated JNI
 * argument array, and a null argument becomes a null Java reference. The Java member is found by
 * its name plus JNI type descriptor through _members. Instances come from Instance, which reads a
 * static Java field, or from the runtime through the handle constructor, since there is no public
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Parser;

namespace Com.Alibaba.Fastjson.Serializer {
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/BooleanCodec", DoNotGenerateAcw=true)]
	public sealed class BooleanCodec : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializer, global::Com.Alibaba.Fastjson.Serializer.IObjectSerializer {

		/// <summary>
		/// Caches the Java class and the member IDs resolved from each __id string, so every method
		/// below resolves through this one shared table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/BooleanCodec", typeof (BooleanCodec));

		new internal static IntPtr class_ref {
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
		/// Called by the runtime to wrap an existing Java object; transfer says whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		internal BooleanCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("deserialze", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Deserialze (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser parser, global::Java.Lang.Reflect.IType clazz, global::Java.Lang.Object fieldName)
		{
			// The descriptor reads as three parameters, DefaultJSONParser, Type and Object,
			// returning Object; it must match the Java method exactly or the method cannot be
			// found.
			const string __id = "deserialze.(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (parser == null ? IntPtr.Zero : ((global::Java.Lang.Object) parser).Handle);
			__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			__args [2] = new JniArgumentValue (fieldName == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
			
			// The returned local reference is handed to the wrapper through TransferLocalRef, so
			// no separate release is needed; a Java null comes back as null.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("instance")]
		public static global::Com.Alibaba.Fastjson.Serializer.BooleanCodec Instance {
			get {
				const string __id = "instance.Lcom/alibaba/fastjson/serializer/BooleanCodec;";
			
				// Reads the static field on every access rather than caching it, and the wrapper
				// takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Serializer.BooleanCodec> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "")]
		public unsafe void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer, global::Java.Lang.Object @object, global::Java.Lang.Object fieldName, global::Java.Lang.Reflect.IType fieldType)
		{
			const string __id = "write.(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V";
			// Four slots, one per parameter, in the same order as the descriptor; swapping them
			// would pass the wrong objects to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
			__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			__args [2] = new JniArgumentValue (fieldName == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
			__args [3] = new JniArgumentValue (fieldType == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
