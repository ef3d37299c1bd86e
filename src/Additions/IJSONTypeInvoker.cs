/*
 * Wraps a Java object that implements the JSONType annotation interface so managed code can read
 * its ten attribute methods, and routes a Java call on a managed IJSONType to the matching managed
 * method through the static n_ callbacks. The constructor checks the handle's class and keeps a
 * global reference to the object's runtime class in class_ref. Each outgoing accessor looks up its
 * method ID against that class on first use, caches it in a per-instance field and calls through
 * JNIEnv. The callbacks go the other way: they find the managed peer for a Java handle and convert
 * its answer into a JNI value. Dispose releases class_ref before the base class releases the
 * instance handle.
 */
using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Annotation {
	/// <summary>
	/// Ties this class to the Java interface name; DoNotGenerateAcw means no Java callable wrapper
	/// is generated, so the class only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/annotation/JSONType", DoNotGenerateAcw=true)]
	internal class IJSONTypeInvoker : global::Java.Lang.Object, global::Com.Alibaba.Fastjson.Annotation.IJSONType {

		/// <summary>
		/// Per-type JNI metadata shared by all instances; its JniPeerType resolves the interface
		/// class that Validate checks against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/alibaba/fastjson/annotation/JSONType", typeof (IJSONTypeInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a concrete
		/// class rather than the interface; every method ID is resolved against it. Zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a handle, typed as IJSONType; transfer says whether the
		/// handle's reference is taken over or stays with the caller.
		/// </summary>
		public static new IJSONType GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJSONType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor takes the handle, so a handle of another
			// class throws InvalidCastException naming both classes and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alibaba.fastjson.annotation.JSONType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref makes a second Dispose skip the delete instead of releasing the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJSONTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// promoting it to a global one lets class_ref outlive this constructor, and the local
			// is deleted at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// JNI handle of the interface class itself, as opposed to class_ref, which is the object's
		/// concrete class.
		/// </summary>
		static new IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Null until GetAlphabeticHandler first runs; after that the same delegate is returned
		/// every time.
		/// </summary>
		static Delegate cb_alphabetic;
#pragma warning disable 0169
		static Delegate GetAlphabeticHandler ()
		{
			if (cb_alphabetic == null)
				cb_alphabetic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Alphabetic);
			return cb_alphabetic;
		}

		/// <summary>
		/// Entry point for a Java call: native__this is looked up with DoNotTransfer so the JNI
		/// caller keeps ownership of the handle, and the managed result goes back as a JNI boolean.
		/// </summary>
		static bool n_Alphabetic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Alphabetic ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means this instance has not looked up the method ID yet.
		/// </summary>
		IntPtr id_alphabetic;
		public unsafe bool Alphabetic ()
		{
			// The descriptor "()Z" selects the no-argument method returning boolean; caching the
			// ID lets later calls skip the name lookup.
			if (id_alphabetic == IntPtr.Zero)
				id_alphabetic = JNIEnv.GetMethodID (class_ref, "alphabetic", "()Z");
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_alphabetic);
			return __rm;
		}

		static Delegate cb_asm;
#pragma warning disable 0169
		static Delegate GetAsmHandler ()
		{
			if (cb_asm == null)
				cb_asm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Asm);
			return cb_asm;
		}

		static bool n_Asm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Asm ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled like id_alphabetic, for the no-argument boolean asm method.
		/// </summary>
		IntPtr id_asm;
		public unsafe bool Asm ()
		{
			if (id_asm == IntPtr.Zero)
				id_asm = JNIEnv.GetMethodID (class_ref, "asm", "()Z");
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_asm);
			return __rm;
		}

		static Delegate cb_ignores;
#pragma warning disable 0169
		static Delegate GetIgnoresHandler ()
		{
			if (cb_ignores == null)
				cb_ignores = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Ignores);
			return cb_ignores;
		}

		static IntPtr n_Ignores (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed string array into a new Java String array and returns
			// its local reference to the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.Ignores ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_ignores;
		public unsafe string[] Ignores ()
		{
			if (id_ignores == IntPtr.Zero)
				id_ignores = JNIEnv.GetMethodID (class_ref, "ignores", "()[Ljava/lang/String;");
			// The Java call returns a local reference to a String array; with TransferLocalRef,
			// GetArray takes that reference over and releases it after copying the elements into a
			// managed string[].
			var __rm = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_ignores), JniHandleOwnership.TransferLocalRef, typeof (string));
			return __rm;
		}

		static Delegate cb_mappingTo;
