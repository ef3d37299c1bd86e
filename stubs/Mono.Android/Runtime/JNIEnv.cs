// Stand-in for Xamarin.Android's JNIEnv: the handle-based JNI calls of older generated code,
// strings and arrays, dispatched to the in-process VM (JavaVM).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;
		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (char value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (long value) { this.value = new JniArgumentValue (value); }
		public JValue (float value) { this.value = new JniArgumentValue (value); }
		public JValue (double value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
	}

	public static unsafe class JNIEnv
	{
		static readonly List<(Type Class, string Name, string Signature, bool Static)> ids = new List<(Type, string, string, bool)> { default };

		/// <summary>
		/// Each call appends a new entry, so the same member looked up twice gets two different
		/// IDs, and an unknown name fails only when it is called; JNI instead returns a stable ID
		/// and throws NoSuchMethodError or NoSuchFieldError at lookup.
		/// </summary>
		static IntPtr Id (IntPtr jclass, string name, string sig, bool isStatic)
		{
			lock (ids) {
				ids.Add (((Type) JavaVM.Deref (jclass), name, sig, isStatic));
				return (IntPtr) (ids.Count - 1);
			}
		}

		static (Type Class, string Name, string Signature, bool Static) Lookup (IntPtr id)
		{
			lock (ids)
				return ids [(int) id];
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => Id (jclass, name, sig, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Id (jclass, name, sig, true);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Id (jclass, name, sig, false);

		static object Call (IntPtr jobject, IntPtr jclass, IntPtr methodId, JValue* args, bool nonvirtual)
		{
			var m = Lookup (methodId);
			var target = JavaVM.Deref (jobject);
			// Nonvirtual dispatch is kept only when CallableWrappers.IsWrapper accepts the
			// target's type; otherwise the target's own override runs, while JNI's CallNonvirtual*
			// always runs the implementation of the class passed in.
			nonvirtual &= target != null && CallableWrappers.IsWrapper (target.GetType ());
			var cls = m.Static ? m.Class : nonvirtual ? (Type) JavaVM.Deref (jclass) : target?.GetType () ?? throw new NullReferenceException ("java.lang.NullPointerException: " + m.Name);
			var values = JniArgumentValue.Read (m.Signature, (JniArgumentValue*) args);
			return JniPeerMembers.Guard (() => JavaVM.Call (JavaVM.ResolveMethod (cls, m.Name, m.Signature, m.Static), target, values, nonvirtual));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, false);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => Call (jobject, IntPtr.Zero, jmethod, args, false);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaVM.NewRef (Call (jobject, IntPtr.Zero, jmethod, null, false));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => JavaVM.NewRef (Call (jobject, IntPtr.Zero, jmethod, args, false));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, IntPtr.Zero, jmethod, null, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => (bool) Call (jobject, IntPtr.Zero, jmethod, args, false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, true);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => Call (jobject, jclass, jmethod, args, true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef (Call (jobject, jclass, jmethod, null, true));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => JavaVM.NewRef (Call (jobject, jclass, jmethod, args, true));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Call (jobject, jclass, jmethod, null, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (bool) Call (jobject, jclass, jmethod, args, true);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* args) => Call (IntPtr.Zero, jclass, jmethod, args, false);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* args) => JavaVM.NewRef (Call (IntPtr.Zero, jclass, jmethod, args, false));

		// The generated code passes JniArgumentValue* as often as JValue*: the layout is one.
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* args) => CallVoidMethod (jobject, jmethod, (JValue*) args);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* args) => CallObjectMethod (jobject, jmethod, (JValue*) args);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* args) => CallBooleanMethod (jobject, jmethod, (JValue*) args);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JniArgumentValue* args) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, (JValue*) args);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JniArgumentValue* args) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, (JValue*) args);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JniArgumentValue* args) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, (JValue*) args);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JniArgumentValue* args) => CallStaticVoidMethod (jclass, jmethod, (JValue*) args);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JniArgumentValue* args) => CallStaticObjectMethod (jclass, jmethod, (JValue*) args);

		static object Field (IntPtr jobject, IntPtr fieldId)
		{
			var f = Lookup (fieldId);
			return JavaVM.GetField (JavaVM.Deref (jobject), f.Class, f.Name);
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr fieldId) => JavaVM.NewRef (Field (jobject, fieldId));
		public static int GetIntField (IntPtr jobject, IntPtr fieldId) => Convert.ToInt32 (Field (jobject, fieldId));
		public static void SetField (IntPtr jobject, IntPtr fieldId, IntPtr value) => SetField (jobject, fieldId, JavaVM.Deref (value));
		public static void SetField (IntPtr jobject, IntPtr fieldId, int value) => SetField (jobject, fieldId, (object) value);
		public static void SetField (IntPtr jobject, IntPtr fieldId, bool value) => SetField (jobject, fieldId, (object) value);
		static void SetField (IntPtr jobject, IntPtr fieldId, object value)
		{
			var f = Lookup (fieldId);
			JavaVM.SetField (JavaVM.Deref (jobject), f.Class, f.Name, value);
		}

		// Construction in the older generated style.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JniArgumentValue* args)
			=> JavaVM.NewRef (JniInstanceMethods.New (CallableWrappers.JavaClassOf (type), jniCtorSignature, args));

		/// <summary>
		/// The body is empty in this stub because StartCreateInstance has already run the
		/// constructor; Xamarin.Android may instead allocate first and run the constructor in this
		/// call.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JniArgumentValue* args = null) { }

		// References: the VM keeps one handle for each Java-side object.
		public static void DeleteLocalRef (IntPtr handle) { }
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (JavaVM.Deref (handle)?.GetType ());
		public static bool IsInstanceOf (IntPtr handle, IntPtr jclass) => ((Type) JavaVM.Deref (jclass)).IsInstanceOfType (JavaVM.Deref (handle));
		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.JavaName (JavaVM.Deref (handle).GetType ());
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// Strings

		public static IntPtr NewString (string text) => JavaVM.NewRef (text);
		/// <summary>
		/// transfer is ignored, so a TransferLocalRef handle is not deleted as Xamarin.Android
		/// would delete it.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JavaVM.Deref (handle);
			return value == null ? null : JavaVM.ToJavaString (value);
		}

		// Arrays: a Java-side array of the element's Java type; peers stand for their Java objects.

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : JavaVM.NewRef (ToJavaArray (array, typeof (T)));
		public static IntPtr NewArray (Array array) => array == null ? IntPtr.Zero : JavaVM.NewRef (ToJavaArray (array, array.GetType ().GetElementType ()));

		internal static Array ToJavaArray (Array array, Type elementType)
		{
			var javaElement = JavaElementType (elementType);
			var result = Array.CreateInstance (javaElement, array.Length);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (JavaVM.Coerce (ToJava (array.GetValue (i)), javaElement), i);
			return result;
		}

		static Type JavaElementType (Type elementType)
		{
			if (elementType.IsArray)
				return JavaElementType (elementType.GetElementType ()).MakeArrayType ();
			if (!typeof (IJavaObject).IsAssignableFrom (elementType))
				return elementType;
			var reg = (RegisterAttribute) Attribute.GetCustomAttribute (elementType, typeof (RegisterAttribute), false);
			return reg != null ? JavaVM.FindClass (reg.Name) : typeof (object);
		}

		// A C# value as the Java-side value it stands for.
		public static object ToJava (object value) => value switch {
			IJavaObject peer => JavaVM.Deref (peer.Handle),
			Array a when !a.GetType ().GetElementType ().IsPrimitive => ToJavaArray (a, a.GetType ().GetElementType ()),
			_ => value,
		};

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest == null || !(JavaVM.Deref (src) is Array source))
				return;
			for (int i = 0; i < dest.Length && i < source.Length; i++)
				dest [i] = (T) FromJava (source.GetValue (i), typeof (T));
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			if (src != null && JavaVM.Deref (dest) is Array target && target != src)
				for (int i = 0; i < src.Length && i < target.Length; i++)
					target.SetValue (JavaVM.Coerce (ToJava (src.GetValue (i)), target.GetType ().GetElementType ()), i);
		}

		/// <summary>
		/// As in GetString, transfer is ignored.
		/// </summary>
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (!(JavaVM.Deref (handle) is Array source))
				return null;
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (FromJava (source.GetValue (i), elementType), i);
			return result;
		}

		// A Java-side value as C# code sees it: primitives and strings as they are, objects as peers.
		public static object FromJava (object value, Type type)
		{
			if (value == null)
				return null;
			if (type.IsArray && value is Array a) {
				var result = Array.CreateInstance (type.GetElementType (), a.Length);
				for (int i = 0; i < a.Length; i++)
					result.SetValue (FromJava (a.GetValue (i), type.GetElementType ()), i);
				return result;
			}
			if (typeof (IJavaObject).IsAssignableFrom (type) || type == typeof (object) && !(value is string) && !value.GetType ().IsPrimitive)
				return JavaVM.GetPeer (JavaVM.NewRef (value), type == typeof (object) ? typeof (Java.Lang.Object) : type);
			return JavaVM.Coerce (value, type);
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate is returned unchanged; Xamarin.Android wraps it so that a managed exception
		/// is caught and raised in Java rather than crossing the native frame.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JavaVM.NewRef (value.ToString ());
	}
}
