/*
 * Gives managed code access to a Java JSON lexer class: every constructor, method and property
 * here forwards over JNI to the Java object behind Handle, and no lexing happens in C#. The shared
 * _members table resolves each Java method or field from a "name.signature" key such as
 * "nextToken.()V". Arguments are packed into stack-allocated JniArgumentValue arrays. Strings and
 * arrays go to Java as temporary local references that are released after the call, and results
 * come back as managed strings, copied arrays or peer objects. Field properties read or write the
 * Java field on every access, so the managed object caches no value.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Alibaba.Fastjson.Parser
{
	/// <summary>
	/// Register ties this managed type to the Java class name. DoNotGenerateAcw=true marks it as a
	/// wrapper over an existing Java class, so no new Java-side wrapper class is needed for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/alibaba/fastjson/parser/JSONLexer", DoNotGenerateAcw=true)]
	public sealed class JSONLexer : global::Java.Lang.Object
	{
		/// <summary>
		/// Each constant is a compile-time copy of the Java constant named in its Register
		/// attribute. Because these are const, the values are built into every caller and never
		/// read from Java at run time, so a different value on the Java side would not be picked
		/// up.
		/// </summary>
		[Register ("END")]
		public const int End = 4;

		/// <summary>
		/// Unlike the int constants around it, this one is typed as char, so it compares directly
		/// with what Next returns or what Ch holds, with no cast.
		/// </summary>
		[Register ("EOI")]
		public const char Eoi = '\u001A';

		[Register ("NOT_MATCH")]
		public const int NotMatch = -1;

		[Register ("NOT_MATCH_NAME")]
		public const int NotMatchName = -2;

		[Register ("UNKNOWN")]
		public const int Unknown = 0;

		[Register ("VALUE")]
		public const int Value = 3;

		/// <summary>
		/// A single member table for the Java class, shared by all instances and by the static
		/// calls. Every call below names its target with a "name.signature" string, and _members
		/// resolves the matching JNI method or field ID and caches it. A wrong signature string
		/// therefore surfaces only when that member is first used, not when the class loads.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/parser/JSONLexer", typeof (JSONLexer));
		
		/// <summary>
		/// Hands the base Java.Lang.Object the same member table, so the base class's own JNI work
		/// targets this Java class and not a parent one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members on every read. The reference
		/// belongs to the member table, so code that reads it must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// was registered against. The base Java.Lang.Object reads the pair when it needs to know
		/// which class an instance's calls belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer states who
		/// owns javaReference afterwards; for example, TransferLocalRef hands a local reference
		/// over to the new wrapper.
		/// </summary>
		internal JSONLexer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/constructor[@name='JSONLexer' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "([CI)V", "")]
		public unsafe JSONLexer (char[] input, int inputLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves Handle unset. If Handle is already set, a Java
			// object was attached to this instance by another path, so the constructor returns
			// rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed chars into a new Java char[] local reference. The Java
			// constructor works on this copy, not on the managed array itself.
			IntPtr native_input = JNIEnv.NewArray (input);
			try {
				// Stack space for the two JNI arguments. It lives only as long as this constructor
				// call, which covers both creation steps below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (inputLength);
				// Creation takes three steps. StartCreateInstance produces the Java object for the
				// runtime type. SetHandle attaches this wrapper to it and takes over that local
				// reference. FinishCreateInstance completes construction. Both creation calls must
				// use the same signature string and the same argument block, or they would
				// describe different Java constructors.
				var __r = _members.InstanceMethods.StartCreateInstance ("([CI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([CI)V", this, __args);
			} finally {
				// This runs in the finally block, so it happens even if construction throws. The
				// Java array's contents are copied back into input, so any change the Java
				// constructor made to the chars becomes visible to the caller. Only then is the
				// local reference released. Both steps are skipped when input is null.
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/constructor[@name='JSONLexer' and count(parameter)=3 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "([CII)V", "")]
		public unsafe JSONLexer (char[] input, int inputLength, int features) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same flow as the two-argument array constructor, with features passed as a third
			// int. The value goes to Java unchanged; this wrapper does not check which bits are
			// set.
			IntPtr native_input = JNIEnv.NewArray (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (inputLength);
				__args [2] = new JniArgumentValue (features);
				var __r = _members.InstanceMethods.StartCreateInstance ("([CII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([CII)V", this, __args);
			} finally {
				// The copy-back happens here too, so the caller's input array may hold different
				// chars after construction than before.
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/constructor[@name='JSONLexer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JSONLexer (string input) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a Java string local reference from input. Unlike the array
			// constructors, there is nothing to copy back, because a Java string cannot be changed
			// by the code that receives it.
			IntPtr native_input = JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Released in finally whether construction succeeded or threw. By this point the
				// Java constructor has either finished with the string or failed.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/constructor[@name='JSONLexer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe JSONLexer (string input, int features) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The signature (Ljava/lang/String;I)V selects the Java overload, so the string must
			// stay in slot 0 and features in slot 1 of __args.
			IntPtr native_input = JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (features);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		/// <summary>
		/// Read-only. Each access makes a fresh nonvirtual JNI call, so the result reflects the
		/// Java object's state at that moment and is never stored on the managed side.
		/// </summary>
		public unsafe bool IsBlankInput {
			[Register ("isBlankInput", "()Z", "GetIsBlankInputHandler")]
			get {
				const string __id = "isBlankInput.()Z";
				
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='bytesValue' and count(parameter)=0]"
		[Register ("bytesValue", "()[B", "")]
		public unsafe byte[] BytesValue ()
		{
			const string __id = "bytesValue.()[B";
			
			// InvokeAbstract* dispatches virtually on the Java object, so a Java override would
			// run. The InvokeNonvirtual* calls elsewhere bind to JSONLexer's own implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray copies the Java byte[] into a new managed array and takes over the local
			// reference. Later edits to the returned array do not reach Java.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='charAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("charAt", "(I)C", "")]
		protected unsafe char CharAt (int index)
		{
			const string __id = "charAt.(I)C";
			
			// index is passed to Java without any range check here. An out-of-range value is
			// handled, or rejected, entirely by the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			
			// Makes the Java call only. It does not dispose this wrapper or release Handle, so the
			// managed object stays usable as a reference after Close.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='config' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.parser.Feature'] and parameter[2][@type='boolean']]"
		[Register ("config", "(Lcom/alibaba/fastjson/parser/Feature;Z)V", "")]
		public unsafe void Config (global::Com.Alibaba.Fastjson.Parser.Feature feature, bool state)
		{
			const string __id = "config.(Lcom/alibaba/fastjson/parser/Feature;Z)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null feature becomes IntPtr.Zero, which Java receives as null. Otherwise the cast
			// to Java.Lang.Object exposes the feature wrapper's Handle, which is passed as the
			// Java argument.
			__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
			__args [1] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='decimalValue' and count(parameter)=0]"
		[Register ("decimalValue", "()Ljava/math/BigDecimal;", "")]
		public unsafe global::Java.Math.BigDecimal DecimalValue ()
		{
			const string __id = "decimalValue.()Ljava/math/BigDecimal;";
			
			// Nonvirtual call: JSONLexer's own decimalValue runs, even on a Java subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned reference in a managed BigDecimal peer and takes over
			// the local reference. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='decimalValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("decimalValue", "(Z)Ljava/lang/Number;", "")]
		public unsafe global::Java.Lang.Number DecimalValue (bool @decimal)
		{
			// Same Java name as the parameterless overload but a different signature (Z),
			// returning Number. Only Number is promised, so a caller that needs a particular
			// subtype has to test the runtime type.
			const string __id = "decimalValue.(Z)Ljava/lang/Number;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@decimal);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='decodeFast' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("decodeFast", "(Ljava/lang/String;II)[B", "")]
		public static unsafe byte[] DecodeFast (string chars, int offset, int charsLen)
		{
			const string __id = "decodeFast.(Ljava/lang/String;II)[B";
			
			// Static call: no instance is needed. The string goes to Java as a new local
			// reference, while offset and charsLen are passed unchecked.
			IntPtr native_chars = JNIEnv.NewString (chars);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_chars);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (charsLen);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return expression, including the copy into a managed byte[], finishes before
				// the finally block releases native_chars. This means the string is still alive
				// for the whole Java call.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_chars);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='info' and count(parameter)=0]"
		[Register ("info", "()Ljava/lang/String;", "")]
		public unsafe string Info ()
		{
			const string __id = "info.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString builds a managed string from the Java result and releases the local
			// reference. A new managed string is produced on every call.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='intValue' and count(parameter)=0]"
		[Register ("intValue", "()I", "")]
		public unsafe int IntValue ()
		{
			const string __id = "intValue.()I";
			
			// Primitive results like this int need no conversion and no reference cleanup; the JNI
			// call returns the value directly.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='integerValue' and count(parameter)=0]"
		[Register ("integerValue", "()Ljava/lang/Number;", "")]
		public unsafe global::Java.Lang.Number IntegerValue ()
		{
			const string __id = "integerValue.()Ljava/lang/Number;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is typed only as Number. The concrete subclass, and whether it is null,
			// depend on the Java implementation.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.parser.Feature']]"
		[Register ("isEnabled", "(Lcom/alibaba/fastjson/parser/Feature;)Z", "")]
		public unsafe bool IsEnabled (global::Com.Alibaba.Fastjson.Parser.Feature feature)
		{
			const string __id = "isEnabled.(Lcom/alibaba/fastjson/parser/Feature;)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null handling matches Config: a null feature reaches Java as null.
			__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='longValue' and count(parameter)=0]"
		[Register ("longValue", "()J", "")]
		public unsafe long LongValue ()
		{
			const string __id = "longValue.()J";
			
			// The 64-bit Java long maps straight onto a C# long, so no truncation happens at this
			// boundary.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='matchField' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("matchField", "(J)Z", "")]
		public unsafe bool MatchField (long fieldHashCode)
		{
			const string __id = "matchField.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// fieldHashCode goes to Java as a 64-bit long unchanged. This wrapper neither computes
			// nor checks the hash, so the caller must supply the value the Java side compares
			// against.
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()C", "")]
		public unsafe char Next ()
		{
			const string __id = "next.()C";
			
			// Virtual dispatch, like CharAt. Each call returns a single char straight from Java.
			var __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='nextIdent' and count(parameter)=0]"
		[Register ("nextIdent", "()V", "")]
		public unsafe void NextIdent ()
		{
			const string __id = "nextIdent.()V";
			
			// Void call. Any effect is on the Java object's state, which later method calls and
			// field reads then observe; nothing managed changes here.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='nextToken' and count(parameter)=0]"
		[Register ("nextToken", "()V", "")]
		public unsafe void NextToken ()
		{
			const string __id = "nextToken.()V";
			
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='nextToken' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("nextToken", "(I)V", "")]
		public unsafe void NextToken (int expect)
		{
			const string __id = "nextToken.(I)V";
			
			// Int overload of nextToken. NextTokenWithChar below takes a char and calls a
			// differently named Java method, so the two are separate calls, not overloads of one
			// another.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (expect);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='nextTokenWithChar' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("nextTokenWithChar", "(C)V", "")]
		public unsafe void NextTokenWithChar (char expect)
		{
			const string __id = "nextTokenWithChar.(C)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The char is passed as a 16-bit JNI char, matching the (C)V signature.
			__args [0] = new JniArgumentValue (expect);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='numberString' and count(parameter)=0]"
		[Register ("numberString", "()Ljava/lang/String;", "")]
		public unsafe string NumberString ()
		{
			const string __id = "numberString.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returned as a managed string copy. Editing or keeping it has no effect on the Java
			// lexer.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanBoolean' and count(parameter)=0]"
		[Register ("scanBoolean", "()Z", "")]
		public unsafe bool ScanBoolean ()
		{
			const string __id = "scanBoolean.()Z";
			
			// Virtual dispatch: a Java override of scanBoolean would run instead of JSONLexer's
			// own.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldBoolean' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldBoolean", "(J)Z", "")]
		public unsafe bool ScanFieldBoolean (long fieldHashCode)
		{
			const string __id = "scanFieldBoolean.(J)Z";
			
			// The ScanField methods differ in dispatch. ScanFieldBoolean, ScanFieldDate,
			// ScanFieldInt, ScanFieldLong, ScanFieldString and ScanFieldSymbol dispatch virtually.
			// ScanFieldDouble, ScanFieldFloat and every array variant bind nonvirtually to
			// JSONLexer's code.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldDate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldDate", "(J)Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date ScanFieldDate (long fieldHashCode)
		{
			const string __id = "scanFieldDate.(J)Ljava/util/Date;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wrapped as a managed Date peer that owns the returned local reference; a null Java
			// result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldDouble' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldDouble", "(J)D", "")]
		public unsafe double ScanFieldDouble (long fieldHashCode)
		{
			const string __id = "scanFieldDouble.(J)D";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			// The double is returned directly with no boxing or reference handling.
			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldDoubleArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldDoubleArray", "(J)[D", "")]
		public unsafe double[] ScanFieldDoubleArray (long fieldHashCode)
		{
			const string __id = "scanFieldDoubleArray.(J)[D";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetArray with element type double copies the Java double[] into a new managed
			// double[].
			return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldDoubleArray2' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldDoubleArray2", "(J)[[D", "")]
		public unsafe double[][] ScanFieldDoubleArray2 (long fieldHashCode)
		{
			const string __id = "scanFieldDoubleArray2.(J)[[D";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Element type double[] makes GetArray produce a jagged double[][]. Each row is its
			// own array, so rows may differ in length; for example, Java rows of 2 and 1 elements
			// give managed rows of length 2 and 1.
			return (double[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double[]));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldFloat' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldFloat", "(J)F", "")]
		public unsafe float ScanFieldFloat (long fieldHashCode)
		{
			const string __id = "scanFieldFloat.(J)F";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			// The float result is returned as is, with no widening to double.
			var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldFloatArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldFloatArray", "(J)[F", "")]
		public unsafe float[] ScanFieldFloatArray (long fieldHashCode)
		{
			const string __id = "scanFieldFloatArray.(J)[F";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Copied into a managed float[], so writes to the result stay on the managed side.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldFloatArray2' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldFloatArray2", "(J)[[F", "")]
		public unsafe float[][] ScanFieldFloatArray2 (long fieldHashCode)
		{
			const string __id = "scanFieldFloatArray2.(J)[[F";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Jagged like ScanFieldDoubleArray2, with float[] rows.
			return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldInt' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldInt", "(J)I", "")]
		public unsafe int ScanFieldInt (long fieldHashCode)
		{
			const string __id = "scanFieldInt.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			// Virtual dispatch, unlike the nonvirtual array variant below it.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldIntArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldIntArray", "(J)[I", "")]
		public unsafe int[] ScanFieldIntArray (long fieldHashCode)
		{
			const string __id = "scanFieldIntArray.(J)[I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Copied into a managed int[], so writes to the result stay on the managed side.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldLong", "(J)J", "")]
		public unsafe long ScanFieldLong (long fieldHashCode)
		{
			const string __id = "scanFieldLong.(J)J";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			// Returned as a 64-bit long with no conversion.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldString' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldString", "(J)Ljava/lang/String;", "")]
		public unsafe string ScanFieldString (long fieldHashCode)
		{
			const string __id = "scanFieldString.(J)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetString copies the Java string into a managed one and frees the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanFieldSymbol' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("scanFieldSymbol", "(J)J", "")]
		public unsafe long ScanFieldSymbol (long fieldHashCode)
		{
			const string __id = "scanFieldSymbol.(J)J";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fieldHashCode);
			// Returns a long, not symbol text. The (J)J signature fixes this, and the meaning of
			// the number is defined on the Java side.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanISO8601DateIfMatch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("scanISO8601DateIfMatch", "(Z)Z", "")]
		public unsafe bool ScanISO8601DateIfMatch (bool strict)
		{
			const string __id = "scanISO8601DateIfMatch.(Z)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only a boolean comes back; this wrapper returns no parsed date value.
			__args [0] = new JniArgumentValue (strict);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanISO8601DateIfMatch' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("scanISO8601DateIfMatch", "(ZI)Z", "")]
		public unsafe bool ScanISO8601DateIfMatch (bool strict, int rest)
		{
			const string __id = "scanISO8601DateIfMatch.(ZI)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (strict);
			// Same Java name as the one-argument overload, with rest added; the (ZI)Z signature
			// picks this one, so the argument order is fixed.
			__args [1] = new JniArgumentValue (rest);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanLongValue' and count(parameter)=0]"
		[Register ("scanLongValue", "()J", "")]
		public unsafe long ScanLongValue ()
		{
			const string __id = "scanLongValue.()J";
			
			// Nonvirtual call that returns the Java long directly.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanNumber' and count(parameter)=0]"
		[Register ("scanNumber", "()V", "")]
		public unsafe void ScanNumber ()
		{
			const string __id = "scanNumber.()V";
			
			// Void call; any scanned result stays on the Java object until another method reads it
			// out.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanNumberValue' and count(parameter)=0]"
		[Register ("scanNumberValue", "()Ljava/lang/Number;", "")]
		public unsafe global::Java.Lang.Number ScanNumberValue ()
		{
			const string __id = "scanNumberValue.()Ljava/lang/Number;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns whatever Number subclass Java produces, wrapped as a managed peer that owns
			// the reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanString' and count(parameter)=0]"
		[Register ("scanString", "()V", "")]
		public unsafe void ScanString ()
		{
			const string __id = "scanString.()V";
			
			// Void call, like ScanNumber; the managed side receives nothing directly.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanStringValue' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("scanStringValue", "(C)Ljava/lang/String;", "")]
		public unsafe string ScanStringValue (char quoteChar)
		{
			const string __id = "scanStringValue.(C)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// quoteChar goes to Java as a plain char; this wrapper does not check that it is a
			// quote character.
			__args [0] = new JniArgumentValue (quoteChar);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanSymbol' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.parser.SymbolTable']]"
		[Register ("scanSymbol", "(Lcom/alibaba/fastjson/parser/SymbolTable;)Ljava/lang/String;", "")]
		public unsafe string ScanSymbol (global::Com.Alibaba.Fastjson.Parser.SymbolTable symbolTable)
		{
			const string __id = "scanSymbol.(Lcom/alibaba/fastjson/parser/SymbolTable;)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null symbolTable reaches Java as null. No cast is needed here because the
			// SymbolTable peer exposes Handle directly.
			__args [0] = new JniArgumentValue ((symbolTable == null) ? IntPtr.Zero : symbolTable.Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanSymbol' and count(parameter)=2 and parameter[1][@type='com.alibaba.fastjson.parser.SymbolTable'] and parameter[2][@type='char']]"
		[Register ("scanSymbol", "(Lcom/alibaba/fastjson/parser/SymbolTable;C)Ljava/lang/String;", "")]
		public unsafe string ScanSymbol (global::Com.Alibaba.Fastjson.Parser.SymbolTable symbolTable, char quoteChar)
		{
			const string __id = "scanSymbol.(Lcom/alibaba/fastjson/parser/SymbolTable;C)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((symbolTable == null) ? IntPtr.Zero : symbolTable.Handle);
			__args [1] = new JniArgumentValue (quoteChar);
			// Unlike the one-argument overload, which binds nonvirtually, this one dispatches
			// virtually on the Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='scanSymbolUnQuoted' and count(parameter)=1 and parameter[1][@type='com.alibaba.fastjson.parser.SymbolTable']]"
		[Register ("scanSymbolUnQuoted", "(Lcom/alibaba/fastjson/parser/SymbolTable;)Ljava/lang/String;", "")]
		public unsafe string ScanSymbolUnQuoted (global::Com.Alibaba.Fastjson.Parser.SymbolTable symbolTable)
		{
			const string __id = "scanSymbolUnQuoted.(Lcom/alibaba/fastjson/parser/SymbolTable;)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((symbolTable == null) ? IntPtr.Zero : symbolTable.Handle);
			// Same null handling and nonvirtual dispatch as the one-argument ScanSymbol.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='setTime' and count(parameter)=6 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='char'] and parameter[4][@type='char'] and parameter[5][@type='char'] and parameter[6][@type='char']]"
		[Register ("setTime", "(CCCCCC)V", "")]
		protected unsafe void SetTime (char h0, char h1, char m0, char m1, char s0, char s1)
		{
			const string __id = "setTime.(CCCCCC)V";
			
			// Six char arguments placed in declared order to match (CCCCCC)V. All share the char
			// type, so swapping two of them would compile and silently pass different values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (h0);
			__args [1] = new JniArgumentValue (h1);
			__args [2] = new JniArgumentValue (m0);
			__args [3] = new JniArgumentValue (m1);
			__args [4] = new JniArgumentValue (s0);
			__args [5] = new JniArgumentValue (s1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='setTimeZone' and count(parameter)=3 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='char']]"
		[Register ("setTimeZone", "(CCC)V", "")]
		protected unsafe void SetTimeZone (char timeZoneFlag, char t0, char t1)
		{
			const string __id = "setTimeZone.(CCC)V";
			
			// Three char arguments in declared order; as with SetTime, a reordering would not be
			// caught by the compiler.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (timeZoneFlag);
			__args [1] = new JniArgumentValue (t0);
			__args [2] = new JniArgumentValue (t1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='skipComment' and count(parameter)=0]"
		[Register ("skipComment", "()V", "")]
		protected unsafe void SkipComment ()
		{
			const string __id = "skipComment.()V";
			
			// Virtual dispatch, with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='stringVal' and count(parameter)=0]"
		[Register ("stringVal", "()Ljava/lang/String;", "")]
		public unsafe string StringVal ()
		{
			const string __id = "stringVal.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Each call returns a new managed string copy of the Java value.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/method[@name='token' and count(parameter)=0]"
		[Register ("token", "()I", "")]
		public unsafe int Token ()
		{
			const string __id = "token.()I";
			
			// The int code is returned as is; this wrapper does not map it to any enum.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='bp']"
		[Register ("bp")]
		protected int Bp {
			// Every get and set here is a JNI field access on the Java object. Reading the
			// property twice can therefore give different answers if a Java method ran in between,
			// and a value set here is seen by the next Java call.
			get {
				const string __id = "bp.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "bp.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='calendar']"
		[Register ("calendar")]
		public global::Java.Util.Calendar Calendar {
			get {
				const string __id = "calendar.Ljava/util/Calendar;";
				// GetObjectValue returns a local reference. GetObject wraps it as a Calendar peer
				// and takes ownership, so no explicit delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "calendar.Ljava/util/Calendar;";
				// The Java field keeps its own reference once the store is done, which is why the
				// temporary local reference can be deleted in finally straight afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='ch']"
		[Register ("ch")]
		protected char Ch {
			get {
				const string __id = "ch.C";
				// Reads the 16-bit Java char field directly on each access.
				return _members.InstanceFields.GetCharValue (__id, this);
			}
			set {
				const string __id = "ch.C";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='CA']"
		[Register ("CA")]
		public static IList<char> Ca {
			get {
				const string __id = "CA.[C";
				// A static field, read through StaticFields without an instance. Each read fetches
				// the array reference again and wraps it as an IList<char>. There is no setter, so
				// the reference itself cannot be replaced from managed code.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='digits']"
		[Register ("digits")]
		protected static IList<int> Digits {
			get {
				const string __id = "digits.[I";
				// Static int[] read the same way as Ca: fresh on every access, with no setter.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='disableCircularReferenceDetect']"
		[Register ("disableCircularReferenceDetect")]
		public bool DisableCircularReferenceDetect {
			get {
				const string __id = "disableCircularReferenceDetect.Z";
				// Plain boolean field access; the value is stored on the Java object, not in this
				// wrapper.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "disableCircularReferenceDetect.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='eofPos']"
		[Register ("eofPos")]
		protected int EofPos {
			get {
				const string __id = "eofPos.I";
				// Direct int field access on each call.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "eofPos.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='exp']"
		[Register ("exp")]
		protected bool Exp {
			get {
				const string __id = "exp.Z";
				// Direct boolean field access on each call.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "exp.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='features']"
		[Register ("features")]
		public int Features {
			get {
				const string __id = "features.I";
				// Reads and writes the whole int at once. No per-flag call such as Config runs
				// when this setter is used.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "features.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='fieldHash']"
		[Register ("fieldHash")]
		protected long FieldHash {
			get {
				const string __id = "fieldHash.J";
				// A 64-bit field, read and written as a long with no conversion.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "fieldHash.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='firstIdentifierFlags']"
		[Register ("firstIdentifierFlags")]
		public static IList<bool> FirstIdentifierFlags {
			get {
				const string __id = "firstIdentifierFlags.[Z";
				// Static boolean array, fetched again on every read; there is no setter.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<bool>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='hasSpecial']"
		[Register ("hasSpecial")]
		protected bool HasSpecial {
			get {
				const string __id = "hasSpecial.Z";
				// Direct boolean field access on each call.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "hasSpecial.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='identifierFlags']"
		[Register ("identifierFlags")]
		public static IList<bool> IdentifierFlags {
			get {
				const string __id = "identifierFlags.[Z";
				// Same pattern as FirstIdentifierFlags: a fresh fetch on each read and no setter.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<bool>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='isDouble']"
		[Register ("isDouble")]
		protected bool IsDouble {
			get {
				const string __id = "isDouble.Z";
				// Direct boolean field access on each call.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isDouble.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='len']"
		[Register ("len")]
		protected int Len {
			get {
				const string __id = "len.I";
				// Direct int field access on each call.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "len.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='locale']"
		[Register ("locale")]
		public global::Java.Util.Locale Locale {
			get {
				const string __id = "locale.Ljava/util/Locale;";
				// Wrapped as a Locale peer that owns the local reference returned by the field
				// read.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "locale.Ljava/util/Locale;";
				// Same store-then-release pattern as the Calendar setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='matchStat']"
		[Register ("matchStat")]
		public int MatchStat {
			get {
				const string __id = "matchStat.I";
				// Public and writable, so managed code can overwrite the Java value that the
				// lexer's own methods set.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "matchStat.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='np']"
		[Register ("np")]
		protected int Np {
			get {
				const string __id = "np.I";
				// Direct int field access on each call.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "np.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='pos']"
		[Register ("pos")]
		protected int Pos {
			get {
				const string __id = "pos.I";
				// Direct int field access on each call.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pos.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='sbuf']"
		[Register ("sbuf")]
		protected IList<char> Sbuf {
			get {
				const string __id = "sbuf.[C";
				// Each get returns a new list wrapper over whatever Java array the field holds at
				// that moment.
				return JavaArray<char>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "sbuf.[C";
				// ToLocalJniHandle turns the list into a Java char[] reference for the store. The
				// temporary local reference is released once the field holds the array.
				IntPtr native_value = JavaArray<char>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='sp']"
		[Register ("sp")]
		protected int Sp {
			get {
				const string __id = "sp.I";
				// Direct int field access on each call.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "sp.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='stringDefaultValue']"
		[Register ("stringDefaultValue")]
		protected string StringDefaultValue {
			get {
				const string __id = "stringDefaultValue.Ljava/lang/String;";
				// Each read copies the Java string into a new managed string, so two reads give
				// equal strings but not necessarily the same instance.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stringDefaultValue.Ljava/lang/String;";
				// NewString creates the Java string that the field will hold; the local reference
				// is dropped after the store.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='text']"
		[Register ("text")]
		protected string Text {
			get {
				const string __id = "text.Ljava/lang/String;";
				// Read as a managed copy, like StringDefaultValue.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "text.Ljava/lang/String;";
				// Assigning makes a new Java string and stores it; the previous Java string is
				// simply replaced in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.parser']/class[@name='JSONLexer']/field[@name='timeZone']"
		[Register ("timeZone")]
		public global::Java.Util.TimeZone TimeZone {
			get {
				const string __id = "timeZone.Ljava/util/TimeZone;";
				// Wrapped as a TimeZone peer that owns the local reference returned by the field
				// read.
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "timeZone.Ljava/util/TimeZone;";
				// Same store-then-release pattern as the Calendar and Locale setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
