/*
 * Lets .NET code drive a Java JSON serializer object through JNI and lets Java call back into
 * managed overrides. Each constructor, property and method does the same steps. It turns managed
 * arguments into JNI values, looks up the matching Java member once and caches its ID, then calls
 * it on the Java object held in Handle. Results come back as managed wrappers, strings or JavaList
 * views built from the returned local references. For most virtual members, a lazily built
 * delegate and an n_ callback carry Java calls the other way, into managed code. The static
 * _members table ties the JNI class name to this managed type and feeds class_ref, ThresholdClass,
 * ThresholdType and the field accessors, so every member depends on it.
 */
namespace Com.Alibaba.Fastjson.Serializer
{
	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.Interop;
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/serializer/JSONSerializer", DoNotGenerateAcw=true)]
	public class JSONSerializer : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, read from _members on each access instead of being
		/// stored here. Every method-ID lookup and every static call below goes through it, so it
		/// must refer to the same class whose descriptors appear in the strings.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument constructor. The base call starts
		/// the wrapper with no handle and DoNotTransfer, so the body alone decides whether a Java
		/// object still has to be made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe JSONSerializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached when the runtime builds this peer for a Java object
			// that exists, for instance one Java itself instantiated for a managed subclass. In
			// that case returning here keeps a second Java instance from being created for the
			// same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A zero-length buffer keeps the call shape the same as the overloads that pass
				// arguments; the "()V" descriptor tells JNI that nothing is read from it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// GetType() is passed instead of this class, so a managed subclass gets its own
				// Java class instantiated. TransferLocalRef hands the returned local reference to
				// this wrapper, which takes it over as its Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor that matches the
				// descriptor on the object just obtained. This overload passes no argument array
				// because the descriptor declares none.
				JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}

		/// <summary>
		/// Creates the Java object with a SerializeConfig. A null config is not rejected here: it
		/// travels as a Java null, so the Java constructor alone decides what happens with it.
		/// </summary>
		[Register (".ctor", "(Lcom/alibaba/fastjson/serializer/SerializeConfig;)V", "")]
		public unsafe JSONSerializer (global::Com.Alibaba.Fastjson.Serializer.SerializeConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the wrapper's JNI handle crosses over. The cast to Java.Lang.Object exists
				// only to reach Handle, and a null config becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/alibaba/fastjson/serializer/SerializeConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The same descriptor and the filled buffer are passed a second time, because the
				// constructor actually runs in this step and needs the config argument.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/alibaba/fastjson/serializer/SerializeConfig;)V", __args);
			} finally {
			}
		}

		[Register (".ctor", "(Lcom/alibaba/fastjson/serializer/SerializeWriter;)V", "")]
		public unsafe JSONSerializer (global::Com.Alibaba.Fastjson.Serializer.SerializeWriter @out) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null writer is sent as IntPtr.Zero, which Java sees as null; no check is made
				// on the managed side.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/alibaba/fastjson/serializer/SerializeWriter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/alibaba/fastjson/serializer/SerializeWriter;)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Takes writer and config together. Slot order in the buffer must follow the descriptor,
		/// with the writer at index 0 and the config at index 1. Swapping them would hand Java
		/// objects of the wrong declared types.
		/// </summary>
		[Register (".ctor", "(Lcom/alibaba/fastjson/serializer/SerializeWriter;Lcom/alibaba/fastjson/serializer/SerializeConfig;)V", "")]
		public unsafe JSONSerializer (global::Com.Alibaba.Fastjson.Serializer.SerializeWriter @out, global::Com.Alibaba.Fastjson.Serializer.SerializeConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one per descriptor parameter. The buffer lives only in this stack
				// frame, which is enough because both JNI calls below read it before the
				// constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/alibaba/fastjson/serializer/SerializeWriter;Lcom/alibaba/fastjson/serializer/SerializeConfig;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/alibaba/fastjson/serializer/SerializeWriter;Lcom/alibaba/fastjson/serializer/SerializeConfig;)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java uses to reach n_GetAfterFilters. It stays null until
		/// GetGetAfterFiltersHandler first runs, and holding it in a static field keeps it alive
		/// for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getAfterFilters;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AfterFilters. The runtime asks
		/// for it when a managed subclass overriding the getter is bound, and the delegate is built
		/// once and then reused.
		/// </summary>
		static Delegate GetGetAfterFiltersHandler ()
		{
			if (cb_getAfterFilters == null)
				cb_getAfterFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAfterFilters);
			return cb_getAfterFilters;
		}

		/// <summary>
		/// Entry point for a Java call to getAfterFilters on an instance whose managed type is
		/// bound to this callback. native__this belongs to the Java caller, hence DoNotTransfer.
		/// The list from the managed getter, possibly an override, goes back as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetAfterFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.AfterFilter>.ToLocalJniHandle (__this.AfterFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID of getAfterFilters, zero until the getter first needs it. Method IDs stay
		/// valid while the class is loaded, so one lookup serves every instance.
		/// </summary>
		static IntPtr id_getAfterFilters;
		/// <summary>
		/// Reads the Java after-filter list and returns it as a JavaList typed to AfterFilter,
		/// built on the reference the Java method returned.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Serializer.AfterFilter> AfterFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getAfterFilters' and count(parameter)=0]"
			[Register ("getAfterFilters", "()Ljava/util/List;", "GetGetAfterFiltersHandler")]
			get {
				// The ID is looked up on first use only. If the loaded Java class lacks this exact
				// name and descriptor, the failure shows up here and not when the type loads.
				if (id_getAfterFilters == IntPtr.Zero)
					id_getAfterFilters = JNIEnv.GetMethodID (class_ref, "getAfterFilters", "()Ljava/util/List;");
				try {

					// When the runtime type is exactly this binding type, a plain virtual call
					// lets Java choose the implementation. A managed subclass has a Java peer
					// whose override routes back into managed code, so a virtual call from a base
					// call would loop. The nonvirtual call pinned to ThresholdClass runs this
					// class's own Java body instead.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.AfterFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAfterFilters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.AfterFilter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAfterFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for BeforeFilters. It is filled on the first call of
		/// GetGetBeforeFiltersHandler, just as cb_getAfterFilters is for the after-filter list.
		/// </summary>
		static Delegate cb_getBeforeFilters;
#pragma warning disable 0169
		static Delegate GetGetBeforeFiltersHandler ()
		{
			if (cb_getBeforeFilters == null)
				cb_getBeforeFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBeforeFilters);
			return cb_getBeforeFilters;
		}

		/// <summary>
		/// Carries a Java call of getBeforeFilters into the managed BeforeFilters getter, so a
		/// subclass override supplies the list Java receives.
		/// </summary>
		static IntPtr n_GetBeforeFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList is turned into a JNI local reference typed for BeforeFilter
			// elements before it is returned to Java.
			return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.BeforeFilter>.ToLocalJniHandle (__this.BeforeFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getBeforeFilters; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getBeforeFilters;
		/// <summary>
		/// Same dispatch as AfterFilters; only the element type of the returned JavaList differs.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Serializer.BeforeFilter> BeforeFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getBeforeFilters' and count(parameter)=0]"
			[Register ("getBeforeFilters", "()Ljava/util/List;", "GetGetBeforeFiltersHandler")]
			get {
				if (id_getBeforeFilters == IntPtr.Zero)
					id_getBeforeFilters = JNIEnv.GetMethodID (class_ref, "getBeforeFilters", "()Ljava/util/List;");
				try {

					// The exact type uses a virtual call; a subclass uses a nonvirtual call on
					// ThresholdClass, which keeps an overriding subclass from recursing into
					// itself.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.BeforeFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBeforeFilters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.BeforeFilter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBeforeFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the Context getter, created on demand by GetGetContextHandler.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Handles a Java call of getContext that must reach a managed override. The SerialContext
		/// returned by the override is turned back into a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getContext, shared by all instances once it has been resolved.
		/// </summary>
		static IntPtr id_getContext;
		/// <summary>
		/// Returns the current SerialContext wrapper. GetObject with TransferLocalRef either reuses
		/// a registered managed peer for that Java object or wraps it anew, and releases the call's
		/// local reference either way.
		/// </summary>
		public virtual unsafe global::Com.Alibaba.Fastjson.Serializer.SerialContext Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Lcom/alibaba/fastjson/serializer/SerialContext;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Lcom/alibaba/fastjson/serializer/SerialContext;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerialContext> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerialContext> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getContext), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the getter half of DateFormat. The setter has its own slot below,
		/// because Java sees the getter and setter as two separate methods.
		/// </summary>
		static Delegate cb_getDateFormat;
#pragma warning disable 0169
		static Delegate GetGetDateFormatHandler ()
		{
			if (cb_getDateFormat == null)
				cb_getDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormat);
			return cb_getDateFormat;
		}

		/// <summary>
		/// Serves a Java call of getDateFormat by reading the managed DateFormat getter and
		/// returning its Java handle as a fresh local reference.
		/// </summary>
		static IntPtr n_GetDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DateFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback slot for setDateFormat(DateFormat). The name carries the parameter type because
		/// a second setDateFormat, taking a String, is bound separately.
		/// </summary>
		static Delegate cb_setDateFormat_Ljava_text_DateFormat_;
#pragma warning disable 0169
		static Delegate GetSetDateFormat_Ljava_text_DateFormat_Handler ()
		{
			if (cb_setDateFormat_Ljava_text_DateFormat_ == null)
				cb_setDateFormat_Ljava_text_DateFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateFormat_Ljava_text_DateFormat_);
			return cb_setDateFormat_Ljava_text_DateFormat_;
		}

		/// <summary>
		/// Carries a Java setDateFormat(DateFormat) call into the managed property setter, so a
		/// subclass override of the setter runs.
		/// </summary>
		static void n_SetDateFormat_Ljava_text_DateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and its lifetime is left to the caller.
			global::Java.Text.DateFormat dateFormat = global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			__this.DateFormat = dateFormat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the getter and for the DateFormat-typed setter. A shared ID
		/// would be wrong, since the descriptors differ.
		/// </summary>
		static IntPtr id_getDateFormat;
		static IntPtr id_setDateFormat_Ljava_text_DateFormat_;
		/// <summary>
		/// Get and set the serializer's java.text.DateFormat through the Java getter and setter
		/// methods, not through a field.
		/// </summary>
		public virtual unsafe global::Java.Text.DateFormat DateFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getDateFormat' and count(parameter)=0]"
			[Register ("getDateFormat", "()Ljava/text/DateFormat;", "GetGetDateFormatHandler")]
			get {
				if (id_getDateFormat == IntPtr.Zero)
					id_getDateFormat = JNIEnv.GetMethodID (class_ref, "getDateFormat", "()Ljava/text/DateFormat;");
				try {

					// Result conversion mirrors Context: GetObject with TransferLocalRef, after a
					// virtual or a nonvirtual call depending on the runtime type.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (JNIEnv.CallObjectMethod (Handle, id_getDateFormat), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDateFormat), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='setDateFormat' and count(parameter)=1 and parameter[1][@type='java.text.DateFormat']]"
			[Register ("setDateFormat", "(Ljava/text/DateFormat;)V", "GetSetDateFormat_Ljava_text_DateFormat_Handler")]
			set {
				// The setter resolves its own ID on first assignment, independently of whether the
				// getter has ever run.
				if (id_setDateFormat_Ljava_text_DateFormat_ == IntPtr.Zero)
					id_setDateFormat_Ljava_text_DateFormat_ = JNIEnv.GetMethodID (class_ref, "setDateFormat", "(Ljava/text/DateFormat;)V");
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null; what that means for the serializer is
					// decided on the Java side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The same exact-type test as the getters. For a subclass, the nonvirtual call
					// stores the value with this class's Java setter rather than re-entering a
					// managed override.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDateFormat_Ljava_text_DateFormat_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDateFormat_Ljava_text_DateFormat_, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the DateFormatPattern getter.
		/// </summary>
		static Delegate cb_getDateFormatPattern;
#pragma warning disable 0169
		static Delegate GetGetDateFormatPatternHandler ()
		{
			if (cb_getDateFormatPattern == null)
				cb_getDateFormatPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormatPattern);
			return cb_getDateFormatPattern;
		}

		/// <summary>
		/// Answers a Java getDateFormatPattern call with the managed getter's string.
		/// JNIEnv.NewString builds a Java string whose local reference Java then owns.
		/// </summary>
		static IntPtr n_GetDateFormatPattern (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DateFormatPattern);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDateFormatPattern.
		/// </summary>
		static IntPtr id_getDateFormatPattern;
		/// <summary>
		/// Read-only string view of the Java getDateFormatPattern result. No setter is bound for
		/// it, so assigning a pattern has to go through another member.
		/// </summary>
		public virtual unsafe string DateFormatPattern {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getDateFormatPattern' and count(parameter)=0]"
			[Register ("getDateFormatPattern", "()Ljava/lang/String;", "GetGetDateFormatPatternHandler")]
			get {
				if (id_getDateFormatPattern == IntPtr.Zero)
					id_getDateFormatPattern = JNIEnv.GetMethodID (class_ref, "getDateFormatPattern", "()Ljava/lang/String;");
				try {

					// GetString turns the returned java.lang.String into a .NET string.
					// TransferLocalRef lets that call release the local reference, so the caller
					// has nothing to free.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDateFormatPattern), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDateFormatPattern), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the NameFilters getter.
		/// </summary>
		static Delegate cb_getNameFilters;
#pragma warning disable 0169
		static Delegate GetGetNameFiltersHandler ()
		{
			if (cb_getNameFilters == null)
				cb_getNameFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNameFilters);
			return cb_getNameFilters;
		}

		/// <summary>
		/// Hands a Java getNameFilters call to the managed getter and returns the list as a local
		/// reference typed for INameFilter items.
		/// </summary>
		static IntPtr n_GetNameFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.INameFilter>.ToLocalJniHandle (__this.NameFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getNameFilters.
		/// </summary>
		static IntPtr id_getNameFilters;
		/// <summary>
		/// Name-filter list from Java. The element type is the interface INameFilter, so items come
		/// back as interface wrappers, unlike the class-typed AfterFilter and BeforeFilter lists.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Serializer.INameFilter> NameFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getNameFilters' and count(parameter)=0]"
			[Register ("getNameFilters", "()Ljava/util/List;", "GetGetNameFiltersHandler")]
			get {
				if (id_getNameFilters == IntPtr.Zero)
					id_getNameFilters = JNIEnv.GetMethodID (class_ref, "getNameFilters", "()Ljava/util/List;");
				try {

					// Both branches pass TransferLocalRef, so the JavaList owns the returned
					// reference and the getter leaves nothing to delete.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.INameFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getNameFilters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.INameFilter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNameFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the PropertyFilters getter.
		/// </summary>
		static Delegate cb_getPropertyFilters;
#pragma warning disable 0169
		static Delegate GetGetPropertyFiltersHandler ()
		{
			if (cb_getPropertyFilters == null)
				cb_getPropertyFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyFilters);
			return cb_getPropertyFilters;
		}

		/// <summary>
		/// Routes a Java getPropertyFilters call into the managed getter; the result is converted
		/// for IPropertyFilter elements.
		/// </summary>
		static IntPtr n_GetPropertyFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter>.ToLocalJniHandle (__this.PropertyFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getPropertyFilters.
		/// </summary>
		static IntPtr id_getPropertyFilters;
		/// <summary>
		/// Property-filter list typed to the IPropertyFilter interface, read through
		/// getPropertyFilters with the usual exact-type and subclass split.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter> PropertyFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getPropertyFilters' and count(parameter)=0]"
			[Register ("getPropertyFilters", "()Ljava/util/List;", "GetGetPropertyFiltersHandler")]
			get {
				if (id_getPropertyFilters == IntPtr.Zero)
					id_getPropertyFilters = JNIEnv.GetMethodID (class_ref, "getPropertyFilters", "()Ljava/util/List;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPropertyFilters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IPropertyFilter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for PropertyPreFilters, kept separate from the PropertyFilters slot
		/// because the two are distinct Java methods.
		/// </summary>
		static Delegate cb_getPropertyPreFilters;
#pragma warning disable 0169
		static Delegate GetGetPropertyPreFiltersHandler ()
		{
			if (cb_getPropertyPreFilters == null)
				cb_getPropertyPreFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyPreFilters);
			return cb_getPropertyPreFilters;
		}

		/// <summary>
		/// Forwards a Java getPropertyPreFilters call to the managed getter and returns the list
		/// typed for IPropertyPreFilter.
		/// </summary>
		static IntPtr n_GetPropertyPreFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter>.ToLocalJniHandle (__this.PropertyPreFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getPropertyPreFilters.
		/// </summary>
		static IntPtr id_getPropertyPreFilters;
		/// <summary>
		/// Pre-filter list typed to IPropertyPreFilter. Its shape is the same as PropertyFilters,
		/// but the descriptor names a different Java method, so it has its own ID and handler.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter> PropertyPreFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getPropertyPreFilters' and count(parameter)=0]"
			[Register ("getPropertyPreFilters", "()Ljava/util/List;", "GetGetPropertyPreFiltersHandler")]
			get {
				if (id_getPropertyPreFilters == IntPtr.Zero)
					id_getPropertyPreFilters = JNIEnv.GetMethodID (class_ref, "getPropertyPreFilters", "()Ljava/util/List;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPropertyPreFilters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IPropertyPreFilter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyPreFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the ValueFilters getter.
		/// </summary>
		static Delegate cb_getValueFilters;
#pragma warning disable 0169
		static Delegate GetGetValueFiltersHandler ()
		{
			if (cb_getValueFilters == null)
				cb_getValueFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueFilters);
			return cb_getValueFilters;
		}

		/// <summary>
		/// Takes a Java getValueFilters call into the managed getter and returns the list typed for
		/// IValueFilter.
		/// </summary>
		static IntPtr n_GetValueFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IValueFilter>.ToLocalJniHandle (__this.ValueFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getValueFilters.
		/// </summary>
		static IntPtr id_getValueFilters;
		/// <summary>
		/// Value-filter list typed to IValueFilter. It completes the set of filter lists whose
		/// getters are bound here; no setter is bound for any of them.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Serializer.IValueFilter> ValueFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getValueFilters' and count(parameter)=0]"
			[Register ("getValueFilters", "()Ljava/util/List;", "GetGetValueFiltersHandler")]
			get {
				if (id_getValueFilters == IntPtr.Zero)
					id_getValueFilters = JNIEnv.GetMethodID (class_ref, "getValueFilters", "()Ljava/util/List;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IValueFilter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValueFilters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alibaba.Fastjson.Serializer.IValueFilter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getValueFilters), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for the Writer getter.
		/// </summary>
		static Delegate cb_getWriter;
#pragma warning disable 0169
		static Delegate GetGetWriterHandler ()
		{
			if (cb_getWriter == null)
				cb_getWriter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWriter);
			return cb_getWriter;
		}

		/// <summary>
		/// Serves a Java getWriter call from the managed Writer getter and returns its
		/// SerializeWriter handle as a new local reference.
		/// </summary>
		static IntPtr n_GetWriter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Writer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getWriter.
		/// </summary>
		static IntPtr id_getWriter;
		/// <summary>
		/// Gets the SerializeWriter through the Java getWriter method. The Out property further
		/// down reads the Java field named out directly and does not call this method.
		/// </summary>
		public virtual unsafe global::Com.Alibaba.Fastjson.Serializer.SerializeWriter Writer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='getWriter' and count(parameter)=0]"
			[Register ("getWriter", "()Lcom/alibaba/fastjson/serializer/SerializeWriter;", "GetGetWriterHandler")]
			get {
				if (id_getWriter == IntPtr.Zero)
					id_getWriter = JNIEnv.GetMethodID (class_ref, "getWriter", "()Lcom/alibaba/fastjson/serializer/SerializeWriter;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializeWriter> (JNIEnv.CallObjectMethod (Handle, id_getWriter), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializeWriter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getWriter), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for Apply, which takes three Java objects and returns a boolean.
		/// </summary>
		static Delegate cb_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetApply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for a Java apply call on an instance bound to this callback. All three
		/// arguments are wrapped with DoNotTransfer, because they are owned by the Java frame. The
		/// managed result goes straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_Apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_key, IntPtr native_propertyValue)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The descriptor types every argument as Object, so each becomes a plain
			// Java.Lang.Object peer, whatever its actual Java class.
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object propertyValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_propertyValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Apply (@object, key, propertyValue);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of apply; the three-Object descriptor identifies the overload.
		/// </summary>
		static IntPtr id_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='apply' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("apply", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Apply (global::Java.Lang.Object @object, global::Java.Lang.Object key, global::Java.Lang.Object propertyValue)
		{
			if (id_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "apply", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Z");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot order must match the descriptor: object at 0, key at 1, propertyValue at 2.
				// A reordering would still pass the type checks, since all three are Object, and
				// Java would silently get the arguments mixed up.
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [2] = new JniArgumentValue (propertyValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) propertyValue).Handle);
				// Booleans use CallBooleanMethod or CallNonvirtualBooleanMethod, following the
				// same exact-type rule as the other calls.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_apply_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for ApplyName, the two-argument boolean counterpart of Apply.
		/// </summary>
		static Delegate cb_applyName_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetApplyName_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_applyName_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_applyName_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ApplyName_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_applyName_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Carries a Java applyName call into the managed ApplyName, which a subclass may override,
		/// and returns its boolean.
		/// </summary>
		static bool n_ApplyName_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_key)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ApplyName (@object, key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of applyName.
		/// </summary>
		static IntPtr id_applyName_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='applyName' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("applyName", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetApplyName_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ApplyName (global::Java.Lang.Object @object, global::Java.Lang.Object key)
		{
			if (id_applyName_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_applyName_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "applyName", "(Ljava/lang/Object;Ljava/lang/Object;)Z");
			try {
				// Two slots in descriptor order: object, then key.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_applyName_Ljava_lang_Object_Ljava_lang_Object_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_applyName_Ljava_lang_Object_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for Close, a void method with no parameters.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java close call to the managed Close, so a subclass override runs when Java
		/// closes the serializer.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of close.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				// With no parameters, the void-call overloads that take no argument buffer are
				// used.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_close);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for Config, which takes a feature and a boolean state.
		/// </summary>
		static Delegate cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z;
#pragma warning disable 0169
		static Delegate GetConfig_Lcom_alibaba_fastjson_serializer_SerializerFeature_ZHandler ()
		{
			if (cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z == null)
				cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z);
			return cb_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z;
		}

		/// <summary>
		/// Handles a Java config call: the feature reference is wrapped, the JNI boolean arrives as
		/// a C# bool, and both go to the managed Config.
		/// </summary>
		static void n_Config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, bool state)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SerializerFeature arrives as an object reference and is wrapped like any other peer.
			global::Com.Alibaba.Fastjson.Serializer.SerializerFeature feature = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializerFeature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.Config (feature, state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of config.
		/// </summary>
		static IntPtr id_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='config' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.serializer.SerializerFeature'] and parameter[2][@type='boolean']]"
		[Register ("config", "(Lcom/alibaba/fastjson/serializer/SerializerFeature;Z)V", "GetConfig_Lcom_alibaba_fastjson_serializer_SerializerFeature_ZHandler")]
		public virtual unsafe void Config (global::Com.Alibaba.Fastjson.Serializer.SerializerFeature feature, bool state)
		{
			if (id_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z == IntPtr.Zero)
				id_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z = JNIEnv.GetMethodID (class_ref, "config", "(Lcom/alibaba/fastjson/serializer/SerializerFeature;Z)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null feature is sent as Java null; nothing on the managed side rejects it.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// The bool is packed as a JNI boolean, matching Z in the descriptor.
				__args [1] = new JniArgumentValue (state);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_config_Lcom_alibaba_fastjson_serializer_SerializerFeature_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for DecrementIdent.
		/// </summary>
		static Delegate cb_decrementIdent;
#pragma warning disable 0169
		static Delegate GetDecrementIdentHandler ()
		{
			if (cb_decrementIdent == null)
				cb_decrementIdent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecrementIdent);
			return cb_decrementIdent;
		}

		/// <summary>
		/// Forwards a Java decrementIdent call to the managed DecrementIdent, which a subclass may
		/// override.
		/// </summary>
		static void n_DecrementIdent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecrementIdent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of decrementIdent.
		/// </summary>
		static IntPtr id_decrementIdent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='decrementIdent' and count(parameter)=0]"
		[Register ("decrementIdent", "()V", "GetDecrementIdentHandler")]
		public virtual unsafe void DecrementIdent ()
		{
			if (id_decrementIdent == IntPtr.Zero)
				id_decrementIdent = JNIEnv.GetMethodID (class_ref, "decrementIdent", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_decrementIdent);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_decrementIdent);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for IncrementIndent.
		/// </summary>
		static Delegate cb_incrementIndent;
#pragma warning disable 0169
		static Delegate GetIncrementIndentHandler ()
		{
			if (cb_incrementIndent == null)
				cb_incrementIndent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementIndent);
			return cb_incrementIndent;
		}

		/// <summary>
		/// Forwards a Java incrementIndent call to the managed IncrementIndent.
		/// </summary>
		static void n_IncrementIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncrementIndent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of incrementIndent. The descriptor string must match the Java method name
		/// exactly, since JNI looks it up by name and signature.
		/// </summary>
		static IntPtr id_incrementIndent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='incrementIndent' and count(parameter)=0]"
		[Register ("incrementIndent", "()V", "GetIncrementIndentHandler")]
		public virtual unsafe void IncrementIndent ()
		{
			if (id_incrementIndent == IntPtr.Zero)
				id_incrementIndent = JNIEnv.GetMethodID (class_ref, "incrementIndent", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_incrementIndent);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_incrementIndent);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for Println.
		/// </summary>
		static Delegate cb_println;
#pragma warning disable 0169
		static Delegate GetPrintlnHandler ()
		{
			if (cb_println == null)
				cb_println = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Println);
			return cb_println;
		}

		/// <summary>
		/// Forwards a Java println call to the managed Println, which may be overridden.
		/// </summary>
		static void n_Println (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Println ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of println.
		/// </summary>
		static IntPtr id_println;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='println' and count(parameter)=0]"
		[Register ("println", "()V", "GetPrintlnHandler")]
		public virtual unsafe void Println ()
		{
			if (id_println == IntPtr.Zero)
				id_println = JNIEnv.GetMethodID (class_ref, "println", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_println);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_println);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for ProcessKey, which returns an object, unlike the boolean Apply.
		/// </summary>
		static Delegate cb_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetProcessKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java processKey. The three arguments are wrapped with DoNotTransfer, and
		/// the managed result is turned into a new local reference that Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_ProcessKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_key, IntPtr native_propertyValue)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object propertyValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_propertyValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProcessKey (@object, key, propertyValue));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processKey.
		/// </summary>
		static IntPtr id_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='processKey' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("processKey", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetProcessKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object ProcessKey (global::Java.Lang.Object @object, global::Java.Lang.Object key, global::Java.Lang.Object propertyValue)
		{
			if (id_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "processKey", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [2] = new JniArgumentValue (propertyValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) propertyValue).Handle);
				// TransferLocalRef lets GetObject release the returned local reference after
				// wrapping it, for both dispatch branches.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_processKey_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for processValue. Static IDs come from GetStaticMethodID and
		/// cannot be used for instance calls.
		/// </summary>
		static IntPtr id_processValue_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='processValue' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[Register ("processValue", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ProcessValue (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer serializer, global::Java.Lang.Object @object, global::Java.Lang.Object key, global::Java.Lang.Object propertyValue)
		{
			if (id_processValue_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_processValue_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "processValue", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			try {
				// Four slots in descriptor order: serializer, object, key, propertyValue.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (serializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) serializer).Handle);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [3] = new JniArgumentValue (propertyValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) propertyValue).Handle);
				// A static call on class_ref needs no ThresholdType check, because no instance,
				// and so no subclass, takes part in the dispatch.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_processValue_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for SetContext.
		/// </summary>
		static Delegate cb_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetSetContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_IHandler ()
		{
			if (cb_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I == null)
				cb_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I);
			return cb_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Carries a Java setContext call into the managed SetContext. The parent context, object
		/// and fieldName are wrapped with DoNotTransfer, and features arrives as a plain int.
		/// </summary>
		static void n_SetContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, IntPtr native__object, IntPtr native_fieldName, int features)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Serializer.SerialContext parent = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerialContext> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (parent, @object, fieldName, features);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setContext.
		/// </summary>
		static IntPtr id_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='setContext' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.SerialContext'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='int']]"
		[Register ("setContext", "(Lcom/alibaba/fastjson/serializer/SerialContext;Ljava/lang/Object;Ljava/lang/Object;I)V", "GetSetContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_IHandler")]
		public virtual unsafe void SetContext (global::Com.Alibaba.Fastjson.Serializer.SerialContext parent, global::Java.Lang.Object @object, global::Java.Lang.Object fieldName, int features)
		{
			if (id_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I == IntPtr.Zero)
				id_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "setContext", "(Lcom/alibaba/fastjson/serializer/SerialContext;Ljava/lang/Object;Ljava/lang/Object;I)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldName == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
				__args [3] = new JniArgumentValue (features);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setContext_Lcom_alibaba_fastjson_serializer_SerialContext_Ljava_lang_Object_Ljava_lang_Object_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for the String overload of setDateFormat, kept apart from the
		/// DateFormat-typed setter's slot.
		/// </summary>
		static Delegate cb_setDateFormat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setDateFormat_Ljava_lang_String_ == null)
				cb_setDateFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateFormat_Ljava_lang_String_);
			return cb_setDateFormat_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles a Java setDateFormat(String) call by converting the string and calling the
		/// managed SetDateFormat.
		/// </summary>
		static void n_SetDateFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java string into a .NET string and leaves the
			// caller's reference untouched.
			string dateFormat = JNIEnv.GetString (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			__this.SetDateFormat (dateFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setDateFormat(String). It is distinct from
		/// id_setDateFormat_Ljava_text_DateFormat_ even though the Java name is the same, because
		/// the descriptors differ.
		/// </summary>
		static IntPtr id_setDateFormat_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='setDateFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDateFormat", "(Ljava/lang/String;)V", "GetSetDateFormat_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDateFormat (string dateFormat)
		{
			if (id_setDateFormat_Ljava_lang_String_ == IntPtr.Zero)
				id_setDateFormat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDateFormat", "(Ljava/lang/String;)V");
			// The Java string is created before the try, so the finally always has a reference to
			// delete. A local reference left behind on a long-running attached thread would stay
			// allocated until that thread detaches.
			IntPtr native_dateFormat = JNIEnv.NewString (dateFormat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateFormat);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDateFormat_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDateFormat_Ljava_lang_String_, __args);
			} finally {
				// Frees the temporary Java string once the call returns or throws. Java keeps its
				// own reference if it stored the value.
				JNIEnv.DeleteLocalRef (native_dateFormat);
			}
		}

		/// <summary>
		/// Cached static ID of write(SerializeWriter, Object).
		/// </summary>
		static IntPtr id_write_Lcom_alibaba_fastjson_serializer_SerializeWriter_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='write' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.serializer.SerializeWriter'] and parameter[2][@type='java.lang.Object']]"
		[Register ("write", "(Lcom/alibaba/fastjson/serializer/SerializeWriter;Ljava/lang/Object;)V", "")]
		public static unsafe void Write (global::Com.Alibaba.Fastjson.Serializer.SerializeWriter @out, global::Java.Lang.Object @object)
		{
			if (id_write_Lcom_alibaba_fastjson_serializer_SerializeWriter_Ljava_lang_Object_ == IntPtr.Zero)
				id_write_Lcom_alibaba_fastjson_serializer_SerializeWriter_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "write", "(Lcom/alibaba/fastjson/serializer/SerializeWriter;Ljava/lang/Object;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// A static void call on the class; no instance handle is involved.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_write_Lcom_alibaba_fastjson_serializer_SerializeWriter_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static ID of write(java.io.Writer, Object).
		/// </summary>
		static IntPtr id_write_Ljava_io_Writer_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.io.Writer'] and parameter[2][@type='java.lang.Object']]"
		[Register ("write", "(Ljava/io/Writer;Ljava/lang/Object;)V", "")]
		public static unsafe void Write (global::Java.IO.Writer @out, global::Java.Lang.Object @object)
		{
			if (id_write_Ljava_io_Writer_Ljava_lang_Object_ == IntPtr.Zero)
				id_write_Ljava_io_Writer_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "write", "(Ljava/io/Writer;Ljava/lang/Object;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_write_Ljava_io_Writer_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the instance write(Object).
		/// </summary>
		static IntPtr id_write_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("write", "(Ljava/lang/Object;)V", "")]
		public unsafe void Write (global::Java.Lang.Object @object)
		{
			if (id_write_Ljava_lang_Object_ == IntPtr.Zero)
				id_write_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/lang/Object;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);

				// Even without a callback, the exact-type test still applies: a subclass instance
				// runs this class's Java write through the nonvirtual call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_write_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the instance write(String).
		/// </summary>
		static IntPtr id_write_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("write", "(Ljava/lang/String;)V", "")]
		public unsafe void Write (string value)
		{
			if (id_write_Ljava_lang_String_ == IntPtr.Zero)
				id_write_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/lang/String;)V");
			// Created outside the try so the finally can delete it on both success and failure.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_write_Ljava_lang_String_, __args);
			} finally {
				// Deletes the temporary local reference; the .NET string itself is unaffected.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached ID of writeKeyValue.
		/// </summary>
		static IntPtr id_writeKeyValue_CLjava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='writeKeyValue' and count(parameter)=3 and parameter[1][@type='char'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("writeKeyValue", "(CLjava/lang/String;Ljava/lang/Object;)V", "")]
		protected unsafe void WriteKeyValue (char seperator, string key, global::Java.Lang.Object value)
		{
			if (id_writeKeyValue_CLjava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_writeKeyValue_CLjava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "writeKeyValue", "(CLjava/lang/String;Ljava/lang/Object;)V");
			// The key is converted to a Java string up front and released in the finally, just as
			// in Write(string).
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The char is passed as a 16-bit Java char, matching C at the start of the
				// descriptor.
				__args [0] = new JniArgumentValue (seperator);
				__args [1] = new JniArgumentValue (native_key);
				// A null value is sent as Java null, unlike the key, which always goes through
				// NewString.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeKeyValue_CLjava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeKeyValue_CLjava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Callback slot for WriteReference, one of the few write members that a subclass can
		/// override from the Java side.
		/// </summary>
		static Delegate cb_writeReference_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWriteReference_Ljava_lang_Object_Handler ()
		{
			if (cb_writeReference_Ljava_lang_Object_ == null)
				cb_writeReference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteReference_Ljava_lang_Object_);
			return cb_writeReference_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards a Java writeReference call to the managed WriteReference, wrapping the object
		/// with DoNotTransfer.
		/// </summary>
		static void n_WriteReference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.Serializer.JSONSerializer __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.JSONSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.WriteReference (@object);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of writeReference.
		/// </summary>
		static IntPtr id_writeReference_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='writeReference' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("writeReference", "(Ljava/lang/Object;)V", "GetWriteReference_Ljava_lang_Object_Handler")]
		public virtual unsafe void WriteReference (global::Java.Lang.Object @object)
		{
			if (id_writeReference_Ljava_lang_Object_ == IntPtr.Zero)
				id_writeReference_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "writeReference", "(Ljava/lang/Object;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeReference_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeReference_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the two-argument writeWithFieldName.
		/// </summary>
		static IntPtr id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='writeWithFieldName' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("writeWithFieldName", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe void WriteWithFieldName (global::Java.Lang.Object @object, global::Java.Lang.Object fieldName)
		{
			if (id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "writeWithFieldName", "(Ljava/lang/Object;Ljava/lang/Object;)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (fieldName == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the four-argument writeWithFieldName. A separate ID is needed because the
		/// descriptor adds a Type and an int.
		/// </summary>
		static IntPtr id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='writeWithFieldName' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='int']]"
		[Register ("writeWithFieldName", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;I)V", "")]
		public unsafe void WriteWithFieldName (global::Java.Lang.Object @object, global::Java.Lang.Object fieldName, global::Java.Lang.Reflect.IType fieldType, int features)
		{
			if (id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_I == IntPtr.Zero)
				id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_I = JNIEnv.GetMethodID (class_ref, "writeWithFieldName", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;I)V");
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (fieldName == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
				// fieldType is an interface, so the cast to Java.Lang.Object is what reaches its
				// Handle. An IType that is not a Java.Lang.Object would throw InvalidCastException
				// here.
				__args [2] = new JniArgumentValue (fieldType == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
				__args [3] = new JniArgumentValue (features);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeWithFieldName_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of writeWithFormat.
		/// </summary>
		static IntPtr id_writeWithFormat_Ljava_lang_Object_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/method[@name='writeWithFormat' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("writeWithFormat", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe void WriteWithFormat (global::Java.Lang.Object @object, string format)
		{
			if (id_writeWithFormat_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_writeWithFormat_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeWithFormat", "(Ljava/lang/Object;Ljava/lang/String;)V");
			// Created before the try so the finally can delete it; a null format is handed to
			// NewString as it is.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue (native_format);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeWithFormat_Ljava_lang_Object_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeWithFormat_Ljava_lang_Object_Ljava_lang_String_, __args);
			} finally {
				// Releases the temporary format string after the call, whether or not it threw.
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/field[@name='locale']"
		[Register ("locale")]
		public global::Java.Util.Locale Locale {
			// Reads the Java field locale directly by name and descriptor, so no Java getter runs
			// and no subclass override is involved.
			get {
				// The id combines field name and JNI type descriptor, separated by a dot. Both
				// parts must match the Java field exactly for the lookup to succeed.
				const string __id = "locale.Ljava/util/Locale;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to
				// GetObject, which releases it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new Locale straight into the Java field, bypassing any Java setter.
			set {
				const string __id = "locale.Ljava/util/Locale;";
				// ToLocalJniHandle makes a fresh local reference for the value. SetValue copies it
				// into the field, and the finally deletes only the local one. The field keeps its
				// own reference, so the deletion does not clear it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/field[@name='out']"
		[Register ("out")]
		public global::Com.Alibaba.Fastjson.Serializer.SerializeWriter Out {
			// Reads the Java field out directly. This is the raw field, while the Writer property
			// calls getWriter, so the two may differ if a Java subclass overrides getWriter.
			get {
				const string __id = "out.Lcom/alibaba/fastjson/serializer/SerializeWriter;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Serializer.SerializeWriter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java out field with another SerializeWriter. It writes the field only
			// and runs no Java code that might react to the change.
			set {
				const string __id = "out.Lcom/alibaba/fastjson/serializer/SerializeWriter;";
				// Temporary local reference for the new writer, deleted in the finally once
				// SetValue has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/field[@name='references']"
		[Register ("references")]
		protected global::Java.Util.IdentityHashMap References {
			// Protected access to the Java references field, an IdentityHashMap, read directly
			// without a getter.
			get {
				const string __id = "references.Ljava/util/IdentityHashMap;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.IdentityHashMap> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the references map in the Java field directly. The old map is simply no
			// longer referenced by that field.
			set {
				const string __id = "references.Ljava/util/IdentityHashMap;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/class[@name='JSONSerializer']/field[@name='timeZone']"
		[Register ("timeZone")]
		public global::Java.Util.TimeZone TimeZone {
			// Reads the Java timeZone field directly, wrapped as a Java.Util.TimeZone with
			// ownership of the local reference transferred.
			get {
				const string __id = "timeZone.Ljava/util/TimeZone;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the timeZone field directly through a temporary local reference released in
			// the finally, in the same way as the Locale setter.
			set {
				const string __id = "timeZone.Ljava/util/TimeZone;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single static description of the bound Java class: its JNI name plus this managed type.
		/// class_ref, ThresholdClass, ThresholdType and the field accessors all read from it, and
		/// as a static readonly initializer it is ready before any static member is used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/serializer/JSONSerializer", typeof (JSONSerializer));

		/// <summary>
		/// Exposes the shared _members table to the Java.Interop runtime for this instance's member
		/// lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class used for nonvirtual calls from subclass instances; it always names this class,
		/// never a subclass's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type compared against GetType() in every dispatch branch. Only an instance whose
		/// runtime type equals it takes the virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it, for example
		/// when GetObject builds a JSONSerializer peer for a Java handle, and transfer says whether
		/// the wrapper takes over the reference it is given.
		/// </summary>
		protected JSONSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
