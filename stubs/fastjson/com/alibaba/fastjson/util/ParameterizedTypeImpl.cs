// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System.Linq;

namespace com.alibaba.fastjson.util
{
	// A generic type: its raw class with actual type arguments, e.g. java.util.List<CountryBean>.
	public class ParameterizedTypeImpl : java.lang.reflect.ParameterizedType
	{
		readonly object [] actualTypeArguments;
		readonly object ownerType;
		readonly object rawType;

		public ParameterizedTypeImpl (object [] actualTypeArguments, object ownerType, object rawType)
		{
			this.actualTypeArguments = actualTypeArguments;
			this.ownerType = ownerType;
			this.rawType = rawType;
		}

		public object [] getActualTypeArguments () => actualTypeArguments;
		public object getOwnerType () => ownerType;
		public object getRawType () => rawType;

		public override bool Equals (object obj) => obj is ParameterizedTypeImpl other && Equals (ownerType, other.ownerType)
			&& Equals (rawType, other.rawType) && actualTypeArguments.SequenceEqual (other.actualTypeArguments);

		/// <summary>
		/// The hash leaves out ownerType, which fastjson's hashCode folds in, and a null argument
		/// array throws here, where fastjson hashes it as 0.
		/// </summary>
		public override int GetHashCode () => actualTypeArguments.Aggregate (rawType?.GetHashCode () ?? 0, (h, a) => h * 31 + (a?.GetHashCode () ?? 0));

		public override string ToString () => Java.Interop.JavaVM.ToJavaString (rawType).Replace ("class ", "").Replace ("interface ", "")
			+ "<" + string.Join (", ", actualTypeArguments.Select (a => Java.Interop.JavaVM.ToJavaString (a).Replace ("class ", "").Replace ("interface ", ""))) + ">";
	}
}
