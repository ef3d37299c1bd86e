// Stand-in for the Java VM under Xamarin.Android: an in-process VM whose Java-side objects are
// .NET objects. It keeps the handle table, finds Java classes by JNI name, maps Java types to
// .NET types (the one table), resolves "name.signature" on Java-side classes and calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaVM
	{
		static readonly object gate = new object ();
		static readonly List<object> objects = new List<object> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, List<IJavaObject>> peers = new Dictionary<IntPtr, List<IJavaObject>> ();

		// The one table of Java types and the .NET types that stand for them on the Java side.
		static readonly (string Java, Type Net) [] table = {
			("java/lang/Object", typeof (object)),
			("java/lang/String", typeof (string)),
			("java/lang/Integer", typeof (int)),
			("java/lang/Long", typeof (long)),
			("java/lang/Boolean", typeof (bool)),
			("java/lang/Double", typeof (double)),
			("java/lang/Float", typeof (float)),
			("java/lang/Short", typeof (short)),
			("java/lang/Byte", typeof (byte)),
			("java/lang/Character", typeof (char)),
			("java/math/BigDecimal", typeof (decimal)),
			("java/math/BigInteger", typeof (System.Numerics.BigInteger)),
			("java/util/Date", typeof (DateTime)),
			("java/lang/Class", typeof (Type)),
			("java/lang/Throwable", typeof (Exception)),
			("java/util/ArrayList", typeof (List<object>)),
			("java/util/HashMap", typeof (Dictionary<object, object>)),
			("java/util/HashSet", typeof (HashSet<object>)),
			("java/util/List", typeof (IList)),
			("java/util/Map", typeof (IDictionary)),
			("java/util/Set", typeof (ISet<object>)),
			("java/util/Collection", typeof (IEnumerable)),
			("java/lang/Iterable", typeof (IEnumerable)),
			("java/lang/CharSequence", typeof (string)),
			("java/lang/Number", typeof (IConvertible)),
			("java/lang/reflect/Type", typeof (object)),
			("java/lang/reflect/Field", typeof (FieldInfo)),
			("java/lang/reflect/Method", typeof (MethodInfo)),
			("java/lang/reflect/Member", typeof (MemberInfo)),
			("java/lang/annotation/Annotation", typeof (Attribute)),
			("java/lang/Appendable", typeof (object)),
			("java/io/StringReader", typeof (System.IO.StringReader)),
			("java/io/Reader", typeof (System.IO.TextReader)),
			("java/io/StringWriter", typeof (System.IO.StringWriter)),
			("java/io/Writer", typeof (System.IO.TextWriter)),
			("java/io/Closeable", typeof (IDisposable)),
			("java/util/Locale", typeof (System.Globalization.CultureInfo)),
			("java/util/TimeZone", typeof (TimeZoneInfo)),
		};
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();
		static readonly Dictionary<char, Type> primitives = new Dictionary<char, Type> {
			['Z'] = typeof (bool), ['B'] = typeof (byte), ['C'] = typeof (char), ['S'] = typeof (short),
			['I'] = typeof (int), ['J'] = typeof (long), ['F'] = typeof (float), ['D'] = typeof (double), ['V'] = typeof (void),
		};

		// Handles

		public static IntPtr NewRef (object value)
		{
			// The same object always gets the same handle and no handle is ever released, unlike
			// JNI, where each NewLocalRef or NewGlobalRef gives a new reference that must be
			// deleted.
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (handles.TryGetValue (value, out var h))
					return h;
				h = (IntPtr) objects.Count;
				objects.Add (value);
				handles.Add (value, h);
				return h;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects [(int) handle];
		}

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate) {
				if (!peers.TryGetValue (handle, out var list))
					peers.Add (handle, list = new List<IJavaObject> ());
				if (!list.Contains (peer))
					list.Add (peer);
			}
		}

		internal static IJavaObject PeekPeer (IntPtr handle, Type type)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var list) ? list.FirstOrDefault (type.IsInstanceOfType) : null;
		}

		// The peer that C# code holds for a Java-side object: the one it already has, else a new
		// instance of the type registered for the object's class or nearest bound superclass, or
		// for an interface or abstract class the Invoker that its [Register] names.
		public static object GetPeer (IntPtr handle, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var existing = PeekPeer (handle, target);
			if (existing != null)
				return existing;
			var value = Deref (handle);
			var registered = PeerTypes;
			Type peerType = null;
			for (var t = value.GetType (); t != null && peerType == null; t = t.BaseType)
				if ((TypeManager.Lookup (ClassName (t)) ?? registered.GetValueOrDefault (ClassName (t))) is Type p && target.IsAssignableFrom (p))
					peerType = p;
			if (peerType == null && target.IsInterface)
				peerType = InvokerOf (target);
			peerType ??= target;
			if (peerType.IsAbstract)
				peerType = InvokerOf (peerType);
			return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type InvokerOf (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var name = type.IsInterface && !string.IsNullOrEmpty (reg?.Connector) ? reg.Connector : type.FullName + "Invoker";
			return type.Assembly.GetType (name) ?? throw new InvalidCastException ("No invoker for " + type.FullName);
		}

		static Dictionary<string, Type> peerTypes;
		static Dictionary<string, Type> PeerTypes {
			get {
				lock (gate) {
					if (peerTypes != null)
						return peerTypes;
					TypeManager.RegisterAll (AllAssemblies ());
					var map = new Dictionary<string, Type> ();
					foreach (var t in AllAssemblies ().SelectMany (a => a.GetTypes ())) {
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg == null || t.IsInterface || t.IsGenericTypeDefinition || (t.Name.EndsWith ("Invoker") && map.ContainsKey (reg.Name)))
							continue;
						map [reg.Name] = t;
					}
					return peerTypes = map;
				}
			}
		}

		static List<Assembly> assemblies;
		internal static List<Assembly> AllAssemblies ()
		{
			lock (gate) {
				if (assemblies != null)
					return assemblies;
				var seen = new Dictionary<string, Assembly> ();
				var queue = new Queue<Assembly> (AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic));
				// The Java side ships beside the app (as the AAR's classes do), whether or not C# code names it.
				foreach (var file in System.IO.Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
					if (!Skipped (System.IO.Path.GetFileNameWithoutExtension (file)))
						try { queue.Enqueue (Assembly.LoadFrom (file)); } catch (BadImageFormatException) { }
				while (queue.Count > 0) {
					var a = queue.Dequeue ();
					if (!seen.TryAdd (a.FullName, a))
						continue;
					foreach (var r in a.GetReferencedAssemblies ()) {
						if (seen.ContainsKey (r.FullName) || Skipped (r.Name))
							continue;
						try { queue.Enqueue (Assembly.Load (r)); } catch (System.IO.IOException) { }
					}
				}
				return assemblies = seen.Values.Where (a => !Skipped (a.GetName ().Name)).ToList ();
			}
		}

		static bool Skipped (string name) => name.StartsWith ("System") || name.StartsWith ("Microsoft") || name.StartsWith ("xunit")
			|| name.StartsWith ("testhost") || name.StartsWith ("netstandard") || name == "mscorlib" || name.StartsWith ("Newtonsoft");

		// Classes

		public static Type FindClass (string name)
		{
			if (name.Length > 1 && name [0] == 'L' && name.EndsWith (";"))
				name = name.Substring (1, name.Length - 2);
			if (name [0] == '[')
				return TypeOf (name.Substring (1)).MakeArrayType ();
			lock (gate) {
				if (classes.TryGetValue (name, out var t))
					return t;
				t = table.FirstOrDefault (e => e.Java == name).Net;
				var full = name.Replace ('/', '.').Replace ('$', '+');
				t ??= AllAssemblies ().Select (a => a.GetType (full)).FirstOrDefault (x => x != null);
				if (t == null)
					throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
				classes [name] = t;
				return t;
			}
		}

		public static string ClassName (Type type)
		{
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			foreach (var e in table)
				if (e.Net == type)
					return e.Java;
			if (typeof (Type).IsAssignableFrom (type))
				return "java/lang/Class";
			if (typeof (Exception) == type)
				return "java/lang/Throwable";
			return (type.FullName ?? type.Name).Replace ('.', '/').Replace ('+', '$');
		}

		// Java's Class.getName (): the JNI name with dots.
		public static string JavaName (Type type) => ClassName (type).Replace ('/', '.');

		public static string Descriptor (Type type)
		{
			foreach (var p in primitives)
				if (p.Value == type)
					return p.Key.ToString ();
			var n = ClassName (type);
			return n [0] == '[' ? n : "L" + n + ";";
		}

		// The .NET type of one JNI type descriptor ("I", "Ljava/lang/String;", "[B").
		public static Type TypeOf (string descriptor)
		{
			if (descriptor.Length == 1)
				return primitives [descriptor [0]];
			return FindClass (descriptor);
		}

		public static (string [] Parameters, string Return) ParseSignature (string signature)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				list.Add (signature.Substring (start, i - start));
			}
			return (list.ToArray (), signature.Substring (i + 1));
		}

		// Members

		static readonly Dictionary<(Type, string, bool), MethodBase> methods = new Dictionary<(Type, string, bool), MethodBase> ();

		// Resolves "name.(sig)ret" (or a constructor signature "(sig)V" with name "<init>") on a Java-side class.
		public static MethodBase ResolveMethod (Type type, string name, string signature, bool isStatic)
		{
			var key = (type, name + "." + signature, isStatic);
			lock (gate)
				if (methods.TryGetValue (key, out var cached))
					return cached;
			var sig = ParseSignature (signature);
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: Hierarchy (type).SelectMany (t => t.GetMethods (flags)).Where (m => m.Name == name);
			// Overloads are picked by parameter count and a type score, and the return type is
			// ignored, so a signature that matches no overload exactly still resolves to one with
			// the right count; JNI's GetMethodID needs the exact name and descriptor.
			var found = candidates.Where (m => m.GetParameters ().Length == sig.Parameters.Length)
				.OrderByDescending (m => Score (m, sig.Parameters)).FirstOrDefault ();
			if (found == null && !isStatic)
				found = typeof (ObjectMethods).GetMethod (name, BindingFlags.Public | BindingFlags.Static);
			if (found == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + ClassName (type) + "." + name + signature);
			lock (gate)
				methods [key] = found;
			return found;
		}

		static IEnumerable<Type> Hierarchy (Type type)
		{
			yield return type;
			if (type.IsInterface)
				foreach (var i in type.GetInterfaces ())
					yield return i;
		}

		static int Score (MethodBase m, string [] parameters)
		{
			int score = 0;
			var ps = m.GetParameters ();
			for (int i = 0; i < ps.Length; i++) {
				Type t;
				try { t = TypeOf (parameters [i]); } catch (TypeLoadException) { continue; }
				if (ps [i].ParameterType == t)
					score += 2;
				else if (ps [i].ParameterType.IsAssignableFrom (t) || t.IsAssignableFrom (ps [i].ParameterType))
					score += 1;
				else
					score -= 4;
			}
			return score;
		}

		public static MemberInfo ResolveField (Type type, string name)
		{
			const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.FlattenHierarchy;
			for (var t = type; t != null; t = t.BaseType) {
				var member = (MemberInfo) t.GetField (name, flags) ?? t.GetProperty (name, flags);
				if (member != null)
					return member;
			}
			throw new MissingFieldException ("java.lang.NoSuchFieldError: " + ClassName (type) + "." + name);
		}

		public static object GetField (object target, Type type, string name)
		{
			var m = ResolveField (type, name);
			return m is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) m).GetValue (target);
		}

		public static void SetField (object target, Type type, string name, object value)
		{
			var m = ResolveField (type, name);
			if (m is FieldInfo f)
				f.SetValue (target, Coerce (value, f.FieldType));
			else
				((PropertyInfo) m).SetValue (target, Coerce (value, ((PropertyInfo) m).PropertyType));
		}

		// Calls

		static readonly Dictionary<MethodBase, Func<object, object [], object>> direct = new Dictionary<MethodBase, Func<object, object [], object>> ();

		// Calls a resolved method: virtually, or for `nonvirtual` exactly the method found, as JNI's CallNonvirtual* does.
		public static object Call (MethodBase method, object target, object [] args, bool nonvirtual = false)
		{
			var ps = method.GetParameters ();
			if (method.DeclaringType == typeof (ObjectMethods))
				args = new [] { target }.Concat (args).ToArray ();
			for (int i = 0; i < args.Length && i < ps.Length; i++)
				args [i] = Coerce (args [i], ps [i].ParameterType);
			try {
				if (method is ConstructorInfo ctor)
					return ctor.Invoke (args);
				if (nonvirtual && method.IsVirtual && !method.IsStatic)
					return NonVirtual ((MethodInfo) method) (target, args);
				return method.Invoke (method.IsStatic ? null : target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Func<object, object [], object> NonVirtual (MethodInfo method)
		{
			lock (gate) {
				if (direct.TryGetValue (method, out var f))
					return f;
				var dm = new System.Reflection.Emit.DynamicMethod ("nonvirtual_" + method.Name, typeof (object), new [] { typeof (object), typeof (object []) }, typeof (JavaVM).Module, true);
				var il = dm.GetILGenerator ();
				il.Emit (System.Reflection.Emit.OpCodes.Ldarg_0);
				il.Emit (System.Reflection.Emit.OpCodes.Castclass, method.DeclaringType);
				var ps = method.GetParameters ();
				for (int i = 0; i < ps.Length; i++) {
					il.Emit (System.Reflection.Emit.OpCodes.Ldarg_1);
					il.Emit (System.Reflection.Emit.OpCodes.Ldc_I4, i);
					il.Emit (System.Reflection.Emit.OpCodes.Ldelem_Ref);
					il.Emit (System.Reflection.Emit.OpCodes.Unbox_Any, ps [i].ParameterType);
				}
				il.Emit (System.Reflection.Emit.OpCodes.Call, method);
				if (method.ReturnType == typeof (void))
					il.Emit (System.Reflection.Emit.OpCodes.Ldnull);
				else if (method.ReturnType.IsValueType)
					il.Emit (System.Reflection.Emit.OpCodes.Box, method.ReturnType);
				il.Emit (System.Reflection.Emit.OpCodes.Ret);
				return direct [method] = (Func<object, object [], object>) dm.CreateDelegate (typeof (Func<object, object [], object>));
			}
		}

		// Converts a value to the parameter type a Java-side member declares (boxed numbers, arrays of peers' values).
		public static object Coerce (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (type.IsByRef)
				type = type.GetElementType ();
			var target = Nullable.GetUnderlyingType (type) ?? type;
			if (target.IsPrimitive && value is IConvertible)
				return Convert.ChangeType (value, target, System.Globalization.CultureInfo.InvariantCulture);
			if (type.IsArray && value is Array array) {
				var result = Array.CreateInstance (type.GetElementType (), array.Length);
				for (int i = 0; i < array.Length; i++)
					result.SetValue (Coerce (array.GetValue (i), type.GetElementType ()), i);
				return result;
			}
			return value;
		}

		// Java's text of a value, as String.valueOf gives it.
		public static string ToJavaString (object value)
		{
			switch (value) {
			case null: return "null";
			case string s: return s;
			case bool b: return b ? "true" : "false";
			case double d: return DoubleText (d);
			// A float is widened to double first, so 0.1f prints as 0.10000000149011612, where
			// Java's Float.toString gives 0.1.
			case float f: return DoubleText (f);
			case decimal m: return m.ToString (System.Globalization.CultureInfo.InvariantCulture);
			case Type t: return (t.IsInterface ? "interface " : "class ") + JavaName (t);
			case IFormattable f: return f.ToString (null, System.Globalization.CultureInfo.InvariantCulture);
			// Other objects print their .NET ToString, so a List<object> shows its type name,
			// where Java prints the elements as [a, b] and a plain object as its class name, @ and
			// a hex hash code.
			default: return value.ToString ();
			}
		}

		static string DoubleText (double d)
		{
			if (double.IsNaN (d)) return "NaN";
			if (double.IsInfinity (d)) return d > 0 ? "Infinity" : "-Infinity";
			var s = d.ToString ("R", System.Globalization.CultureInfo.InvariantCulture);
			// Java's Double.toString switches to exponent form below 10^-3 and from 10^7 up,
			// printing 1.0E7 and 1.0E20, where this gives 10000000.0 and 1E+20.
			return s.Contains ('.') || s.Contains ('E') ? s : s + ".0";
		}

		// A Java-side exception reaches C# as its registered Throwable peer; a C# exception that
		// crossed Java code comes back as itself.
		public static Exception ToManaged (Exception e)
		{
			if (e is JavaProxyThrowable proxy)
				return proxy.Exception;
			if (e is Java.Lang.Throwable)
				return e;
			return (Exception) GetPeer (NewRef (e), typeof (Java.Lang.Throwable));
		}

		// java.lang.Object's methods on any Java-side object.
		public static class ObjectMethods
		{
			public static string toString (object self) => ToJavaString (self);
			/// <summary>
			/// This uses the .NET hash code, so a string's hash does not follow Java's
			/// String.hashCode formula and can differ between runs.
			/// </summary>
			public static int hashCode (object self) => self.GetHashCode ();
			public static bool equals (object self, object other) => self.Equals (other);
			public static Type getClass (object self) => self.GetType ();
		}
	}

	// A C# exception thrown from C# code that Java code called: it passes Java frames and comes back as itself.
	public class JavaProxyThrowable : Exception
	{
		public JavaProxyThrowable (Exception exception) : base (exception.Message, exception) { Exception = exception; }
		public Exception Exception { get; }
	}
}
