// Stand-in for Java.Interop's JniPeerMembers under Xamarin.Android: a C# peer's calls of
// "name.signature" reach the Java-side class through the in-process VM (JavaVM).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	// One JNI argument: a primitive or an object handle.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }

		// The arguments (none where args is null) as the Java-side values their descriptors name.
		internal unsafe static object [] Read (string signature, JniArgumentValue* args)
		{
			if (args == null)
				return new object [0];
			var ps = JavaVM.ParseSignature (signature).Parameters;
			var values = new object [ps.Length];
			for (int n = 0; n < ps.Length; n++) {
				var a = args [n];
				values [n] = ps [n] [0] switch {
					'Z' => a.z, 'B' => (byte) a.b, 'C' => a.c, 'S' => a.s, 'I' => a.i,
					'J' => a.j, 'F' => a.f, 'D' => a.d, _ => JavaVM.Deref (a.l),
				};
			}
			return values;
		}
	}

	public class JniType
	{
		internal JniType (Type type) { Class = type; }
		internal Type Class { get; }
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.NewRef (Class), JniObjectReferenceType.Global);
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JavaVM.FindClass (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal static (string Name, string Signature) Split (string id)
		{
			int dot = id.IndexOf ('.');
			return (id.Substring (0, dot), id.Substring (dot + 1));
		}

		internal static object Target (IJavaPeerable self) => JavaVM.Deref (self.PeerReference.Handle);

		// Runs a Java-side call; a Java-side exception comes out as its C# peer.
		internal static object Guard (Func<object> call)
		{
			try {
				return call ();
			} catch (Exception e) when (!(e is Java.Lang.Throwable)) {
				throw JavaVM.ToManaged (e);
			}
		}

		internal static JniObjectReference Ref (object value) => new JniObjectReference (JavaVM.NewRef (value), JniObjectReferenceType.Local);
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var cls = declaringType == members.ManagedPeerType ? members.JniPeerType.Class : CallableWrappers.JavaClassOf (declaringType);
			return JniPeerMembers.Ref (New (cls, constructorSignature, parameters));
		}

		// A new Java-side object of the class, by the constructor of that signature.
		internal static object New (Type cls, string constructorSignature, JniArgumentValue* parameters)
		{
			var values = JniArgumentValue.Read (constructorSignature, parameters);
			return JniPeerMembers.Guard (() => JavaVM.Call (JavaVM.ResolveMethod (cls, "<init>", constructorSignature, false), null, values));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			if (self is IJavaObject peer)
				JavaVM.AddPeer (self.PeerReference.Handle, peer);
		}

		object Invoke (string id, IJavaPeerable self, JniArgumentValue* parameters, bool isAbstract)
		{
			var (name, sig) = JniPeerMembers.Split (id);
			var target = JniPeerMembers.Target (self) ?? throw new NullReferenceException ("java.lang.NullPointerException: " + id);
			var values = JniArgumentValue.Read (sig, parameters);
			// A C# subclass calling into its bound base: the method of its nearest bound Java class,
			// not the callable wrapper's override that would come back to C#.
			bool nonvirtual = !isAbstract && self.GetType () != members.ManagedPeerType && CallableWrappers.IsWrapper (target.GetType ());
			var cls = nonvirtual ? self.JniPeerMembers.JniPeerType.Class : target.GetType ();
			return JniPeerMembers.Guard (() => JavaVM.Call (JavaVM.ResolveMethod (cls, name, sig, false), target, values, nonvirtual));
		}

		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters, false);
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => JniPeerMembers.Ref (Invoke (id, self, parameters, false));
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (id, self, parameters, false);
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Invoke (id, self, parameters, false));
		/// <summary>
		/// Each InvokeNonvirtual entry point here goes through the same path as its InvokeVirtual
		/// counterpart, so the call is made nonvirtually only when the test in Invoke holds.
		/// Java.Interop's InvokeNonvirtual methods always make a nonvirtual call on the peer class.
		/// </summary>
		public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters, false);
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => JniPeerMembers.Ref (Invoke (id, self, parameters, false));
		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (id, self, parameters, false);
		public int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Invoke (id, self, parameters, false));
		public long InvokeNonvirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Invoke (id, self, parameters, false));
		public float InvokeNonvirtualSingleMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle (Invoke (id, self, parameters, false));
		public double InvokeNonvirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToDouble (Invoke (id, self, parameters, false));
		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters, true);
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => JniPeerMembers.Ref (Invoke (id, self, parameters, true));
		public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (id, self, parameters, true);
		public char InvokeAbstractCharMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (char) Invoke (id, self, parameters, true);
		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Invoke (id, self, parameters, true));
		public long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Invoke (id, self, parameters, true));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object Invoke (string id, JniArgumentValue* parameters)
		{
			var (name, sig) = JniPeerMembers.Split (id);
			var values = JniArgumentValue.Read (sig, parameters);
			return JniPeerMembers.Guard (() => JavaVM.Call (JavaVM.ResolveMethod (members.JniPeerType.Class, name, sig, true), null, values));
		}

		public void InvokeVoidMethod (string id, JniArgumentValue* parameters) => Invoke (id, parameters);
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters) => JniPeerMembers.Ref (Invoke (id, parameters));
		public bool InvokeBooleanMethod (string id, JniArgumentValue* parameters) => (bool) Invoke (id, parameters);
		public int InvokeInt32Method (string id, JniArgumentValue* parameters) => Convert.ToInt32 (Invoke (id, parameters));
		public long InvokeInt64Method (string id, JniArgumentValue* parameters) => Convert.ToInt64 (Invoke (id, parameters));
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// In this stub, only the name part of "name.signature" picks the field, and the signature
		/// is ignored. Java.Interop looks a field up through JNI GetFieldID, which matches both the
		/// name and the signature.
		/// </summary>
		object Get (string id, IJavaPeerable self) => JavaVM.GetField (JniPeerMembers.Target (self), members.JniPeerType.Class, JniPeerMembers.Split (id).Name);
		void Set (string id, IJavaPeerable self, object value) => JavaVM.SetField (JniPeerMembers.Target (self), members.JniPeerType.Class, JniPeerMembers.Split (id).Name, value);

		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => JniPeerMembers.Ref (Get (id, self));
		public bool GetBooleanValue (string id, IJavaPeerable self) => (bool) Get (id, self);
		public char GetCharValue (string id, IJavaPeerable self) => (char) Get (id, self);
		public int GetInt32Value (string id, IJavaPeerable self) => Convert.ToInt32 (Get (id, self));
		public long GetInt64Value (string id, IJavaPeerable self) => Convert.ToInt64 (Get (id, self));
		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Set (id, self, JavaVM.Deref (value.Handle));
		public void SetValue (string id, IJavaPeerable self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, char value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, long value) => Set (id, self, value);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// Static fields here are likewise found by name alone, while JNI GetStaticFieldID matches
		/// both the name and the signature.
		/// </summary>
		object Get (string id) => JavaVM.GetField (null, members.JniPeerType.Class, JniPeerMembers.Split (id).Name);
		void Set (string id, object value) => JavaVM.SetField (null, members.JniPeerType.Class, JniPeerMembers.Split (id).Name, value);

		public JniObjectReference GetObjectValue (string id) => JniPeerMembers.Ref (Get (id));
		public bool GetBooleanValue (string id) => (bool) Get (id);
		public int GetInt32Value (string id) => Convert.ToInt32 (Get (id));
		public void SetValue (string id, JniObjectReference value) => Set (id, JavaVM.Deref (value.Handle));
		public void SetValue (string id, bool value) => Set (id, value);
		public void SetValue (string id, int value) => Set (id, value);
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}
}
