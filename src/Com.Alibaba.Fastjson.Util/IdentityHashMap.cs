/*
 * A managed wrapper lets .NET code create, call and subclass a Java map class through JNI, with a
 * nested wrapper for its chain entries. Each call packs its arguments into a stack array of JNI
 * values, invokes the Java member by its name and signature string through the shared peer-member
 * table, and wraps any returned reference as a managed object. The virtual methods FindClass and
 * Put also have static handler and callback pairs, so Java code calling them on a managed subclass
 * is routed back into the .NET override. Get has no such pair and is always invoked non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/util/IdentityHashMap", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
	"V"})]
	public class IdentityHashMap : global::Java.Lang.Object {
		// One static peer-member table per wrapper type caches the Java class reference and the
		// method and field lookups that every member below goes through, each keyed by
		// "name.signature".
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/util/IdentityHashMap", typeof (IdentityHashMap));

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

		// Used when the runtime wraps an existing Java object; the transfer flag decides whether
		// this wrapper takes over the passed reference.
		protected IdentityHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap']/constructor[@name='IdentityHashMap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe IdentityHashMap (int tableSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so
			// creating a second one here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tableSize);
			// GetType() is passed so a managed subclass gets an instance of its own registered
			// Java class rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The handle must be attached before the Java constructor runs in
			// FinishCreateInstance, so that any callback from that constructor can find this
			// wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Holds the callback delegate, built once on first request and reused afterward.
		static Delegate cb_findClass_Ljava_lang_String_;
		#pragma warning disable 0169
		// Named in the Register attribute on FindClass; the runtime calls it when a managed
		// subclass overrides FindClass, to get the entry point Java should invoke.
		static Delegate GetFindClass_Ljava_lang_String_Handler ()
		{
			if (cb_findClass_Ljava_lang_String_ == null)
				cb_findClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClass_Ljava_lang_String_);
			return cb_findClass_Ljava_lang_String_;
		}

		// Runs when Java calls findClass on a managed subclass: it converts the raw JNI arguments
		// to managed values and dispatches virtually.
		static IntPtr n_FindClass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyString)
		{
			// DoNotTransfer here and for the string because the references belong to the Java
			// caller and must not be released by this method.
			IdentityHashMap __this = global::Java.Lang.Object.GetObject<IdentityHashMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keyString = JNIEnv.GetString (native_keyString, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class __ret = __this.FindClass (keyString);
			// Java expects a returned reference, so a new local reference to the result is handed
			// back; a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap']/method[@name='findClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findClass", "(Ljava/lang/String;)Ljava/lang/Class;", "GetFindClass_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Class FindClass (string keyString)
		{
			// The string is copied into a new Java string whose local reference this method owns
			// and must delete.
			IntPtr native_keyString = JNIEnv.NewString (keyString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyString);
				// A virtual invocation, so a Java subclass override of findClass is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findClass.(Ljava/lang/String;)Ljava/lang/Class;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so it is not
				// leaked or deleted twice.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In finally so the string reference is released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_keyString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("get", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Reflect.IType key)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The key's existing handle is passed directly, so no local reference is made and
			// nothing needs deleting; the cast requires the key object to derive from
			// Java.Lang.Object.
			__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			// Non-virtual: the base Java get runs even on a subclass, which matches Get having no
			// override hook.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(Ljava/lang/reflect/Type;)Ljava/lang/Object;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_Ljava_lang_reflect_Type_Ljava_lang_Object_;
		#pragma warning disable 0169
		// Named in the Register attribute on Put, so a managed subclass overriding Put receives
		// calls that Java makes to put.
		static Delegate GetPut_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler ()
		{
			if (cb_put_Ljava_lang_reflect_Type_Ljava_lang_Object_ == null)
				cb_put_Ljava_lang_reflect_Type_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Put_Ljava_lang_reflect_Type_Ljava_lang_Object_);
			return cb_put_Ljava_lang_reflect_Type_Ljava_lang_Object_;
		}

		// Wraps the Java this, key and value without taking ownership, then calls the virtual Put
		// so the managed override decides the boolean returned to Java.
		static bool n_Put_Ljava_lang_reflect_Type_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			IdentityHashMap __this = global::Java.Lang.Object.GetObject<IdentityHashMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType key = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Put (key, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='java.lang.Object']]"
		[Register ("put", "(Ljava/lang/reflect/Type;Ljava/lang/Object;)Z", "GetPut_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Put (global::Java.Lang.Reflect.IType key, global::Java.Lang.Object value)
		{
			// A new local reference for the value, owned here and deleted in finally; a null value
			// gives a zero handle.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (native_value);
				// Returns the Java method's boolean result unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("put.(Ljava/lang/reflect/Type;Ljava/lang/Object;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap.Entry']"
		[global::Android.Runtime.Register ("com/alibaba/fastjson/util/IdentityHashMap$Entry", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {
		"V"})]
		protected internal sealed class Entry : global::Java.Lang.Object {
			// Entry keeps its own peer-member table, keyed by the nested Java class name.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/util/IdentityHashMap$Entry", typeof (Entry));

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

			// Internal, so only the runtime and this assembly wrap existing Java entries this way.
			internal Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap.Entry']/constructor[@name='IdentityHashMap.Entry' and count(parameter)=4 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
			[Register (".ctor", "(Ljava/lang/reflect/Type;Ljava/lang/Object;ILjava/lang/Object;)V", "")]
			public unsafe Entry (global::Java.Lang.Reflect.IType key, global::Java.Lang.Object value, int hash, global::Java.Lang.Object next)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already attached Java object is not created
				// again.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
					__args [1] = new JniArgumentValue (native_value);
					__args [2] = new JniArgumentValue (hash);
					// Next is passed as its raw handle, so a null next becomes a null Java
					// reference, as for the end of a chain.
					__args [3] = new JniArgumentValue (next == null ? IntPtr.Zero : next.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/reflect/Type;Ljava/lang/Object;ILjava/lang/Object;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/reflect/Type;Ljava/lang/Object;ILjava/lang/Object;)V", this, __args);
				} finally {
					// Only the value got a new local reference; the key and next handles were
					// borrowed and are not deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap.Entry']/field[@name='hashCode']"
			[Register ("hashCode")]
			public int HashCode {
				// Each access reads or writes the Java int field directly through JNI; nothing is
				// cached in .NET, so changes made on either side are seen at once.
				get { return _members.InstanceFields.GetInt32Value ("hashCode.I", (IJavaPeerable) this); }
				set { _members.InstanceFields.SetValue ("hashCode.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap.Entry']/field[@name='key']"
			[Register ("key")]
			public global::Java.Lang.Reflect.IType Key {
				// The field read returns a local reference that the wrapper then owns through
				// TransferLocalRef.
				get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (_members.InstanceFields.GetObjectValue ("key.Ljava/lang/reflect/Type;", (IJavaPeerable) this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
// The setter makes a temporary local reference to store into the Java field and deletes it
// afterward; the field itself keeps the Java object alive.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("key.Ljava/lang/reflect/Type;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap.Entry']/field[@name='next']"
			[Register ("next")]
			public global::Com.Alibaba.Fastjson.Util.IdentityHashMap.Entry Next {
				// Following Next walks the Java chain one entry at a time, creating or finding a
				// wrapper for each entry.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Util.IdentityHashMap.Entry> (_members.InstanceFields.GetObjectValue ("next.Lcom/alibaba/fastjson/util/IdentityHashMap$Entry;", (IJavaPeerable) this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
// A null Next gives a zero handle, which clears the Java field.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("next.Lcom/alibaba/fastjson/util/IdentityHashMap$Entry;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='IdentityHashMap.Entry']/field[@name='value']"
			[Register ("value")]
			public global::Java.Lang.Object Value {
				// Reads the stored value as a plain Java.Lang.Object; callers cast it to the type
				// they expect.
				get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/Object;", (IJavaPeerable) this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
// Same temporary-reference pattern as the Key and Next setters.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("value.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
