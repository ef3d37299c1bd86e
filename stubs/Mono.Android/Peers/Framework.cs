// Stand-in for Mono.Android's bindings of the Java framework that the project calls: C# peers of
// java.lang.Class, java.lang.reflect, java.util, java.math, java.text and java.io types.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Java.Lang.Object, Reflect.IType
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The Java class of a C# peer type (for a C# subclass, its callable wrapper).
		public static Class FromType (Type type) => GetObject<Class> (JavaVM.NewRef (CallableWrappers.JavaClassOf (type)), JniHandleOwnership.DoNotTransfer);
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
	public interface IType : IJavaObject
	{
	}

	[Register ("java/lang/reflect/Type", DoNotGenerateAcw = true)]
	internal class ITypeInvoker : Java.Lang.Object, IType
	{
		public ITypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/reflect/ParameterizedType", "", "Java.Lang.Reflect.IParameterizedTypeInvoker")]
	public interface IParameterizedType : IType
	{
		IType [] GetActualTypeArguments ();
		IType OwnerType { get; }
		IType RawType { get; }
	}

	[Register ("java/lang/reflect/ParameterizedType", DoNotGenerateAcw = true)]
	internal class IParameterizedTypeInvoker : Java.Lang.Object, IParameterizedType
	{
		public IParameterizedTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		java.lang.reflect.ParameterizedType Target => (java.lang.reflect.ParameterizedType) JavaVM.Deref (Handle);
		public IType [] GetActualTypeArguments () => (IType []) JNIEnv.FromJava (Target.getActualTypeArguments (), typeof (IType []));
		public IType OwnerType => (IType) JNIEnv.FromJava (Target.getOwnerType (), typeof (IType));
		public IType RawType => (IType) JNIEnv.FromJava (Target.getRawType (), typeof (IType));
	}

	[Register ("java/lang/reflect/TypeVariable", "", "Java.Lang.Reflect.ITypeVariableInvoker")]
	public interface ITypeVariable : IType
	{
	}

	[Register ("java/lang/reflect/TypeVariable", DoNotGenerateAcw = true)]
	internal class ITypeVariableInvoker : Java.Lang.Object, ITypeVariable
	{
		public ITypeVariableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/reflect/Member", "", "Java.Lang.Reflect.IMemberInvoker")]
	public interface IMember : IJavaObject
	{
	}

	[Register ("java/lang/reflect/Member", DoNotGenerateAcw = true)]
	internal class IMemberInvoker : Java.Lang.Object, IMember
	{
		public IMemberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Java.Lang.Object, IMember
	{
		public Field (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed class Method : Java.Lang.Object, IMember
	{
		public Method (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject
	{
	}

	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	internal class IAnnotationInvoker : Java.Lang.Object, IAnnotation
	{
		public IAnnotationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	/// <summary>
	/// Locale binds none of its Java methods in this stub, and neither do TimeZone, Calendar or
	/// IdentityHashMap. Mono.Android's classes expose those methods.
	/// </summary>
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		public Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public class TimeZone : Java.Lang.Object
	{
		public TimeZone (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Mono.Android's Date has no constructor from DateTime and no Value property. In this stub
		/// the Java-side object is the .NET DateTime itself, so Value reads it back unchanged.
		/// </summary>
		public Date (DateTime value) : base (JavaVM.NewRef (value), JniHandleOwnership.DoNotTransfer) { }
		public DateTime Value => (DateTime) JavaVM.Deref (Handle);
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/IdentityHashMap", DoNotGenerateAcw = true)]
	public class IdentityHashMap : Java.Lang.Object
	{
		public IdentityHashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public class BigDecimal : Lang.Number
	{
		public BigDecimal (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Not in Mono.Android's BigDecimal. Here the Java-side value is a .NET decimal, read back
		/// with a cast.
		/// </summary>
		public decimal Value => (decimal) JavaVM.Deref (Handle);
	}

	[Register ("java/math/BigInteger", DoNotGenerateAcw = true)]
	public class BigInteger : Lang.Number
	{
		public BigInteger (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract class DateFormat : Java.Lang.Object
	{
		protected DateFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	internal class DateFormatInvoker : DateFormat
	{
		public DateFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/text/DecimalFormat", DoNotGenerateAcw = true)]
	public class DecimalFormat : Java.Lang.Object
	{
		public DecimalFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject
	{
		void Close ();
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	internal class ICloseableInvoker : Java.Lang.Object, ICloseable
	{
		public ICloseableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Close () => ((IDisposable) JavaVM.Deref (Handle)).Dispose ();
	}

	[Register ("java/io/Flushable", "", "")]
	public interface IFlushable : IJavaObject
	{
		void Flush ();
	}

	// Java's readers and writers are .NET's TextReader and TextWriter on the Java side (the VM's table).
	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract class Reader : Java.Lang.Object, ICloseable
	{
		protected Reader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Close is concrete and not overridable here, whereas Mono.Android's Reader declares it
		/// abstract. It disposes the .NET TextReader behind the handle, so a Reader whose Java-side
		/// object is not a TextReader fails the cast.
		/// </summary>
		public void Close () => ((System.IO.TextReader) JavaVM.Deref (Handle)).Dispose ();
	}

	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	internal class ReaderInvoker : Reader
	{
		public ReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/StringReader", DoNotGenerateAcw = true)]
	public class StringReader : Reader
	{
		public StringReader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public StringReader (string text) : base (JavaVM.NewRef (new System.IO.StringReader (text)), JniHandleOwnership.DoNotTransfer) { }
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract class Writer : Java.Lang.Object, Lang.IAppendable, ICloseable, IFlushable
	{
		protected Writer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// As with Reader, Close and Flush are concrete here, while Mono.Android's Writer declares
		/// them abstract. Both act on the .NET TextWriter behind the handle.
		/// </summary>
		public void Close () => ((System.IO.TextWriter) JavaVM.Deref (Handle)).Dispose ();
		public void Flush () => ((System.IO.TextWriter) JavaVM.Deref (Handle)).Flush ();
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	internal class WriterInvoker : Writer
	{
		public WriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/StringWriter", DoNotGenerateAcw = true)]
	public class StringWriter : Writer
	{
		public StringWriter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public StringWriter () : base (JavaVM.NewRef (new System.IO.StringWriter ()), JniHandleOwnership.DoNotTransfer) { }
	}
}
