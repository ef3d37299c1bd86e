// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Throwable: the C# peers that hold a
// handle of the in-process VM (JavaVM) and find the peer of any handle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public unsafe Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored here. Mono.Android's SetHandle uses it to take a global
		/// reference and release a transferred local one; this stub keeps the raw handle and
		/// registers the peer with JavaVM.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JavaVM.AddPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Empty here, so Dispose leaves Handle set and the peer registered. Mono.Android's Dispose
		/// releases the reference and unregisters the peer.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		/// <summary>
		/// Both overloads ignore transfer, which Mono.Android uses to release a transferred
		/// reference; the second overload also ignores jnienv.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class => (T) JavaVM.GetPeer (handle, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T> (handle, transfer);

		// Java's toString, equals and hashCode of the Java-side object.
		public override string ToString () => JavaVM.ToJavaString (JavaVM.Deref (handle));
		public override bool Equals (object obj) => obj is IJavaObject o && Equals (JavaVM.Deref (handle), JavaVM.Deref (o.Handle));
		public override int GetHashCode () => JavaVM.Deref (handle)?.GetHashCode () ?? 0;

		/// <summary>
		/// Only string, int, bool and double convert implicitly here. Mono.Android also converts
		/// other primitives such as long and float, and has explicit conversions back.
		/// </summary>
		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (double value) => new Double (value);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JavaVM.AddPeer (value, this);
		}

		// The Java-side exception's message.
		public override string Message => (JavaVM.Deref (handle) as Exception)?.Message ?? base.Message;

		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Throwable
	{
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject
	{
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	internal class ICharSequenceInvoker : Object, ICharSequence
	{
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Appendable", "", "Java.Lang.IAppendableInvoker")]
	public interface IAppendable : IJavaObject
	{
	}

	[Register ("java/lang/Appendable", DoNotGenerateAcw = true)]
	internal class IAppendableInvoker : Object, IAppendable
	{
		public IAppendableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	// Boxed values: the Java-side value is the .NET one (the VM's table).
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public String (string value) : base (JavaVM.NewRef (value), JniHandleOwnership.DoNotTransfer) { }
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		object Value => JavaVM.Deref (Handle);
		/// <summary>
		/// IntValue and LongValue are concrete here, converting the .NET value behind the handle
		/// with Convert. Mono.Android's Number declares them abstract, along with FloatValue and
		/// DoubleValue, which this stub lacks.
		/// </summary>
		public int IntValue () => Convert.ToInt32 (Value);
		public long LongValue () => Convert.ToInt64 (Value);
		public static explicit operator int (Number n) => n.IntValue ();
		public static explicit operator long (Number n) => n.LongValue ();
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	internal sealed class NumberInvoker : Number
	{
		public NumberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Integer (int value) : base (JavaVM.NewRef (value), JniHandleOwnership.DoNotTransfer) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Double (double value) : base (JavaVM.NewRef (value), JniHandleOwnership.DoNotTransfer) { }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed class Short : Number
	{
		public Short (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed class Byte : Number
	{
		public Byte (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Boolean (bool value) : base (JavaVM.NewRef (value), JniHandleOwnership.DoNotTransfer) { }
		public bool BooleanValue () => (bool) JavaVM.Deref (Handle);
		public static explicit operator bool (Boolean b) => b.BooleanValue ();
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed class Character : Object
	{
		public Character (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	internal sealed class EnumInvoker : Enum
	{
		public EnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/ClassLoader", DoNotGenerateAcw = true)]
	public class ClassLoader : Object
	{
		public ClassLoader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
