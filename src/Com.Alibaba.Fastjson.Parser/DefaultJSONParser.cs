/*
 * Lets C# code drive a Java JSON parser object through JNI. Each property and method looks up its
 * Java member by name and type signature, converts managed arguments into JNI references, forwards
 * the call, and wraps the result. Field accessors cache a static field ID on first use. Method
 * calls and constructors go through the shared _members table, which is built from the Java class
 * name. Each overridable member is paired with a static n_ callback and a cached delegate, so Java
 * can call back into a managed subclass override. The nested ResolveTask wraps a second Java class
 * in the same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser {
	/// <summary>
	/// <para>DefaultJSONParser </para>
	/// </summary>
	/// <java-name>com/alibaba/fastjson/parser/DefaultJSONParser</java-name>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/DefaultJSONParser", DoNotGenerateAcw=true)]
	public class DefaultJSONParser : global::Java.Lang.Object, global::Java.IO.ICloseable {

		/// <java-name>
		/// NONE
		/// </java-name>
		[global::Android.Runtime.Register ("NONE")]
		public const int None = (int) 0;

		/// <java-name>
		/// NeedToResolve
		/// </java-name>
		[global::Android.Runtime.Register ("NeedToResolve")]
		public const int NeedToResolve = (int) 1;

		/// <java-name>
		/// TypeNameRedirect
		/// </java-name>
		[global::Android.Runtime.Register ("TypeNameRedirect")]
		public const int TypeNameRedirect = (int) 2;
		/// <summary>
		/// Cached JNI field IDs. Each stays zero until the first get or set of its property looks
		/// it up. A field ID stays valid for as long as the class is loaded, so one lookup serves
		/// every instance of this wrapper.
		/// </summary>
		static IntPtr ResolveStatus_handle;
		static IntPtr contex_handle;

		/// <java-name>
		/// contex
		/// </java-name>
		[global::Android.Runtime.Register ("contex")]
		protected Com.Alibaba.Fastjson.Parser.ParseContext Contex {
			// Each read asks Java for the field's current value, so the result reflects any change
			// the Java parser made since the last read. Nothing is cached on the managed side
			// except the field ID.
			get {
				// The lookup pairs the Java field name with its JNI type descriptor. If either
				// stops matching the Java class, the failure shows up at the first access, not
				// when the type is loaded.
				if (contex_handle == IntPtr.Zero)
					contex_handle = JNIEnv.GetFieldID (class_ref, "contex", "Lcom/alibaba/fastjson/parser/ParseContext;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes it over, so repeated reads do not build up entries in the
				// JNI local reference table.
				return global::Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Parser.ParseContext> (JNIEnv.GetObjectField (Handle, contex_handle), JniHandleOwnership.TransferLocalRef);
			}
			// Shares the lazy field-ID lookup with the getter, so whichever accessor runs first
			// fills contex_handle.
			set {
				if (contex_handle == IntPtr.Zero)
					contex_handle = JNIEnv.GetFieldID (class_ref, "contex", "Lcom/alibaba/fastjson/parser/ParseContext;");

				// The wrapper is turned into a fresh local reference just for SetField. The Java
				// field then holds its own reference, so deleting the local one afterwards leaves
				// the stored value intact.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, contex_handle, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// fieldTypeResolver
		/// </java-name>
		[global::Android.Runtime.Register ("fieldTypeResolver")]
		public global::Com.Alibaba.Fastjson.Parser.Deserializer.IFieldTypeResolver FieldTypeResolver {
			// The value is typed as the IFieldTypeResolver interface. Java may store any
			// implementation, and GetObject finds or creates a managed peer that exposes that
			// interface.
			get {
				if (fieldTypeResolver_handle == IntPtr.Zero)
					fieldTypeResolver_handle = JNIEnv.GetFieldID (class_ref, "fieldTypeResolver", "Lcom/alibaba/fastjson/parser/deserializer/FieldTypeResolver;");
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.IFieldTypeResolver> (JNIEnv.GetObjectField (Handle, fieldTypeResolver_handle), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fieldTypeResolver_handle == IntPtr.Zero)
					fieldTypeResolver_handle = JNIEnv.GetFieldID (class_ref, "fieldTypeResolver", "Lcom/alibaba/fastjson/parser/deserializer/FieldTypeResolver;");

				// Same conversion as the other object setters: a temporary local reference that
				// lives only for the duration of SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, fieldTypeResolver_handle, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Declared below the property that uses it. C# static fields do not depend on textual
		/// order for lookup, and both start at zero, so the placement has no effect.
		/// </summary>
		static IntPtr fieldTypeResolver_handle;
		static IntPtr lexer_handle;

		/// <java-name>
		/// lexer
		/// </java-name>
		[global::Android.Runtime.Register ("lexer")]
		public global::Com.Alibaba.Fastjson.Parser.JSONLexer Lexer {
			// Returns the lexer currently stored in the Java field, which the Lexer constructors
			// pass in. Replacing it through the setter changes which lexer later Java parse calls
			// read from.
			get {
				if (lexer_handle == IntPtr.Zero)
					lexer_handle = JNIEnv.GetFieldID (class_ref, "lexer", "Lcom/alibaba/fastjson/parser/JSONLexer;");
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.JSONLexer> (JNIEnv.GetObjectField (Handle, lexer_handle), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lexer_handle == IntPtr.Zero)
					lexer_handle = JNIEnv.GetFieldID (class_ref, "lexer", "Lcom/alibaba/fastjson/parser/JSONLexer;");

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lexer_handle, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// resolveStatus
		/// </java-name>
		[global::Android.Runtime.Register ("resolveStatus")]
		public int ResolveStatus {
			// Reads a primitive int with GetIntField, so no reference is created and nothing needs
			// releasing, unlike the object-typed properties.
			get {
				if (ResolveStatus_handle == IntPtr.Zero)
					ResolveStatus_handle = JNIEnv.GetFieldID (class_ref, "resolveStatus", "I");
				return JNIEnv.GetIntField (Handle, ResolveStatus_handle);
			}
			// Writes the int straight into the Java field. Nothing here limits the value to the
			// None, NeedToResolve or TypeNameRedirect constants, so any int reaches Java
			// unchanged.
			set {
				if (ResolveStatus_handle == IntPtr.Zero)
					ResolveStatus_handle = JNIEnv.GetFieldID (class_ref, "resolveStatus", "I");
				JNIEnv.SetField (Handle, ResolveStatus_handle, value);
			}
		}
		/// <summary>
		/// Field-ID cache for symbolTable. Like the others it is filled lazily and shared across
		/// instances.
		/// </summary>
		static IntPtr symbolTable_handle;

		/// <java-name>
		/// symbolTable
		/// </java-name>
		[global::Android.Runtime.Register ("symbolTable")]
		public global::Com.Alibaba.Fastjson.Parser.SymbolTable SymbolTable {
			// The descriptor names the SymbolTable class, so GetObject returns the bound
			// SymbolTable wrapper for the object Java holds.
			get {
				if (symbolTable_handle == IntPtr.Zero)
					symbolTable_handle = JNIEnv.GetFieldID (class_ref, "symbolTable", "Lcom/alibaba/fastjson/parser/SymbolTable;");
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.SymbolTable> (JNIEnv.GetObjectField (Handle, symbolTable_handle), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (symbolTable_handle == IntPtr.Zero)
					symbolTable_handle = JNIEnv.GetFieldID (class_ref, "symbolTable", "Lcom/alibaba/fastjson/parser/SymbolTable;");

				// Converting the value gives a local reference that only SetField needs. The
				// finally block below releases it on every path.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, symbolTable_handle, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Handle of the Java class, taken from _members. Every GetFieldID call in this class
		/// passes it, so field lookups search this Java class and its superclasses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the class-specific member table, so the base-class machinery resolves methods
		/// against this Java class and not Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the object's runtime class with ThresholdClass and
		/// ThresholdType. This is how it tells a plain DefaultJSONParser apart from a managed
		/// subclass when it picks virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object without creating one. transfer says
		/// whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected DefaultJSONParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate is kept in a static field so it is built once and stays reachable while
		/// Java holds the native function pointer made from it.
		/// </summary>
		static Delegate cb_getDateFomartPattern;
#pragma warning disable 0169
		static Delegate GetGetDateFomartPatternHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDateFomartPattern so that a managed
			// exception thrown in the callback is handled at the JNI boundary instead of unwinding
			// through Java frames.
			if (cb_getDateFomartPattern == null)
				cb_getDateFomartPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFomartPattern);
			return cb_getDateFomartPattern;
		}

		/// <summary>
		/// Java calls this when getDateFomartPattern runs on an object whose managed type overrides
		/// DateFomartPattern. The this-reference belongs to the calling Java frame, so it is looked
		/// up with DoNotTransfer and left alone.
		/// </summary>
		static IntPtr n_GetDateFomartPattern (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed result, and that local reference
			// becomes the value Java receives.
			return JNIEnv.NewString (__this.DateFomartPattern);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getDateFomartPattern
		/// </java-name>
		public virtual unsafe string DateFomartPattern {
			// The third Register argument names GetGetDateFomartPatternHandler. The runtime calls
			// that method to get the callback when it registers native methods for a managed
			// subclass.
			[global::Android.Runtime.Register ("getDateFomartPattern", "()Ljava/lang/String;", "GetGetDateFomartPatternHandler")]
			get {
				const string __id = "getDateFomartPattern.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod uses JNI virtual dispatch when this object is exactly
				// DefaultJSONParser. For a managed subclass it uses a nonvirtual call to the Java
				// implementation, so a subclass override that calls base does not loop back into
				// itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a managed string and, with
				// TransferLocalRef, releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDateFormat;
#pragma warning disable 0169
		static Delegate GetGetDateFormatHandler ()
		{
			if (cb_getDateFormat == null)
				cb_getDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormat);
			return cb_getDateFormat;
		}

		/// <summary>
		/// Callback for getDateFormat overrides. It follows the same path as the date-pattern
		/// callback but returns an object reference instead of a string.
		/// </summary>
		static IntPtr n_GetDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the DateFormat that the
			// override returns.
			return JNIEnv.ToLocalJniHandle (__this.DateFormat);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getDateFormat
		/// </java-name>
		public virtual unsafe global::Java.Text.DateFormat DateFormat {
			[global::Android.Runtime.Register ("getDateFormat", "()Ljava/text/DateFormat;", "GetGetDateFormatHandler")]
			get {
				const string __id = "getDateFormat.()Ljava/text/DateFormat;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java DateFormat in its bound managed type. The wrapper takes
				// over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtraProcessors;
#pragma warning disable 0169
		static Delegate GetGetExtraProcessorsHandler ()
		{
			if (cb_getExtraProcessors == null)
				cb_getExtraProcessors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraProcessors);
			return cb_getExtraProcessors;
		}

		/// <summary>
		/// Callback for getExtraProcessors overrides. The managed list must be marshalled into a
		/// Java List before Java can use it.
		/// </summary>
		static IntPtr n_GetExtraProcessors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<T>.ToLocalJniHandle produces a Java List reference for whatever IList the
			// override returns, typed by the IExtraProcessor element wrapper.
			return JavaList<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessor>.ToLocalJniHandle (__this.ExtraProcessors);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getExtraProcessors
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessor> ExtraProcessors {
			[global::Android.Runtime.Register ("getExtraProcessors", "()Ljava/util/List;", "GetGetExtraProcessorsHandler")]
			get {
				const string __id = "getExtraProcessors.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle exposes the returned Java List as a generic IList of
				// IExtraProcessor and takes over the local reference.
				return JavaList<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtraTypeProviders;
#pragma warning disable 0169
		static Delegate GetGetExtraTypeProvidersHandler ()
		{
			if (cb_getExtraTypeProviders == null)
				cb_getExtraTypeProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraTypeProviders);
			return cb_getExtraTypeProviders;
		}

		/// <summary>
		/// Callback for getExtraTypeProviders overrides. Same marshalling as ExtraProcessors, with
		/// the IExtraTypeProvider element type.
		/// </summary>
		static IntPtr n_GetExtraTypeProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraTypeProvider>.ToLocalJniHandle (__this.ExtraTypeProviders);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getExtraTypeProviders
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraTypeProvider> ExtraTypeProviders {
			[global::Android.Runtime.Register ("getExtraTypeProviders", "()Ljava/util/List;", "GetGetExtraTypeProvidersHandler")]
			get {
				const string __id = "getExtraTypeProviders.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java List is presented as a generic IList of IExtraTypeProvider.
				// Elements are wrapped through the same element type used by the callback above.
				return JavaList<global::Com.Alibaba.Fastjson.Parser.Deserializer.IExtraTypeProvider>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLastResolveTask;
#pragma warning disable 0169
		static Delegate GetGetLastResolveTaskHandler ()
		{
			if (cb_getLastResolveTask == null)
				cb_getLastResolveTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastResolveTask);
			return cb_getLastResolveTask;
		}

		/// <summary>
		/// Callback for getLastResolveTask overrides. It hands Java a local reference to the
		/// ResolveTask wrapper the override returns.
		/// </summary>
		static IntPtr n_GetLastResolveTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastResolveTask);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getLastResolveTask
		/// </java-name>
		protected virtual unsafe global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser.ResolveTask LastResolveTask {
			// Protected, like the Java accessor it mirrors, so only subclasses read the last
			// queued resolve task.
			[global::Android.Runtime.Register ("getLastResolveTask", "()Lcom/alibaba/fastjson/parser/DefaultJSONParser$ResolveTask;", "GetGetLastResolveTaskHandler")]
			get {
				const string __id = "getLastResolveTask.()Lcom/alibaba/fastjson/parser/DefaultJSONParser$ResolveTask;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as the nested ResolveTask type, whose own _members table
				// resolves its fields.
				return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser.ResolveTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// accept
		/// </java-name>
		[global::Android.Runtime.Register ("accept", "(I)V", "")]
		public unsafe void Accept (int token)
		{
			// The Register attribute for Accept has an empty connector, and the call is
			// nonvirtual. So Accept cannot be overridden from C# and always runs the Java
			// implementation declared on DefaultJSONParser.
			const string __id = "accept.(I)V";
			// Arguments go into a stackalloc buffer that exists only for this call. The int token
			// needs no reference handling.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (token);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the addResolveTask callback. It is the entry Java uses when a managed
		/// subclass overrides AddResolveTask.
		/// </summary>
		static Delegate cb_addResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_;
#pragma warning disable 0169
		static Delegate GetAddResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_Handler ()
		{
			if (cb_addResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_ == null)
				cb_addResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_);
			return cb_addResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_;
		}

		static void n_AddResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The task argument is borrowed from the Java frame, so it is wrapped with
			// DoNotTransfer and never released here.
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser.ResolveTask task = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser.ResolveTask> (native_task, JniHandleOwnership.DoNotTransfer);
			__this.AddResolveTask (task);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addResolveTask
		/// </java-name>
		[global::Android.Runtime.Register ("addResolveTask", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser$ResolveTask;)V", "GetAddResolveTask_Lcom_alibaba_fastjson_parser_DefaultJSONParser_ResolveTask_Handler")]
		protected virtual unsafe void AddResolveTask (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser.ResolveTask task)
		{
			const string __id = "addResolveTask.(Lcom/alibaba/fastjson/parser/DefaultJSONParser$ResolveTask;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null task is passed as a null reference. Otherwise the task's existing handle is
			// passed directly, so no temporary reference needs freeing afterwards.
			__args [0] = new JniArgumentValue ((task == null) ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
			// Virtual dispatch lets a Java subclass, or a managed override through the callback
			// above, take over how tasks are queued.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_checkListResolve_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetCheckListResolve_Ljava_util_Collection_Handler ()
		{
			if (cb_checkListResolve_Ljava_util_Collection_ == null)
				cb_checkListResolve_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckListResolve_Ljava_util_Collection_);
			return cb_checkListResolve_Ljava_util_Collection_;
		}

		/// <summary>
		/// Callback for checkListResolve overrides. It receives a Java Collection reference in
		/// place of a managed collection.
		/// </summary>
		static void n_CheckListResolve_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_array)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection.FromJniHandle presents the Java collection to the override as a
			// non-generic ICollection without taking ownership, since Java still owns the
			// argument.
			global::System.Collections.ICollection array = global::Android.Runtime.JavaCollection.FromJniHandle (native_array, JniHandleOwnership.DoNotTransfer);
			__this.CheckListResolve (array);
		}
#pragma warning restore 0169

		/// <java-name>
		/// checkListResolve
		/// </java-name>
		[global::Android.Runtime.Register ("checkListResolve", "(Ljava/util/Collection;)V", "GetCheckListResolve_Ljava_util_Collection_Handler")]
		protected virtual unsafe void CheckListResolve (global::System.Collections.ICollection array)
		{
			const string __id = "checkListResolve.(Ljava/util/Collection;)V";
			// ToLocalJniHandle produces a Java Collection reference for the managed ICollection.
			// The finally block deletes that local reference whether or not the Java call throws.
			IntPtr native_array = global::Android.Runtime.JavaCollection.ToLocalJniHandle (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
			}
		}

		static Delegate cb_checkMapResolve_Ljava_util_Map_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCheckMapResolve_Ljava_util_Map_Ljava_lang_Object_Handler ()
		{
			if (cb_checkMapResolve_Ljava_util_Map_Ljava_lang_Object_ == null)
				cb_checkMapResolve_Ljava_util_Map_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckMapResolve_Ljava_util_Map_Ljava_lang_Object_);
			return cb_checkMapResolve_Ljava_util_Map_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for checkMapResolve overrides. It converts the Java Map and the field name into
		/// managed objects before calling the override.
		/// </summary>
		static void n_CheckMapResolve_Ljava_util_Map_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_fieldName)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle exposes the Java Map as a non-generic IDictionary,
			// borrowing the caller's reference.
			global::System.Collections.IDictionary @object = global::Android.Runtime.JavaDictionary.FromJniHandle (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			__this.CheckMapResolve (@object, fieldName);
		}
#pragma warning restore 0169

		/// <java-name>
		/// checkMapResolve
		/// </java-name>
		[global::Android.Runtime.Register ("checkMapResolve", "(Ljava/util/Map;Ljava/lang/Object;)V", "GetCheckMapResolve_Ljava_util_Map_Ljava_lang_Object_Handler")]
		protected virtual unsafe void CheckMapResolve (global::System.Collections.IDictionary @object, global::Java.Lang.Object fieldName)
		{
			const string __id = "checkMapResolve.(Ljava/util/Map;Ljava/lang/Object;)V";
			// The dictionary becomes a Java Map reference that only the call needs. fieldName is
			// passed by its existing handle, so the only reference released in finally is the
			// map's.
			IntPtr native_object = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldName).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_object);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Callback for close overrides. It lets Java-side close calls reach a managed subclass.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close satisfies ICloseable by calling the Java close method. It does not release
			// this wrapper's own reference to the Java object; Dispose handles that separately.
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_config_Lcom_alibaba_fastjson_parser_Feature_Z;
#pragma warning disable 0169
		static Delegate GetConfig_Lcom_alibaba_fastjson_parser_Feature_ZHandler ()
		{
			if (cb_config_Lcom_alibaba_fastjson_parser_Feature_Z == null)
				cb_config_Lcom_alibaba_fastjson_parser_Feature_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Config_Lcom_alibaba_fastjson_parser_Feature_Z);
			return cb_config_Lcom_alibaba_fastjson_parser_Feature_Z;
		}

		/// <summary>
		/// Callback for config overrides. The Java boolean argument arrives as a C# bool and is
		/// passed straight through.
		/// </summary>
		static void n_Config_Lcom_alibaba_fastjson_parser_Feature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, bool state)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The feature argument is wrapped as the bound Feature type without taking ownership
			// of the caller's reference.
			global::Com.Alibaba.Fastjson.Parser.Feature feature = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.Config (feature, state);
		}
#pragma warning restore 0169

		/// <java-name>
		/// config
		/// </java-name>
		[global::Android.Runtime.Register ("config", "(Lcom/alibaba/fastjson/parser/Feature;Z)V", "GetConfig_Lcom_alibaba_fastjson_parser_Feature_ZHandler")]
		public virtual unsafe void Config (global::Com.Alibaba.Fastjson.Parser.Feature feature, bool state)
		{
			const string __id = "config.(Lcom/alibaba/fastjson/parser/Feature;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null feature becomes a null reference. The bool state goes into the second
			// argument slot as a Java boolean.
			__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
			__args [1] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_handleResovleTask_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetHandleResovleTask_Ljava_lang_Object_Handler ()
		{
			if (cb_handleResovleTask_Ljava_lang_Object_ == null)
				cb_handleResovleTask_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleResovleTask_Ljava_lang_Object_);
			return cb_handleResovleTask_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for handleResovleTask overrides. The value arrives as a borrowed reference
		/// wrapped as a plain Java.Lang.Object.
		/// </summary>
		static void n_HandleResovleTask_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.HandleResovleTask (value);
		}
#pragma warning restore 0169

		/// <java-name>
		/// handleResovleTask
		/// </java-name>
		[global::Android.Runtime.Register ("handleResovleTask", "(Ljava/lang/Object;)V", "GetHandleResovleTask_Ljava_lang_Object_Handler")]
		public virtual unsafe void HandleResovleTask (global::Java.Lang.Object value)
		{
			const string __id = "handleResovleTask.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Java.Lang.Object already exposes Handle, so no cast is needed here, unlike the
			// interface-typed arguments elsewhere.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_parse;
#pragma warning disable 0169
		static Delegate GetParseHandler ()
		{
			if (cb_parse == null)
				cb_parse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Parse);
			return cb_parse;
		}

		/// <summary>
		/// Callback for the no-argument parse. It hands Java a local reference to whatever object
		/// the managed override returns.
		/// </summary>
		static IntPtr n_Parse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parse ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// parse
		/// </java-name>
		[global::Android.Runtime.Register ("parse", "()Ljava/lang/Object;", "GetParseHandler")]
		public virtual unsafe global::Java.Lang.Object Parse ()
		{
			const string __id = "parse.()Ljava/lang/Object;";
			// Nothing is passed, so the argument pointer is null. The Java parser reads from the
			// lexer it was built with.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The parsed value comes back typed as Java.Lang.Object. Callers must cast or convert
			// it to reach the concrete Java type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parse_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParse_Ljava_lang_Object_Handler ()
		{
			if (cb_parse_Ljava_lang_Object_ == null)
				cb_parse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Parse_Ljava_lang_Object_);
			return cb_parse_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for parse(Object). It wraps the borrowed fieldName reference before calling the
		/// managed override.
		/// </summary>
		static IntPtr n_Parse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parse (fieldName));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parse
		/// </java-name>
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetParse_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object Parse (global::Java.Lang.Object fieldName)
		{
			const string __id = "parse.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// fieldName may be null; the ternary sends a null reference instead of touching Handle
			// on a null object.
			__args [0] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseArray_Ljava_lang_Class_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetParseArray_Ljava_lang_Class_Ljava_util_Collection_Handler ()
		{
			if (cb_parseArray_Ljava_lang_Class_Ljava_util_Collection_ == null)
				cb_parseArray_Ljava_lang_Class_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseArray_Ljava_lang_Class_Ljava_util_Collection_);
			return cb_parseArray_Ljava_lang_Class_Ljava_util_Collection_;
		}

		/// <summary>
		/// Callback for parseArray(Class, Collection). Both arguments are borrowed and wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_ParseArray_Ljava_lang_Class_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_array)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection array = global::Android.Runtime.JavaCollection.FromJniHandle (native_array, JniHandleOwnership.DoNotTransfer);
			__this.ParseArray (clazz, array);
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "(Ljava/lang/Class;Ljava/util/Collection;)V", "GetParseArray_Ljava_lang_Class_Ljava_util_Collection_Handler")]
		public virtual unsafe void ParseArray (global::Java.Lang.Class clazz, global::System.Collections.ICollection array)
		{
			const string __id = "parseArray.(Ljava/lang/Class;Ljava/util/Collection;)V";
			// The target collection is marshalled first, so its temporary reference exists before
			// the try block that guarantees its deletion.
			IntPtr native_array = global::Android.Runtime.JavaCollection.ToLocalJniHandle (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Class already derives from Java.Lang.Object, so the cast only widens the type
				// before Handle is read.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_array);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
			}
		}

		static Delegate cb_parseArray_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetParseArray_Ljava_lang_Class_Handler ()
		{
			if (cb_parseArray_Ljava_lang_Class_ == null)
				cb_parseArray_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseArray_Ljava_lang_Class_);
			return cb_parseArray_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for parseArray(Class) overrides. It marshals the returned list back to Java.
		/// </summary>
		static IntPtr n_ParseArray_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the override's non-generic IList into a Java List
			// reference for the caller.
			return JavaList.ToLocalJniHandle (__this.ParseArray (clazz));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "(Ljava/lang/Class;)Ljava/util/List;", "GetParseArray_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList ParseArray (global::Java.Lang.Class clazz)
		{
			// The Java method is generic in T, as JavaTypeParameters records. JNI sees only the
			// erased signature, so the result is a non-generic IList whose elements the caller
			// must cast.
			const string __id = "parseArray.(Ljava/lang/Class;)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// JavaList.FromJniHandle wraps the returned Java List and takes over its local
			// reference.
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Handler ()
		{
			if (cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_ == null)
				cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_);
			return cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_;
		}

		/// <summary>
		/// Callback for parseArray(Type, Collection). IType is an interface, so GetObject produces
		/// a wrapper that implements it.
		/// </summary>
		static void n_ParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_array)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection array = global::Android.Runtime.JavaCollection.FromJniHandle (native_array, JniHandleOwnership.DoNotTransfer);
			__this.ParseArray (type, array);
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "(Ljava/lang/reflect/Type;Ljava/util/Collection;)V", "GetParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Handler")]
		public virtual unsafe void ParseArray (global::Java.Lang.Reflect.IType type, global::System.Collections.ICollection array)
		{
			const string __id = "parseArray.(Ljava/lang/reflect/Type;Ljava/util/Collection;)V";
			// Same pattern as the Class overload, but the element type is given as a reflective
			// Type.
			IntPtr native_array = global::Android.Runtime.JavaCollection.ToLocalJniHandle (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// IType is an interface, so the cast to Java.Lang.Object is needed to reach
				// Handle. An IType implementation that does not derive from Java.Lang.Object makes
				// this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_array);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
			}
		}

		static Delegate cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_Handler ()
		{
			if (cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_ == null)
				cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_);
			return cb_parseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for the three-argument parseArray. It wraps type, collection and fieldName in
		/// that order before calling the override.
		/// </summary>
		static void n_ParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_array, IntPtr native_fieldName)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection array = global::Android.Runtime.JavaCollection.FromJniHandle (native_array, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			__this.ParseArray (type, array, fieldName);
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "(Ljava/lang/reflect/Type;Ljava/util/Collection;Ljava/lang/Object;)V", "GetParseArray_Ljava_lang_reflect_Type_Ljava_util_Collection_Ljava_lang_Object_Handler")]
		public virtual unsafe void ParseArray (global::Java.Lang.Reflect.IType type, global::System.Collections.ICollection array, global::Java.Lang.Object fieldName)
		{
			const string __id = "parseArray.(Ljava/lang/reflect/Type;Ljava/util/Collection;Ljava/lang/Object;)V";
			// Only the collection needs a temporary reference. Type and fieldName travel as their
			// existing handles.
			IntPtr native_array = global::Android.Runtime.JavaCollection.ToLocalJniHandle (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_array);
				// fieldName goes in the third slot, matching the Object parameter at the end of
				// the JNI signature.
				__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
			}
		}

		static Delegate cb_parseArray_arrayLjava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetParseArray_arrayLjava_lang_reflect_Type_Handler ()
		{
			if (cb_parseArray_arrayLjava_lang_reflect_Type_ == null)
				cb_parseArray_arrayLjava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseArray_arrayLjava_lang_reflect_Type_);
			return cb_parseArray_arrayLjava_lang_reflect_Type_;
		}

		/// <summary>
		/// Callback for parseArray(Type[]). It converts arrays in both directions around the
		/// override call.
		/// </summary>
		static IntPtr n_ParseArray_arrayLjava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_types)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed IType array from the Java array, borrowing the argument
			// reference.
			global::Java.Lang.Reflect.IType[] types = (global::Java.Lang.Reflect.IType[]) JNIEnv.GetArray (native_types, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Reflect.IType));
			// NewArray turns the Object array that the override returns into a new Java array. Its
			// local reference is what Java receives.
			IntPtr __ret = JNIEnv.NewArray (__this.ParseArray (types));
			// If the override replaced elements of types, CopyArray writes them back into the Java
			// array so the Java caller sees the same contents.
			if (types != null)
				JNIEnv.CopyArray (types, native_types);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "([Ljava/lang/reflect/Type;)[Ljava/lang/Object;", "GetParseArray_arrayLjava_lang_reflect_Type_Handler")]
		public virtual unsafe global::Java.Lang.Object[] ParseArray (global::Java.Lang.Reflect.IType[] types)
		{
			const string __id = "parseArray.([Ljava/lang/reflect/Type;)[Ljava/lang/Object;";
			// NewArray creates a Java array holding the elements of types for the duration of the
			// call.
			IntPtr native_types = JNIEnv.NewArray (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_types);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray converts the returned Java Object array into a managed array and
				// releases the returned reference.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// Element changes the Java method made are copied back into types before the local
				// array reference is deleted. The null guard skips both steps when no array was
				// passed.
				if (types != null) {
					JNIEnv.CopyArray (native_types, types);
					JNIEnv.DeleteLocalRef (native_types);
				}
			}
		}

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "(Ljava/util/Collection;)V", "")]
		public unsafe void ParseArray (global::System.Collections.ICollection array)
		{
			// This overload has an empty connector and a nonvirtual call, so a managed subclass
			// cannot replace it. It always runs the Java implementation.
			const string __id = "parseArray.(Ljava/util/Collection;)V";
			IntPtr native_array = global::Android.Runtime.JavaCollection.ToLocalJniHandle (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
			}
		}

		/// <java-name>
		/// parseArray
		/// </java-name>
		[global::Android.Runtime.Register ("parseArray", "(Ljava/util/Collection;Ljava/lang/Object;)V", "")]
		public unsafe void ParseArray (global::System.Collections.ICollection array, global::Java.Lang.Object fieldName)
		{
			// Nonvirtual two-argument form. The collection reference is released in finally, and
			// fieldName uses its existing handle.
			const string __id = "parseArray.(Ljava/util/Collection;Ljava/lang/Object;)V";
			IntPtr native_array = global::Android.Runtime.JavaCollection.ToLocalJniHandle (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_array);
				__args [1] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
			}
		}

		static Delegate cb_parseArrayWithType_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetParseArrayWithType_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_parseArrayWithType_Ljava_lang_reflect_Type_ == null)
				cb_parseArrayWithType_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseArrayWithType_Ljava_lang_reflect_Type_);
			return cb_parseArrayWithType_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Callback for parseArrayWithType overrides. The collection type is wrapped as IType and
		/// the result is returned as a local reference.
		/// </summary>
		static IntPtr n_ParseArrayWithType_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_collectionType)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType collectionType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_collectionType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseArrayWithType (collectionType));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseArrayWithType
		/// </java-name>
		[global::Android.Runtime.Register ("parseArrayWithType", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetParseArrayWithType_Ljava_lang_reflect_Type_Handler")]
		public virtual unsafe global::Java.Lang.Object ParseArrayWithType (global::Java.Lang.Reflect.IType collectionType)
		{
			// Takes a single Type describing the whole collection, not an element class, and
			// returns the built collection as a plain Java.Lang.Object.
			const string __id = "parseArrayWithType.(Ljava/lang/reflect/Type;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The collectionType argument must be a Java.Lang.Object-based IType, for the same
			// cast reason as the other Type overloads.
			__args [0] = new JniArgumentValue ((collectionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) collectionType).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseObject_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetParseObject_Ljava_lang_Class_Handler ()
		{
			if (cb_parseObject_Ljava_lang_Class_ == null)
				cb_parseObject_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseObject_Ljava_lang_Class_);
			return cb_parseObject_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for parseObject(Class) overrides. It returns Java a local reference to the
		/// override's result.
		/// </summary>
		static IntPtr n_ParseObject_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseObject (clazz));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseObject
		/// </java-name>
		[global::Android.Runtime.Register ("parseObject", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetParseObject_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ParseObject (global::Java.Lang.Class clazz)
		{
			// Generic in T on the Java side, like ParseArray(Class). The erased result arrives as
			// Java.Lang.Object and must be cast by the caller.
			const string __id = "parseObject.(Ljava/lang/Class;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParseObject_Ljava_lang_Object_Handler ()
		{
			if (cb_parseObject_Ljava_lang_Object_ == null)
				cb_parseObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ParseObject_Ljava_lang_Object_);
			return cb_parseObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for the void parseObject(Object). Nothing is returned to Java after the
		/// override runs.
		/// </summary>
		static void n_ParseObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.ParseObject (@object);
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseObject
		/// </java-name>
		[global::Android.Runtime.Register ("parseObject", "(Ljava/lang/Object;)V", "GetParseObject_Ljava_lang_Object_Handler")]
		public virtual unsafe void ParseObject (global::Java.Lang.Object @object)
		{
			// Unlike the Class and Type overloads this one returns void. Any effect shows through
			// the object passed in or through the parser's own state.
			const string __id = "parseObject.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_parseObject_Ljava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetParseObject_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_parseObject_Ljava_lang_reflect_Type_ == null)
				cb_parseObject_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseObject_Ljava_lang_reflect_Type_);
			return cb_parseObject_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Callback for parseObject(Type) overrides. The Type argument is wrapped through the IType
		/// interface.
		/// </summary>
		static IntPtr n_ParseObject_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseObject (type));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseObject
		/// </java-name>
		[global::Android.Runtime.Register ("parseObject", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetParseObject_Ljava_lang_reflect_Type_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ParseObject (global::Java.Lang.Reflect.IType type)
		{
			// Resolves the target through a reflective Type, which can describe generic types that
			// a Class cannot.
			const string __id = "parseObject.(Ljava/lang/reflect/Type;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler ()
		{
			if (cb_parseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_ == null)
				cb_parseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_);
			return cb_parseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for parseObject(Type, Object). The type and fieldName are wrapped, and the
		/// result is returned as a local reference.
		/// </summary>
		static IntPtr n_ParseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_fieldName)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.IType type = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseObject (type, fieldName));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseObject
		/// </java-name>
		[global::Android.Runtime.Register ("parseObject", "(Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;", "GetParseObject_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ParseObject (global::Java.Lang.Reflect.IType type, global::Java.Lang.Object fieldName)
		{
			const string __id = "parseObject.(Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// fieldName goes in the second slot, after the Type, as the JNI signature requires.
			__args [1] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseObject_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetParseObject_Ljava_util_Map_Handler ()
		{
			if (cb_parseObject_Ljava_util_Map_ == null)
				cb_parseObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseObject_Ljava_util_Map_);
			return cb_parseObject_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for parseObject(Map) overrides. The Java Map is exposed as IDictionary for the
		/// managed override.
		/// </summary>
		static IntPtr n_ParseObject_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary @object = global::Android.Runtime.JavaDictionary.FromJniHandle (native__object, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseObject (@object));
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseObject
		/// </java-name>
		[global::Android.Runtime.Register ("parseObject", "(Ljava/util/Map;)Ljava/lang/Object;", "GetParseObject_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object ParseObject (global::System.Collections.IDictionary @object)
		{
			const string __id = "parseObject.(Ljava/util/Map;)Ljava/lang/Object;";
			// The dictionary is marshalled into a Java Map reference before the try block, so the
			// finally block can always release it.
			IntPtr native_object = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_object);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The return happens inside try, so the finally block still deletes the map
				// reference after the result has been wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_object);
			}
		}

		/// <java-name>
		/// parseObject
		/// </java-name>
		[global::Android.Runtime.Register ("parseObject", "(Ljava/util/Map;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object ParseObject (global::System.Collections.IDictionary @object, global::Java.Lang.Object fieldName)
		{
			// Nonvirtual counterpart with a fieldName. Its connector is empty, so it cannot be
			// overridden from C#.
			const string __id = "parseObject.(Ljava/util/Map;Ljava/lang/Object;)Ljava/lang/Object;";
			IntPtr native_object = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
				// InvokeNonvirtualObjectMethod always binds to DefaultJSONParser's Java
				// implementation, even on a Java or managed subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_object);
			}
		}

		static Delegate cb_parseString;
#pragma warning disable 0169
		static Delegate GetParseStringHandler ()
		{
			if (cb_parseString == null)
				cb_parseString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParseString);
			return cb_parseString;
		}

		/// <summary>
		/// Callback for parseString overrides. The managed string result is turned into a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_ParseString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParseString ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// parseString
		/// </java-name>
		[global::Android.Runtime.Register ("parseString", "()Ljava/lang/String;", "GetParseStringHandler")]
		public virtual unsafe string ParseString ()
		{
			const string __id = "parseString.()Ljava/lang/String;";
			// Passes no arguments. The string is read from the parser's current input position on
			// the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString converts the Java string and releases the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_popContext;
#pragma warning disable 0169
		static Delegate GetPopContextHandler ()
		{
			if (cb_popContext == null)
				cb_popContext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PopContext);
			return cb_popContext;
		}

		/// <summary>
		/// Callback for popContext overrides. It takes no arguments beyond the parser itself.
		/// </summary>
		static void n_PopContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PopContext ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// popContext
		/// </java-name>
		[global::Android.Runtime.Register ("popContext", "()V", "GetPopContextHandler")]
		protected virtual unsafe void PopContext ()
		{
			// Protected and argument-free. It changes only Java-side parser state, and nothing is
			// returned.
			const string __id = "popContext.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_;
#pragma warning disable 0169
		static Delegate GetSetContext_Lcom_alibaba_fastjson_parser_ParseContext_Handler ()
		{
			if (cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_ == null)
				cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Lcom_alibaba_fastjson_parser_ParseContext_);
			return cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_;
		}

		/// <summary>
		/// Callback for the one-argument setContext. The context is wrapped as ParseContext from a
		/// borrowed reference.
		/// </summary>
		static void n_SetContext_Lcom_alibaba_fastjson_parser_ParseContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Parser.ParseContext context = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParseContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (context);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setContext
		/// </java-name>
		[global::Android.Runtime.Register ("setContext", "(Lcom/alibaba/fastjson/parser/ParseContext;)V", "GetSetContext_Lcom_alibaba_fastjson_parser_ParseContext_Handler")]
		public virtual unsafe void SetContext (global::Com.Alibaba.Fastjson.Parser.ParseContext context)
		{
			const string __id = "setContext.(Lcom/alibaba/fastjson/parser/ParseContext;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed through as a null reference. ParseContext derives from
			// Java.Lang.Object, so Handle is read without a cast.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_setContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for the three-argument setContext. It returns the ParseContext produced by the
		/// override as a local reference.
		/// </summary>
		static IntPtr n_SetContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, IntPtr native__object, IntPtr native_fieldName)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alibaba.Fastjson.Parser.ParseContext parent = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParseContext> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object fieldName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The parent, object and fieldName are passed to the override in that order, matching
			// the JNI signature.
			return JNIEnv.ToLocalJniHandle (__this.SetContext (parent, @object, fieldName));
		}
#pragma warning restore 0169

		/// <java-name>
		/// setContext
		/// </java-name>
		[global::Android.Runtime.Register ("setContext", "(Lcom/alibaba/fastjson/parser/ParseContext;Ljava/lang/Object;Ljava/lang/Object;)Lcom/alibaba/fastjson/parser/ParseContext;", "GetSetContext_Lcom_alibaba_fastjson_parser_ParseContext_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::Com.Alibaba.Fastjson.Parser.ParseContext SetContext (global::Com.Alibaba.Fastjson.Parser.ParseContext parent, global::Java.Lang.Object @object, global::Java.Lang.Object fieldName)
		{
			// Protected overload that returns a ParseContext built from a parent context, an
			// object and a field name, as the signature shows.
			const string __id = "setContext.(Lcom/alibaba/fastjson/parser/ParseContext;Ljava/lang/Object;Ljava/lang/Object;)Lcom/alibaba/fastjson/parser/ParseContext;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
			__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
			__args [2] = new JniArgumentValue ((fieldName == null) ? IntPtr.Zero : fieldName.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned ParseContext is wrapped as its bound type, and the wrapper takes over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setDateFomrat_Ljava_text_DateFormat_;
#pragma warning disable 0169
		static Delegate GetSetDateFomrat_Ljava_text_DateFormat_Handler ()
		{
			if (cb_setDateFomrat_Ljava_text_DateFormat_ == null)
				cb_setDateFomrat_Ljava_text_DateFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateFomrat_Ljava_text_DateFormat_);
			return cb_setDateFomrat_Ljava_text_DateFormat_;
		}

		/// <summary>
		/// Callback for setDateFomrat overrides. The DateFormat argument is borrowed from the Java
		/// caller.
		/// </summary>
		static void n_SetDateFomrat_Ljava_text_DateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Text.DateFormat dateFormat = global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			__this.SetDateFomrat (dateFormat);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setDateFomrat
		/// </java-name>
		[global::Android.Runtime.Register ("setDateFomrat", "(Ljava/text/DateFormat;)V", "GetSetDateFomrat_Ljava_text_DateFormat_Handler")]
		public virtual unsafe void SetDateFomrat (global::Java.Text.DateFormat dateFormat)
		{
			const string __id = "setDateFomrat.(Ljava/text/DateFormat;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// DateFormat is cast to Java.Lang.Object to read Handle; a null value is sent as a
			// null reference.
			__args [0] = new JniArgumentValue ((dateFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setDateFormat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setDateFormat_Ljava_lang_String_ == null)
				cb_setDateFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateFormat_Ljava_lang_String_);
			return cb_setDateFormat_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setDateFormat(String) overrides. It converts the Java string argument
		/// before calling the override.
		/// </summary>
		static void n_SetDateFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser __this = global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java string without releasing it, because the
			// reference belongs to the calling Java frame.
			string dateFormat = JNIEnv.GetString (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			__this.SetDateFormat (dateFormat);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setDateFormat
		/// </java-name>
		[global::Android.Runtime.Register ("setDateFormat", "(Ljava/lang/String;)V", "GetSetDateFormat_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDateFormat (string dateFormat)
		{
			const string __id = "setDateFormat.(Ljava/lang/String;)V";
			// NewString creates a Java copy of the pattern text. The finally block deletes that
			// local reference after the call.
			IntPtr native_dateFormat = JNIEnv.NewString (dateFormat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateFormat);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateFormat);
			}
		}

		/// <summary>
		/// Peer member table for the Java class. Every method call, field-ID lookup and constructor
		/// in this class goes through it. new hides the base class's table so lookups target this
		/// Java class, and the static readonly initializer makes it available before any member
		/// runs.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alibaba/fastjson/parser/DefaultJSONParser", typeof (DefaultJSONParser));

		/// <summary>
		/// Wraps the nested Java class DefaultJSONParser$ResolveTask. It exposes the
		/// fieldDeserializer and ownerContext fields and a two-argument constructor, and
		/// AddResolveTask and LastResolveTask pass its instances across.
		/// </summary>
		[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/DefaultJSONParser$ResolveTask", DoNotGenerateAcw=true)]
		public class ResolveTask : global::Java.Lang.Object {
			/// <summary>
			/// Field-ID cache for the nested class, kept apart from the outer caches because field
			/// IDs belong to the class they were looked up in.
			/// </summary>
			static IntPtr fieldDeserializer_handle;

			/// <java-name>
			/// fieldDeserializer
			/// </java-name>
			[global::Android.Runtime.Register ("fieldDeserializer")]
			public global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer FieldDeserializer {
				get {
					if (fieldDeserializer_handle == IntPtr.Zero)
						fieldDeserializer_handle = JNIEnv.GetFieldID (class_ref, "fieldDeserializer", "Lcom/alibaba/fastjson/parser/deserializer/FieldDeserializer;");
					// The getter wraps the stored FieldDeserializer and takes over the local
					// reference from GetObjectField.
					return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.Deserializer.FieldDeserializer> (JNIEnv.GetObjectField (Handle, fieldDeserializer_handle), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (fieldDeserializer_handle == IntPtr.Zero)
						fieldDeserializer_handle = JNIEnv.GetFieldID (class_ref, "fieldDeserializer", "Lcom/alibaba/fastjson/parser/deserializer/FieldDeserializer;");

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// SetField stores the new deserializer in the Java object. The temporary
						// local reference is dropped in the finally block.
						JNIEnv.SetField (Handle, fieldDeserializer_handle, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static IntPtr ownerContext_handle;

			/// <java-name>
			/// ownerContext
			/// </java-name>
			[global::Android.Runtime.Register ("ownerContext")]
			public global::Com.Alibaba.Fastjson.Parser.ParseContext OwnerContext {
				get {
					if (ownerContext_handle == IntPtr.Zero)
						ownerContext_handle = JNIEnv.GetFieldID (class_ref, "ownerContext", "Lcom/alibaba/fastjson/parser/ParseContext;");
					// Reads the Java ownerContext field as a ParseContext wrapper on every access.
					// No managed copy is kept between reads.
					return global::Java.Lang.Object.GetObject<global::Com.Alibaba.Fastjson.Parser.ParseContext> (JNIEnv.GetObjectField (Handle, ownerContext_handle), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ownerContext_handle == IntPtr.Zero)
						ownerContext_handle = JNIEnv.GetFieldID (class_ref, "ownerContext", "Lcom/alibaba/fastjson/parser/ParseContext;");

					// The setter follows the same temporary-reference pattern as
					// fieldDeserializer.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, ownerContext_handle, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// This class_ref shadows the outer one. Without it, the GetFieldID calls above would
			/// resolve to the outer class_ref and search DefaultJSONParser for fieldDeserializer
			/// and ownerContext.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the nested wrapper at its own member table, so its method and constructor
			/// lookups use DefaultJSONParser$ResolveTask.
			/// </summary>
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
			/// Wrapping constructor for an existing Java ResolveTask. No new Java object is
			/// created.
			/// </summary>
			protected ResolveTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser.ResolveTask']/constructor[@name='DefaultJSONParser.ResolveTask' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.parser.ParseContext'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/alibaba/fastjson/parser/ParseContext;Ljava/lang/String;)V", "")]
			public unsafe ResolveTask (global::Com.Alibaba.Fastjson.Parser.ParseContext context, string referenceValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the runtime builds this wrapper for a Java object it
				// activated, so returning early avoids creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// referenceValue becomes a Java string whose local reference is freed in finally
				// after the constructor runs.
				global::System.IntPtr native_referenceValue = global::Android.Runtime.JNIEnv.NewString (referenceValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
					__args [1] = new JniArgumentValue (native_referenceValue);
					// StartCreateInstance allocates the Java object for this object's runtime
					// type. SetHandle then binds it to this wrapper and takes over the reference,
					// and FinishCreateInstance runs the Java constructor. Binding first lets any
					// callbacks made during construction reach this managed instance.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alibaba/fastjson/parser/ParseContext;Ljava/lang/String;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/alibaba/fastjson/parser/ParseContext;Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_referenceValue);
				}
			}
			
			/// <summary>
			/// Separate member table for the nested class, built from its JNI name with the $
			/// separator.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alibaba/fastjson/parser/DefaultJSONParser$ResolveTask", typeof (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser.ResolveTask));
			
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']/constructor[@name='DefaultJSONParser' and count(parameter)=4 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='com.alibaba.fastjson.parser.ParserConfig'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "([CILcom/alibaba/fastjson/parser/ParserConfig;I)V", "")]
		public unsafe DefaultJSONParser (char[] input, int length, global::Com.Alibaba.Fastjson.Parser.ParserConfig config, int features) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime already attached a Java object to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray creates a Java char array holding the input characters. length is passed
			// separately and is not derived from input here.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (length);
				// config may be null, in which case a null reference is passed and the Java
				// constructor decides what configuration to use.
				__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// features is an int passed as given. Nothing on this side interprets or checks
				// its bits.
				__args [3] = new JniArgumentValue (features);
				// Same two-phase creation as the nested class: allocate, bind the handle, then run
				// the constructor with the signature for char array, int, config and int.
				var __r = _members.InstanceMethods.StartCreateInstance ("([CILcom/alibaba/fastjson/parser/ParserConfig;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([CILcom/alibaba/fastjson/parser/ParserConfig;I)V", this, __args);
			} finally {
				// After construction the Java array contents are copied back into input, so
				// changes made to that array during construction appear in the caller's array.
				// Both copy-back and deletion are skipped when input is null.
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
				}
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']/constructor[@name='DefaultJSONParser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DefaultJSONParser (string input) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The input text becomes a Java string whose local reference lives only until the
			// constructor call ends.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the single-string Java constructor after the handle is
				// bound.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The finally block deletes the temporary input string even if construction
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']/constructor[@name='DefaultJSONParser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;)V", "")]
		public unsafe DefaultJSONParser (string input, global::Com.Alibaba.Fastjson.Parser.ParserConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same as the single-string constructor, with a ParserConfig added to the arguments.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				// The config's existing handle is passed directly, so only the input string needs
				// releasing.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']/constructor[@name='DefaultJSONParser' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;I)V", "")]
		public unsafe DefaultJSONParser (string input, global::Com.Alibaba.Fastjson.Parser.ParserConfig config, int features) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three-argument form: input text, config and an int of features, converted in the
			// order the JNI signature lists them.
			global::System.IntPtr native_input = global::Android.Runtime.JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (features);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/alibaba/fastjson/parser/ParserConfig;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']/constructor[@name='DefaultJSONParser' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.parser.JSONLexer']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/alibaba/fastjson/parser/JSONLexer;)V", "")]
		public unsafe DefaultJSONParser (global::Com.Alibaba.Fastjson.Parser.JSONLexer lexer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No temporary references are created here. The lexer's existing handle is passed
			// directly, so unlike the string constructors there is nothing to release in a finally
			// block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((lexer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lexer).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alibaba/fastjson/parser/JSONLexer;)V", ((object) this).GetType (), __args);
			// SetHandle takes over the local reference for the new Java parser built around the
			// given lexer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/alibaba/fastjson/parser/JSONLexer;)V", this, __args);
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='DefaultJSONParser']/constructor[@name='DefaultJSONParser' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.parser.JSONLexer'] and parameter[2][@type='com.alibaba.fastjson.parser.ParserConfig']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/alibaba/fastjson/parser/JSONLexer;Lcom/alibaba/fastjson/parser/ParserConfig;)V", "")]
		public unsafe DefaultJSONParser (global::Com.Alibaba.Fastjson.Parser.JSONLexer lexer, global::Com.Alibaba.Fastjson.Parser.ParserConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Passes the lexer and config handles as-is. Null values for either become null
			// references sent to the Java constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((lexer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lexer).Handle);
			__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alibaba/fastjson/parser/JSONLexer;Lcom/alibaba/fastjson/parser/ParserConfig;)V", ((object) this).GetType (), __args);
			// Binding happens before FinishCreateInstance, matching the order used by every
			// constructor in this file.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/alibaba/fastjson/parser/JSONLexer;Lcom/alibaba/fastjson/parser/ParserConfig;)V", this, __args);
		}
	}
}