#pragma warning disable 0169
		static Delegate GetMappingToHandler ()
		{
			if (cb_mappingTo == null)
				cb_mappingTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MappingTo);
			return cb_mappingTo;
		}

		static IntPtr n_MappingTo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the Class that the
			// managed implementation returned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MappingTo ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_mappingTo;
		public unsafe global::Java.Lang.Class MappingTo ()
		{
			if (id_mappingTo == IntPtr.Zero)
				id_mappingTo = JNIEnv.GetMethodID (class_ref, "mappingTo", "()Ljava/lang/Class;");
			// The returned Class is wrapped with TransferLocalRef, so the wrapper owns the call's
			// local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_mappingTo), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_orders;
#pragma warning disable 0169
		static Delegate GetOrdersHandler ()
		{
			if (cb_orders == null)
				cb_orders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Orders);
			return cb_orders;
		}

		static IntPtr n_Orders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.Orders ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_orders;
		public unsafe string[] Orders ()
		{
			if (id_orders == IntPtr.Zero)
				id_orders = JNIEnv.GetMethodID (class_ref, "orders", "()[Ljava/lang/String;");
			// Same array conversion as Ignores; "()[Ljava/lang/String;" means no arguments and a
			// String[] result.
			var __rm = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_orders), JniHandleOwnership.TransferLocalRef, typeof (string));
			return __rm;
		}

		static Delegate cb_parseFeatures;
#pragma warning disable 0169
		static Delegate GetParseFeaturesHandler ()
		{
			if (cb_parseFeatures == null)
				cb_parseFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParseFeatures);
			return cb_parseFeatures;
		}

		static IntPtr n_ParseFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.ParseFeatures ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_parseFeatures;
		public unsafe global::Com.Alibaba.Fastjson.Parser.Feature[] ParseFeatures ()
		{
			if (id_parseFeatures == IntPtr.Zero)
				id_parseFeatures = JNIEnv.GetMethodID (class_ref, "parseFeatures", "()[Lcom/alibaba/fastjson/parser/Feature;");
			// Passing Feature as the element type makes GetArray wrap each element of the Java
			// array as the bound Feature type.
			var __rm = (global::Com.Alibaba.Fastjson.Parser.Feature[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_parseFeatures), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alibaba.Fastjson.Parser.Feature));
			return __rm;
		}

		static Delegate cb_seeAlso;
#pragma warning disable 0169
		static Delegate GetSeeAlsoHandler ()
		{
			if (cb_seeAlso == null)
				cb_seeAlso = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SeeAlso);
			return cb_seeAlso;
		}

		static IntPtr n_SeeAlso (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SeeAlso ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_seeAlso;
		public unsafe global::Java.Lang.Class[] SeeAlso ()
		{
			if (id_seeAlso == IntPtr.Zero)
				id_seeAlso = JNIEnv.GetMethodID (class_ref, "seeAlso", "()[Ljava/lang/Class;");
			// Each element of the returned Java array becomes a Java.Lang.Class wrapper.
			var __rm = (global::Java.Lang.Class[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_seeAlso), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
			return __rm;
		}

		static Delegate cb_serialzeFeatures;
#pragma warning disable 0169
		static Delegate GetSerialzeFeaturesHandler ()
		{
			if (cb_serialzeFeatures == null)
				cb_serialzeFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SerialzeFeatures);
			return cb_serialzeFeatures;
		}

		static IntPtr n_SerialzeFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SerialzeFeatures ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_serialzeFeatures;
		public unsafe global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[] SerialzeFeatures ()
		{
			if (id_serialzeFeatures == IntPtr.Zero)
				id_serialzeFeatures = JNIEnv.GetMethodID (class_ref, "serialzeFeatures", "()[Lcom/alibaba/fastjson/serializer/SerializerFeature;");
			// Elements come back as the bound SerializerFeature type, by the same conversion as
			// ParseFeatures.
			var __rm = (global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_serialzeFeatures), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alibaba.Fastjson.Serializer.SerializerFeature));
			return __rm;
		}

		static Delegate cb_typeKey;
#pragma warning disable 0169
		static Delegate GetTypeKeyHandler ()
		{
			if (cb_typeKey == null)
				cb_typeKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TypeKey);
			return cb_typeKey;
		}

		static IntPtr n_TypeKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string and hands its local
			// reference to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.TypeKey ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_typeKey;
		public unsafe string TypeKey ()
		{
			if (id_typeKey == IntPtr.Zero)
				id_typeKey = JNIEnv.GetMethodID (class_ref, "typeKey", "()Ljava/lang/String;");
			// GetString copies the returned Java string into a managed string and, with
			// TransferLocalRef, releases the local reference.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_typeKey), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_typeName;
#pragma warning disable 0169
		static Delegate GetTypeNameHandler ()
		{
			if (cb_typeName == null)
				cb_typeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TypeName);
			return cb_typeName;
		}

		static IntPtr n_TypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Annotation.IJSONType __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Annotation.IJSONType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.TypeName ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_typeName;
		public unsafe string TypeName ()
		{
			if (id_typeName == IntPtr.Zero)
				id_typeName = JNIEnv.GetMethodID (class_ref, "typeName", "()Ljava/lang/String;");
			// Same string conversion as TypeKey, for the typeName method.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_typeName), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}
