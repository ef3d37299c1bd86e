/*
 * Exposes the static members of the Java TypeUtils class, one instance constructor and one static
 * boolean field to .NET code. Each static method packs its managed arguments into a stack buffer
 * of JniArgumentValue, calls the Java static method named by its id string through the shared
 * _members table, and turns the returned JNI reference back into a managed wrapper, string, array
 * or primitive. Wrapped arguments pass their existing Handle, or IntPtr.Zero for null, while
 * strings, arrays and dictionaries are first turned into new local references that the method
 * releases in its finally block. Arrays are also copied back after the call, so changes made on
 * the Java side reach the caller's managed array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']"
	[global::Android.Runtime.Register ("com/alibaba/fastjson/util/TypeUtils", DoNotGenerateAcw=true)]
	public class TypeUtils : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this managed type. Every constructor, method and field
		/// access in this class finds its Java target through this one object, using the
		/// "name.signature" id strings. A wrong id string therefore fails only when that member is
		/// called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/fastjson/util/TypeUtils", typeof (TypeUtils));

		/// <summary>
		/// Raw JNI handle of the Java class. It is read through _members on each access rather than
		/// stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table used by the static wrappers.
		/// Instance and static calls therefore resolve against one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class handle this binding is registered for to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class to the base class, alongside
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object.
		/// transfer tells the wrapper whether it takes over the reference or only borrows it.
		/// </summary>
		protected TypeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/constructor[@name='TypeUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TypeUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this instance. Creating a
			// second one would leave the first unreachable, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance is given the runtime type from this.GetType(), not a fixed
				// type. "()V" selects the no-argument Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which then manages
				// its lifetime. The handle has to be set before the next step, because
				// FinishCreateInstance receives this and acts on its Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the "()V" constructor call on the object now bound to this wrapper.
				// Calling it before SetHandle would leave it without a target.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cast overload that takes a target Class and a ParserConfig. Java.Lang.Class also
		/// implements IType, so a Class argument could match the IType overload too. C# picks this
		/// one because it is more specific. The result is typed as Java.Lang.Object, so callers
		/// cast it to the expected wrapper themselves.
		/// </summary>
		[Register ("cast", "(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object Cast (Java.Lang.Object obj, Java.Lang.Class clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig mapping)
		{
			// An id is the Java method name, a dot, then the JNI descriptor. Here
			// "(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)"
			// lists three reference parameters in order, and the trailing "Ljava/lang/Object;" is
			// the return type. The descriptor must match the Java method exactly for the lookup to
			// succeed.
			const string __id = "cast.(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;";
			try {
				// The buffer lives on the stack only for this call. Its length, 3, must equal the
				// number of parameters in the descriptor, and slot order must follow the parameter
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null. The
				// cast to Java.Lang.Object is only there to read Handle.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (mapping == null ? IntPtr.Zero : mapping.Handle);
				// Runs the Java static method and returns the JNI object reference it produced.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject builds or finds the managed wrapper for the returned reference.
				// TransferLocalRef lets it release the local reference, so nothing is left for the
				// caller to free.
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same as the three-argument Class overload, plus an int features value passed straight
		/// through to Java.
		/// </summary>
		[Register ("cast", "(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;I)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object Cast (Java.Lang.Object obj, Java.Lang.Class clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig mapping, int features)
		{
			// The extra "I" in the descriptor is the Java int parameter. It is why the buffer
			// below has four slots instead of three.
			const string __id = "cast.(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (mapping == null ? IntPtr.Zero : mapping.Handle);
				// features is passed by value as a Java int; no handle or cleanup is involved.
				__args [3] = new JniArgumentValue (features);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cast overload for a ParameterizedType target. An argument whose static type is
		/// IParameterizedType comes here rather than to the IType overload, because C# prefers the
		/// more specific interface. An object held in an IType-typed variable goes to the IType
		/// overload even if it is parameterized at run time.
		/// </summary>
		[Register ("cast", "(Ljava/lang/Object;Ljava/lang/reflect/ParameterizedType;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object Cast (Java.Lang.Object obj, Java.Lang.Reflect.IParameterizedType type, global::Com.Alibaba.Fastjson.Parser.ParserConfig mapping)
		{
			// The descriptor names java/lang/reflect/ParameterizedType, so the Java-side overload
			// is chosen by that parameter type as well.
			const string __id = "cast.(Ljava/lang/Object;Ljava/lang/reflect/ParameterizedType;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				// Interface wrappers are cast to Java.Lang.Object to reach their Handle; null
				// still maps to IntPtr.Zero.
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (mapping == null ? IntPtr.Zero : mapping.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The most general Cast overload, accepting any reflect Type together with a ParserConfig.
		/// Class and ParameterizedType arguments normally bind to the more specific overloads above
		/// unless their static type is IType.
		/// </summary>
		[Register ("cast", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object Cast (Java.Lang.Object obj, Java.Lang.Reflect.IType type, global::Com.Alibaba.Fastjson.Parser.ParserConfig mapping)
		{
			// Descriptor uses java/lang/reflect/Type for the second parameter, matching the IType
			// argument.
			const string __id = "cast.(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (mapping == null ? IntPtr.Zero : mapping.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToBigDecimal' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToBigDecimal", "(Ljava/lang/Object;)Ljava/math/BigDecimal;", "")]
		public static unsafe global::Java.Math.BigDecimal CastToBigDecimal (global::Java.Lang.Object value)
		{
			// One-argument conversion wrapper. The "Ljava/math/BigDecimal;" return in the
			// descriptor is why the result is read with GetObject<BigDecimal> below. The two must
			// agree, or the returned reference would be wrapped as the wrong type.
			const string __id = "castToBigDecimal.(Ljava/lang/Object;)Ljava/math/BigDecimal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value may be null and is then passed to Java as null; what the Java method
				// returns for that is not decided here.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The local reference returned by Java is released by this conversion through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToBigInteger' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToBigInteger", "(Ljava/lang/Object;)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger CastToBigInteger (global::Java.Lang.Object value)
		{
			// Same pattern as CastToBigDecimal, with "Ljava/math/BigInteger;" as the declared
			// return type.
			const string __id = "castToBigInteger.(Ljava/lang/Object;)Ljava/math/BigInteger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wrapped as Java.Math.BigInteger to match the descriptor's return type.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToBoolean' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToBoolean", "(Ljava/lang/Object;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean CastToBoolean (global::Java.Lang.Object value)
		{
			// Returns the boxed Java Boolean wrapper, not a C# bool. A Java null result therefore
			// stays possible, which a primitive return could not express.
			const string __id = "castToBoolean.(Ljava/lang/Object;)Ljava/lang/Boolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The generic argument Java.Lang.Boolean matches "Ljava/lang/Boolean;" in the id.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToByte' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToByte", "(Ljava/lang/Object;)Ljava/lang/Byte;", "")]
		public static unsafe global::Java.Lang.Byte CastToByte (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Byte wrapper, following the same one-argument pattern.
			const string __id = "castToByte.(Ljava/lang/Object;)Ljava/lang/Byte;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToBytes", "(Ljava/lang/Object;)[B", "")]
		public static unsafe byte[] CastToBytes (global::Java.Lang.Object value)
		{
			// "[B" in the descriptor means the Java method returns a primitive byte array instead
			// of an object wrapper.
			const string __id = "castToBytes.(Ljava/lang/Object;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetArray turns the Java byte[] into a managed byte[] using typeof(byte)
				// as the element type. TransferLocalRef releases the returned local reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToChar' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToChar", "(Ljava/lang/Object;)Ljava/lang/Character;", "")]
		public static unsafe global::Java.Lang.Character CastToChar (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Character wrapper, matching "Ljava/lang/Character;".
			const string __id = "castToChar.(Ljava/lang/Object;)Ljava/lang/Character;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToDate' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToDate", "(Ljava/lang/Object;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date CastToDate (global::Java.Lang.Object value)
		{
			// Returns a Java.Util.Date wrapper, matching "Ljava/util/Date;" in the id.
			const string __id = "castToDate.(Ljava/lang/Object;)Ljava/util/Date;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToDouble' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToDouble", "(Ljava/lang/Object;)Ljava/lang/Double;", "")]
		public static unsafe global::Java.Lang.Double CastToDouble (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Double wrapper, matching "Ljava/lang/Double;".
			const string __id = "castToDouble.(Ljava/lang/Object;)Ljava/lang/Double;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Enum conversion taking the same three arguments as the first Cast overload. The declared
		/// Java return is Object, so the managed result is an untyped Java.Lang.Object.
		/// </summary>
		[Register ("castToEnum", "(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object CastToEnum (Java.Lang.Object obj, Java.Lang.Class clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig mapping)
		{
			// Same parameter list as the Class-based cast, but a different Java method name, so
			// the two are distinct JNI methods.
			const string __id = "castToEnum.(Ljava/lang/Object;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (mapping == null ? IntPtr.Zero : mapping.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToFloat' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToFloat", "(Ljava/lang/Object;)Ljava/lang/Float;", "")]
		public static unsafe global::Java.Lang.Float CastToFloat (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Float wrapper, matching "Ljava/lang/Float;".
			const string __id = "castToFloat.(Ljava/lang/Object;)Ljava/lang/Float;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToInt' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToInt", "(Ljava/lang/Object;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer CastToInt (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Integer wrapper, matching "Ljava/lang/Integer;". For example,
			// the id reads as one Object parameter returning Integer.
			const string __id = "castToInt.(Ljava/lang/Object;)Ljava/lang/Integer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Two-argument bean conversion with no ParserConfig. The descriptor takes an Object and a
		/// Class.
		/// </summary>
		[Register ("castToJavaBean", "(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object CastToJavaBean (Java.Lang.Object obj, Java.Lang.Class clazz)
		{
			// Unlike the Map-based overloads below, the first parameter here is java/lang/Object,
			// so any wrapped Java object can be passed.
			const string __id = "castToJavaBean.(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Bean conversion from a managed dictionary. The dictionary must first be exposed to Java
		/// as a java.util.Map before the call.
		/// </summary>
		[Register ("castToJavaBean", "(Ljava/util/Map;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object CastToJavaBean (System.Collections.Generic.IDictionary<string, Java.Lang.Object> map, Java.Lang.Class clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig config)
		{
			const string __id = "castToJavaBean.(Ljava/util/Map;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;)Ljava/lang/Object;";
			// ToLocalJniHandle produces a new local reference for the map. It is created before
			// the try so the finally block can always delete it, whether the Java call returns
			// normally or throws.
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_map);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				// config follows the same null-to-IntPtr.Zero rule as the other wrapped arguments.
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the map's local reference. Without this, every call would leave one
				// reference in the thread's JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_map);
			}
		}

		/// <summary>
		/// Same as the three-argument map overload, with an extra int features value passed through
		/// to Java.
		/// </summary>
		[Register ("castToJavaBean", "(Ljava/util/Map;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;I)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object CastToJavaBean (System.Collections.Generic.IDictionary<string, Java.Lang.Object> map, Java.Lang.Class clazz, global::Com.Alibaba.Fastjson.Parser.ParserConfig config, int features)
		{
			const string __id = "castToJavaBean.(Ljava/util/Map;Ljava/lang/Class;Lcom/alibaba/fastjson/parser/ParserConfig;I)Ljava/lang/Object;";
			// Same map conversion as above; the handle is released in the finally block of this
			// method.
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_map);
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				// features fills the fourth slot, matching the trailing "I" in the descriptor.
				__args [3] = new JniArgumentValue (features);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted unconditionally, as in the three-argument map overload.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_map);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToLong' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToLong", "(Ljava/lang/Object;)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long CastToLong (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Long wrapper, matching "Ljava/lang/Long;".
			const string __id = "castToLong.(Ljava/lang/Object;)Ljava/lang/Long;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToShort' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToShort", "(Ljava/lang/Object;)Ljava/lang/Short;", "")]
		public static unsafe global::Java.Lang.Short CastToShort (global::Java.Lang.Object value)
		{
			// Returns a boxed Java Short wrapper, matching "Ljava/lang/Short;".
			const string __id = "castToShort.(Ljava/lang/Object;)Ljava/lang/Short;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='castToString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("castToString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string CastToString (global::Java.Lang.Object value)
		{
			// The Java return type is String, so the result is converted to a .NET string rather
			// than wrapped.
			const string __id = "castToString.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetString copies the Java string's contents into a managed string.
				// TransferLocalRef releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='decapitalize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decapitalize", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Decapitalize (string name)
		{
			// String in, string out: the name is converted to a Java string before the call, and
			// the result is converted back afterwards.
			const string __id = "decapitalize.(Ljava/lang/String;)Ljava/lang/String;";
			// NewString creates a new local reference holding a Java copy of name. It is made
			// before the try so the finally block can free it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the Java result to a managed string and releases its reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference after the call, even if the call
				// threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='defaultValue' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("defaultValue", "(Ljava/lang/Class;)Ljava/lang/Object;", "")]
		public static unsafe Java.Lang.Object DefaultValue (Java.Lang.Class fieldType)
		{
			// Takes a Class and returns whatever Java gives back as an untyped Java.Lang.Object.
			// Callers must inspect or cast the result themselves.
			const string __id = "defaultValue.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fieldType == null ? IntPtr.Zero : ((Java.Lang.Object) fieldType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='fnv_64_lower' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fnv_64_lower", "(Ljava/lang/String;)J", "")]
		public static unsafe long Fnv_64_lower (string key)
		{
			// "J" as the return descriptor means a Java long, which maps directly to a C# long.
			const string __id = "fnv_64_lower.(Ljava/lang/String;)J";
			// The key string becomes a local reference that is released in the finally block.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// InvokeInt64Method returns the primitive value itself, so there is no reference
				// to wrap or release.
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Passes three arrays to Java and returns a Java boolean. The arrays are copied back
		/// afterwards, so writes made by Java into any of them become visible in the caller's
		/// managed arrays.
		/// </summary>
		[Register ("getArgument", "([Ljava/lang/reflect/Type;[Ljava/lang/reflect/TypeVariable;[Ljava/lang/reflect/Type;)Z", "")]
		public static unsafe bool GetArgument (Java.Lang.Reflect.IType[] typeArgs, Java.Lang.Reflect.ITypeVariable[] typeVariables, Java.Lang.Reflect.IType[] arguments)
		{
			const string __id = "getArgument.([Ljava/lang/reflect/Type;[Ljava/lang/reflect/TypeVariable;[Ljava/lang/reflect/Type;)Z";
			// Each managed array is turned into a new Java array reference before the call. Their
			// order here matches the three "[" entries in the descriptor.
			IntPtr native_typeArgs = JNIEnv.NewArray (typeArgs);
			IntPtr native_typeVariables = JNIEnv.NewArray (typeVariables);
			IntPtr native_arguments = JNIEnv.NewArray (arguments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_typeArgs);
				__args [1] = new JniArgumentValue (native_typeVariables);
				__args [2] = new JniArgumentValue (native_arguments);
				// "Z" returns a Java boolean, mapped to a C# bool by InvokeBooleanMethod.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Copy-back and release happen only when a managed array was supplied, since a
				// null argument has no managed array to receive the elements. The copy must come
				// before DeleteLocalRef, because the Java array cannot be read after its reference
				// is deleted.
				if (typeArgs != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_typeArgs, typeArgs);
					JNIEnv.DeleteLocalRef (native_typeArgs);
				}
				// Same copy-then-delete order for the TypeVariable array.
				if (typeVariables != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_typeVariables, typeVariables);
					JNIEnv.DeleteLocalRef (native_typeVariables);
				}
				// Same copy-then-delete order for the third array.
				if (arguments != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_arguments, arguments);
					JNIEnv.DeleteLocalRef (native_arguments);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='getClass' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("getClass", "(Ljava/lang/reflect/Type;)Ljava/lang/Class;", "")]
		public static unsafe Java.Lang.Class GetClass (Java.Lang.Reflect.IType type)
		{
			// Takes any reflect Type and returns a Java.Lang.Class wrapper, matching the
			// "Ljava/lang/Class;" return in the id.
			const string __id = "getClass.(Ljava/lang/reflect/Type;)Ljava/lang/Class;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='getClassFromMapping' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getClassFromMapping", "(Ljava/lang/String;)Ljava/lang/Class;", "")]
		public static unsafe Java.Lang.Class GetClassFromMapping (string className)
		{
			// Looks up a Class by a name string. The name is passed as a new Java string that is
			// freed after the call.
			const string __id = "getClassFromMapping.(Ljava/lang/String;)Ljava/lang/Class;";
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the className reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='getCollectionItemType' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("getCollectionItemType", "(Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;", "")]
		public static unsafe Java.Lang.Reflect.IType GetCollectionItemType (Java.Lang.Reflect.IType fieldType)
		{
			// Both the parameter and the return value are reflect Type, so the result is wrapped
			// through the IType interface.
			const string __id = "getCollectionItemType.(Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fieldType == null ? IntPtr.Zero : ((Java.Lang.Object) fieldType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject<IType> returns an interface wrapper for whichever concrete Java Type
				// object comes back.
				return Java.Lang.Object.GetObject<Java.Lang.Reflect.IType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Field lookup taking a Class, a field name and an array of Field. The array is converted
		/// for the call and then copied back into the managed array.
		/// </summary>
		[Register ("getField", "(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/reflect/Field;)Ljava/lang/reflect/Field;", "")]
		public static unsafe Java.Lang.Reflect.Field GetField (Java.Lang.Class clazz, string fieldName, Java.Lang.Reflect.Field[] declaredFields)
		{
			const string __id = "getField.(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/reflect/Field;)Ljava/lang/reflect/Field;";
			// Two local references are created before the try: one for the name string and one for
			// the Field array.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_declaredFields = JNIEnv.NewArray (declaredFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (native_declaredFields);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Reflect.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name string's reference is always released, whatever happened in the call.
				JNIEnv.DeleteLocalRef (native_fieldName);
				// The Field array is copied back and released only if the caller passed one. The
				// copy happens before the reference is deleted.
				if (declaredFields != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_declaredFields, declaredFields);
					JNIEnv.DeleteLocalRef (native_declaredFields);
				}
			}
		}

		/// <summary>
		/// Same as the three-argument GetField, plus a dictionary from Class to Field[] that is
		/// exposed to Java as a java.util.Map.
		/// </summary>
		[Register ("getField", "(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/reflect/Field;Ljava/util/Map;)Ljava/lang/reflect/Field;", "")]
		public static unsafe Java.Lang.Reflect.Field GetField (Java.Lang.Class clazz, string fieldName, Java.Lang.Reflect.Field[] declaredFields, System.Collections.Generic.IDictionary<Java.Lang.Class, Java.Lang.Reflect.Field[]> classFieldCache)
		{
			const string __id = "getField.(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/reflect/Field;Ljava/util/Map;)Ljava/lang/reflect/Field;";
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_declaredFields = JNIEnv.NewArray (declaredFields);
			// Third local reference created before the try, this time for the dictionary. All
			// three are released in the finally block.
			IntPtr native_classFieldCache = global::Android.Runtime.JavaDictionary<Java.Lang.Class, Java.Lang.Reflect.Field[]>.ToLocalJniHandle (classFieldCache);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (native_declaredFields);
				// The map handle fills the fourth slot, matching "Ljava/util/Map;" at the end of
				// the descriptor.
				__args [3] = new JniArgumentValue (native_classFieldCache);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Reflect.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				if (declaredFields != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_declaredFields, declaredFields);
					JNIEnv.DeleteLocalRef (native_declaredFields);
				}
				// The dictionary's map reference is deleted with no null check, unlike the array,
				// which is guarded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_classFieldCache);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='getGenericParamType' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("getGenericParamType", "(Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;", "")]
		public static unsafe Java.Lang.Reflect.IType GetGenericParamType (Java.Lang.Reflect.IType type)
		{
			// Takes a reflect Type and returns a reflect Type through the IType interface.
			const string __id = "getGenericParamType.(Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Reflect.IType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='getKoltinConstructorParameters' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getKoltinConstructorParameters", "(Ljava/lang/Class;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetKoltinConstructorParameters (Java.Lang.Class clazz)
		{
			// "[Ljava/lang/String;" returns a Java array of strings.
			const string __id = "getKoltinConstructorParameters.(Ljava/lang/Class;)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray with typeof(string) converts that Java array into a managed string[]
				// and releases the returned reference.
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		[Register ("getSupperMethodAnnotation", "(Ljava/lang/Class;Ljava/lang/reflect/Method;)Lcom/alibaba/fastjson/annotation/JSONField;", "")]
		public static unsafe Com.Alibaba.Fastjson.Annotation.IJSONField GetSupperMethodAnnotation (Java.Lang.Class clazz, Java.Lang.Reflect.Method method)
		{
			// The declared return type is the JSONField annotation type, so the result is wrapped
			// through the IJSONField interface.
			const string __id = "getSupperMethodAnnotation.(Ljava/lang/Class;Ljava/lang/reflect/Method;)Lcom/alibaba/fastjson/annotation/JSONField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (method == null ? IntPtr.Zero : ((Java.Lang.Object) method).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A Java null result produces no wrapper object.
				return Java.Lang.Object.GetObject<Com.Alibaba.Fastjson.Annotation.IJSONField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='isGenericParamType' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Type']]"
		[Register ("isGenericParamType", "(Ljava/lang/reflect/Type;)Z", "")]
		public static unsafe bool IsGenericParamType (Java.Lang.Reflect.IType type)
		{
			// Boolean query on a reflect Type. A null type is passed to Java as null.
			const string __id = "isGenericParamType.(Ljava/lang/reflect/Type;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
				// Returns the Java boolean directly; there is nothing to release afterwards.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='isKotlin' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("isKotlin", "(Ljava/lang/Class;)Z", "")]
		public static unsafe bool IsKotlin (Java.Lang.Class clazz)
		{
			// Boolean query on a Class. No local references are created here, so the finally block
			// has nothing to free.
			const string __id = "isKotlin.(Ljava/lang/Class;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='loadClass' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.ClassLoader']]"
		[Register ("loadClass", "(Ljava/lang/String;Ljava/lang/ClassLoader;)Ljava/lang/Class;", "")]
		public static unsafe Java.Lang.Class LoadClass (string className, Java.Lang.ClassLoader classLoader)
		{
			// Two-argument class loading: the name is passed as a new Java string, and classLoader
			// may be null, which Java receives as null.
			const string __id = "loadClass.(Ljava/lang/String;Ljava/lang/ClassLoader;)Ljava/lang/Class;";
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_className);
				__args [1] = new JniArgumentValue (classLoader == null ? IntPtr.Zero : ((Java.Lang.Object) classLoader).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the className string reference after the call.
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/method[@name='loadClass' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.ClassLoader'] and parameter[3][@type='boolean']]"
		[Register ("loadClass", "(Ljava/lang/String;Ljava/lang/ClassLoader;Z)Ljava/lang/Class;", "")]
		public static unsafe Java.Lang.Class LoadClass (string className, Java.Lang.ClassLoader classLoader, bool cache)
		{
			// Same as the two-argument LoadClass, plus a boolean that the descriptor's "Z" marks
			// as a Java boolean.
			const string __id = "loadClass.(Ljava/lang/String;Ljava/lang/ClassLoader;Z)Ljava/lang/Class;";
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_className);
				__args [1] = new JniArgumentValue (classLoader == null ? IntPtr.Zero : ((Java.Lang.Object) classLoader).Handle);
				// cache is passed by value as a Java boolean, so no handle or cleanup is needed.
				__args [2] = new JniArgumentValue (cache);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the className reference, as in the two-argument overload.
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		/// <summary>
		/// Takes a Class, a reflect Member and an int modifiers value, and returns a Java boolean.
		/// The descriptor is "(Ljava/lang/Class;Ljava/lang/reflect/Member;I)Z".
		/// </summary>
		[Register ("setAccessible", "(Ljava/lang/Class;Ljava/lang/reflect/Member;I)Z", "")]
		public static unsafe bool SetAccessible (Java.Lang.Class clazz, Java.Lang.Reflect.IMember member, int classMofifiers)
		{
			const string __id = "setAccessible.(Ljava/lang/Class;Ljava/lang/reflect/Member;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((Java.Lang.Object) clazz).Handle);
				// The IMember interface wrapper is cast to Java.Lang.Object only to read its
				// Handle.
				__args [1] = new JniArgumentValue (member == null ? IntPtr.Zero : ((Java.Lang.Object) member).Handle);
				// classMofifiers is passed through unchanged as a Java int.
				__args [2] = new JniArgumentValue (classMofifiers);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alibaba.fastjson.util']/class[@name='TypeUtils']/field[@name='compatibleWithJavaBean']"
		[Register ("compatibleWithJavaBean")]
		public static bool CompatibleWithJavaBean {
			get {
				// Reads the Java static field on every get; "compatibleWithJavaBean.Z" names the
				// field and its boolean type. No value is cached on the managed side, so changes
				// made from Java are seen on the next read.
				return _members.StaticFields.GetBooleanValue ("compatibleWithJavaBean.Z");
			}
			set {
				// Writes the Java static field itself. The new value is therefore shared by all
				// Java code in the process that reads this field, not only by this wrapper.
				_members.StaticFields.SetValue ("compatibleWithJavaBean.Z", value);
			}
		}
	}
}
