/*
 * Mirrors the Java enum SerializerFeature as a sealed managed class. Each static property reads
 * its constant from the Java class's static field on every access and wraps the reference that
 * comes back, so no constant is stored on the managed side. Mask reads the int field of a single
 * constant. ValueOf and Values call the enum's static lookup methods. All access goes through the
 * shared _members table, keyed by the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Serializer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='SerializerFeature']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/SerializerFeature", DoNotGenerateAcw=true)]
	public sealed class SerializerFeature : global::Java.Lang.Enum {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/SerializerFeature", typeof (SerializerFeature));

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
		/// Internal, so managed code cannot make new constants; instances only come from wrapping
		/// Java references.
		/// </summary>
		internal SerializerFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The lookup key is the Java field name and its JNI type signature joined by a dot, and it
		/// must match the Java field exactly. In fastjson this feature quotes object keys.
		/// </summary>
		[global::Android.Runtime.Register ("QuoteFieldNames")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature QuoteFieldNames {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("QuoteFieldNames.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, strings and keys are written with single quotes instead of double quotes.
		/// </summary>
		[global::Android.Runtime.Register ("UseSingleQuotes")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature UseSingleQuotes {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("UseSingleQuotes.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, map entries and fields whose value is null are written out instead of
		/// skipped.
		/// </summary>
		[global::Android.Runtime.Register ("WriteMapNullValue")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteMapNullValue {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteMapNullValue.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, enum values are written using toString() rather than name().
		/// </summary>
		[global::Android.Runtime.Register ("WriteEnumUsingToString")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteEnumUsingToString {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteEnumUsingToString.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, dates are written in ISO 8601 text form.
		/// </summary>
		[global::Android.Runtime.Register ("UseISO8601DateFormat")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature UseISO8601DateFormat {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("UseISO8601DateFormat.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, a null list is written as an empty array.
		/// </summary>
		[global::Android.Runtime.Register ("WriteNullListAsEmpty")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteNullListAsEmpty {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteNullListAsEmpty.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, a null string is written as an empty string.
		/// </summary>
		[global::Android.Runtime.Register ("WriteNullStringAsEmpty")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteNullStringAsEmpty {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteNullStringAsEmpty.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, a null number is written as 0.
		/// </summary>
		[global::Android.Runtime.Register ("WriteNullNumberAsZero")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteNullNumberAsZero {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteNullNumberAsZero.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, a null Boolean is written as false.
		/// </summary>
		[global::Android.Runtime.Register ("WriteNullBooleanAsFalse")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteNullBooleanAsFalse {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteNullBooleanAsFalse.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, fields marked transient are left out.
		/// </summary>
		[global::Android.Runtime.Register ("SkipTransientField")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature SkipTransientField {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("SkipTransientField.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, fields are written in sorted name order.
		/// </summary>
		[global::Android.Runtime.Register ("SortField")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature SortField {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("SortField.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, output is indented across lines.
		/// </summary>
		[global::Android.Runtime.Register ("PrettyFormat")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature PrettyFormat {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("PrettyFormat.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, the type name of each object is written along with its fields.
		/// </summary>
		[global::Android.Runtime.Register ("WriteClassName")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteClassName {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteClassName.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// In fastjson, repeated objects are written in full each time instead of as references.
		/// </summary>
		[global::Android.Runtime.Register ("DisableCircularReferenceDetect")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature DisableCircularReferenceDetect {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("DisableCircularReferenceDetect.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Reads the constant the same way as the properties above; the key must keep the exact
		/// Java spelling.
		/// </summary>
		[global::Android.Runtime.Register ("BrowserCompatible")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature BrowserCompatible {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("BrowserCompatible.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Last of the constants. Each access makes one JNI static-field read.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDateUseDateFormat")]
		public static global::Com.Alibaba.Fastjson.Serializer.SerializerFeature WriteDateUseDateFormat {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (_members.StaticFields.GetObjectValue ("WriteDateUseDateFormat.Lcom/alibaba/fastjson/serializer/SerializerFeature;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Read from the Java instance field on every access. In fastjson each constant's mask is 1
		/// shifted left by its ordinal, so masks can be OR-ed together into a single feature set.
		/// </summary>
		[global::Android.Runtime.Register ("mask")]
		public int Mask {
			get { return _members.InstanceFields.GetInt32Value ("mask.I", this); }
		}

		/// <summary>
		/// Calls the Java enum's valueOf. A name that matches no constant makes Java throw
		/// IllegalArgumentException, which surfaces as a Java exception in managed code.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alibaba/fastjson/serializer/SerializerFeature;", "")]
		public static unsafe global::Com.Alibaba.Fastjson.Serializer.SerializerFeature ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/alibaba/fastjson/serializer/SerializerFeature;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary Java string is deleted in finally, so it is released even when
				// valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Java's values() returns a new array on each call; the array is converted into a managed
		/// SerializerFeature array, and its local reference is handed over.
		/// </summary>
		[Register ("values", "()[Lcom/alibaba/fastjson/serializer/SerializerFeature;", "")]
		public static unsafe global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[] Values ()
		{
			const string __id = "values.()[Lcom/alibaba/fastjson/serializer/SerializerFeature;";
			return (global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alibaba.Fastjson.Serializer.SerializerFeature));
		}
	}
}
