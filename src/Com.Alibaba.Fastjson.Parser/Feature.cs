/*
 * Exposes a Java enum of parser options to C# through JNI, with no state of its own beyond the
 * Java handle inherited from Java.Lang.Enum. Every member resolves a Java field or method by name
 * and JNI signature through the shared _members table. The static getters read the enum constants
 * as static object fields and wrap each returned local reference in a managed peer. ValueOf and
 * Values call the enum's static methods, and Mask reads or writes an int field on one Java
 * constant.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Alibaba.Fastjson.Parser
{
    /// <summary>
    /// Maps this type to its JNI class name; DoNotGenerateAcw = true means no Android callable
    /// wrapper is produced, so this type only wraps the existing Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/alibaba/fastjson/parser/Feature", DoNotGenerateAcw = true)]
    public sealed class Feature : global::Java.Lang.Enum
    {
        /// <summary>
        /// Raw JNI class handle taken from the peer type in _members; it is the same value
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes the base Java.Lang.Object machinery resolve fields and methods
        /// against this class's member table instead of a base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, identifies this binding's own Java class and managed type,
        /// so the runtime can tell an instance of exactly this class from a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java enum constant; transfer says whether this
        /// peer takes ownership of javaReference. Being internal, callers never create constants
        /// from C#; they obtain them through the static getters, ValueOf or Values.
        /// </summary>
        internal Feature(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Lookup table keyed by the JNI class name; every field read and method call in this class
        /// goes through it, and lookups are made by "name.signature" strings.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/alibaba/fastjson/parser/Feature", typeof(Feature));

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/alibaba/fastjson/parser/Feature;", "")]
        public static unsafe global::Com.Alibaba.Fastjson.Parser.Feature ValueOf(string name)
        {
            // Creates a Java string as a local reference; the finally block deletes it whether
            // valueOf returns or throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                global::Com.Alibaba.Fastjson.Parser.Feature __ret;
                // One stack-allocated argument slot for the single String parameter, so no heap
                // allocation is needed for the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/alibaba/fastjson/parser/Feature;", __args);
                // TransferLocalRef hands the returned local reference to the peer, so no separate
                // DeleteLocalRef is needed. Java's valueOf matches names exactly, so
                // "AllowComment" resolves but "allowComment" does not, and that failure surfaces
                // here as an exception after finally has freed the string.
                __ret = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }


        [global::Android.Runtime.Register("values", "()[Lcom/alibaba/fastjson/parser/Feature;", "")]
        public static unsafe global::Com.Alibaba.Fastjson.Parser.Feature[] Values()
        {
            // The Java values() builds a new array in declaration order on each call; GetArray
            // copies it into a managed Feature[] and takes ownership of the array's local
            // reference.
            const string __id = "values.()[Lcom/alibaba/fastjson/parser/Feature;";
            return (global::Com.Alibaba.Fastjson.Parser.Feature[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Alibaba.Fastjson.Parser.Feature));
        }

        /// <summary>
        /// Each constant getter performs a JNI static field read on every access and wraps the
        /// result in a peer. Callers that use a constant repeatedly can keep the result in a local
        /// instead of calling the getter again.
        /// </summary>
        [global::Android.Runtime.Register("AllowArbitraryCommas")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature AllowArbitraryCommas
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("AllowArbitraryCommas.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("AllowComment")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature AllowComment
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("AllowComment.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("AllowISO8601DateFormat")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature AllowISO8601DateFormat
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("AllowISO8601DateFormat.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("AllowSingleQuotes")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature AllowSingleQuotes
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("AllowSingleQuotes.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("AllowUnQuotedFieldNames")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature AllowUnQuotedFieldNames
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("AllowUnQuotedFieldNames.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("AutoCloseSource")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature AutoCloseSource
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("AutoCloseSource.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DisableASM")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature DisableASM
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("DisableASM.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DisableCircularReferenceDetect")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature DisableCircularReferenceDetect
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("DisableCircularReferenceDetect.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DisableSpecialKeyDetect")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature DisableSpecialKeyDetect
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("DisableSpecialKeyDetect.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("IgnoreNotMatch")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature IgnoreNotMatch
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("IgnoreNotMatch.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("InitStringFieldAsEmpty")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature InitStringFieldAsEmpty
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("InitStringFieldAsEmpty.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("InternFieldNames")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature InternFieldNames
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("InternFieldNames.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("OrderedField")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature OrderedField
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("OrderedField.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SortFeidFastMatch")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature SortFeidFastMatch
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("SortFeidFastMatch.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SupportArrayToBean")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature SupportArrayToBean
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("SupportArrayToBean.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SupportAutoType")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature SupportAutoType
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("SupportAutoType.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SupportNonPublicField")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature SupportNonPublicField
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("SupportNonPublicField.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("UseBigDecimal")]
        public static global::Com.Alibaba.Fastjson.Parser.Feature UseBigDecimal
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature>(_members.StaticFields.GetObjectValue("UseBigDecimal.Lcom/alibaba/fastjson/parser/Feature;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes the int instance field "mask" directly on the Java object. Enum
        /// constants are single shared instances, so a value set here is seen by every Java and C#
        /// user of that constant in the process.
        /// </summary>
        [global::Android.Runtime.Register("mask")]
        public int Mask
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("mask.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mask.I", this, value);
            }
        }

    }
}
