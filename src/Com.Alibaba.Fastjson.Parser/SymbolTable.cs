/*
 * Wraps a Java symbol table class over JNI so C# can create one for a given table size and call
 * its two addSymbol overloads. One overload takes a char array and the other a string, each with
 * offset, len and a caller-supplied hash, and each returns a string. Every overload has an
 * outbound path, where AddSymbol marshals arguments and invokes the Java method virtually. It also
 * has an inbound path, where a lazily cached delegate and an n_ callback let Java reach an
 * AddSymbol override in a C# subclass. The nested Entry type is a bare peer with no members bound.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Alibaba.Fastjson.Parser
{
    [global::Android.Runtime.Register("com/alibaba/fastjson/parser/SymbolTable", DoNotGenerateAcw = true)]
    public class SymbolTable : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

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
        /// Wraps an existing Java object; protected so that subclasses and the runtime can bind a
        /// handle without running the Java constructor.
        /// </summary>
        protected SymbolTable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/alibaba/fastjson/parser/SymbolTable", typeof(SymbolTable));

        [global::Android.Runtime.Register(".ctor", "(I)V", "")]
        public unsafe SymbolTable(int tableSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java side already created this object, for example a
            // Java-constructed instance of a C# subclass, so a second Java object must not be
            // made.
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(tableSize);
            // The runtime type is passed so a C# subclass gets its own Java class. The handle is
            // bound between StartCreateInstance and FinishCreateInstance, which both receive the
            // same (I)V arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("(I)V", this.GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
        }
        /// <summary>
        /// Delegate for the char[] overload, created once on first request and then reused for
        /// native method registration.
        /// </summary>
        static Delegate cb_addSymbol_arrayCIII;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of AddSymbol(char[]...), so the runtime calls it when
        /// registering an override of that method in a C# subclass.
        /// </summary>
        static Delegate GetAddSymbol_arrayCIIIHandler()
        {
            if (cb_addSymbol_arrayCIII == null)
                cb_addSymbol_arrayCIII = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>(n_AddSymbol_arrayCIII));
            return cb_addSymbol_arrayCIII;
        }

        /// <summary>
        /// Called from Java into a C# override: it looks up the managed peer and copies the Java
        /// char array into a new managed array. It then invokes AddSymbol and returns the result as
        /// a new Java string.
        /// </summary>
        static IntPtr n_AddSymbol_arrayCIII(IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset, int len, int hash)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.SymbolTable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var buffer = (char[])JNIEnv.GetArray(native_buffer, JniHandleOwnership.DoNotTransfer, typeof(char));
            IntPtr __ret = JNIEnv.NewString(__this.AddSymbol(buffer, offset, len, hash));
            // Copies the managed array back into the Java array, so any in-place changes the
            // override makes reach the Java caller's buffer.
            if (buffer != null)
                JNIEnv.CopyArray(buffer, native_buffer);
            return __ret;
        }

        [global::Android.Runtime.Register("addSymbol", "([CIII)Ljava/lang/String;", "GetAddSymbol_arrayCIIIHandler")]
        public virtual unsafe string AddSymbol(char[] buffer, int offset, int len, int hash)
        {
            // NewArray copies the managed chars into a new Java char[]; offset, len and hash are
            // passed to Java unchanged.
            IntPtr native_buffer = JNIEnv.NewArray(buffer);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_buffer);
                __args[1] = new JniArgumentValue(offset);
                __args[2] = new JniArgumentValue(len);
                __args[3] = new JniArgumentValue(hash);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("addSymbol.([CIII)Ljava/lang/String;", this, __args);
                var __result = JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
            finally
            {
                // Only for a non-null buffer, Java-side writes are copied back into the caller's
                // array and the local reference is released.
                if (buffer != null)
                {
                    JNIEnv.CopyArray(native_buffer, buffer);
                    JNIEnv.DeleteLocalRef(native_buffer);
                }
            }
        }

        static Delegate cb_addSymbol_Ljava_lang_String_III;
#pragma warning disable 0169
        static Delegate GetAddSymbol_Ljava_lang_String_IIIHandler()
        {
            if (cb_addSymbol_Ljava_lang_String_III == null)
                cb_addSymbol_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate(new global::System.Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>(n_AddSymbol_Ljava_lang_String_III));
            return cb_addSymbol_Ljava_lang_String_III;
        }

        /// <summary>
        /// String counterpart of the callback above; strings are immutable, so nothing is copied
        /// back.
        /// </summary>
        static IntPtr n_AddSymbol_Ljava_lang_String_III(IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset, int len, int hash)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.SymbolTable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var buffer = JNIEnv.GetString(native_buffer, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AddSymbol(buffer, offset, len, hash));
        }

        [global::Android.Runtime.Register("addSymbol", "(Ljava/lang/String;III)Ljava/lang/String;", "GetAddSymbol_Ljava_lang_String_IIIHandler")]
        public virtual unsafe string AddSymbol(string buffer, int offset, int len, int hash)
        {
            // A temporary Java string is created for the call and deleted in finally whether or
            // not the Java method throws.
            IntPtr native_buffer = JNIEnv.NewString(buffer);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_buffer);
                __args[1] = new JniArgumentValue(offset);
                __args[2] = new JniArgumentValue(len);
                __args[3] = new JniArgumentValue(hash);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("addSymbol.(Ljava/lang/String;III)Ljava/lang/String;", this, __args);
                var __result = JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_buffer);
            }
        }

        /// <summary>
        /// Nested Java class exposed only as a peer: no public constructor or members are bound, so
        /// instances can only come from Java.
        /// </summary>
        [global::Android.Runtime.Register("com/alibaba/fastjson/parser/SymbolTable$Entry", DoNotGenerateAcw = true)]
        public class Entry : global::Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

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

            protected Entry(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// Separate member table keyed by the nested class's $Entry JNI name, independent of
            /// the outer class's _members.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/alibaba/fastjson/parser/SymbolTable$Entry", typeof(SymbolTable.Entry));
        }

    }
}
