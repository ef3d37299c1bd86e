// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Runtime.CompilerServices;

namespace com.alibaba.fastjson.util
{
	// A hash table keyed by the identity of types (Class or ParameterizedType), with chained entries.
	public class IdentityHashMap
	{
		public const int DEFAULT_SIZE = 8192;
		readonly Entry [] buckets;
		readonly int indexMask;

		public IdentityHashMap () : this (DEFAULT_SIZE) { }

		public IdentityHashMap (int tableSize)
		{
			indexMask = tableSize - 1;
			buckets = new Entry [tableSize];
		}

		static int Hash (object key) => RuntimeHelpers.GetHashCode (key);

		public object get (object key)
		{
			int hash = Hash (key);
			lock (buckets)
				for (var e = buckets [hash & indexMask]; e != null; e = e.next)
					if (ReferenceEquals (key, e.key))
						return e.value;
			return null;
		}

		// Sets the value of key; true if key was there already.
		public bool put (object key, object value)
		{
			int hash = Hash (key);
			int bucket = hash & indexMask;
			lock (buckets) {
				for (var e = buckets [bucket]; e != null; e = e.next)
					if (ReferenceEquals (key, e.key)) {
						e.value = value;
						return true;
					}
				buckets [bucket] = new Entry (key, value, hash, buckets [bucket]);
				return false;
			}
		}

		// The class among the keys whose name is className.
		public Type findClass (string className)
		{
			lock (buckets)
				foreach (var head in buckets)
					for (var e = head; e != null; e = e.next)
						if (e.key is Type t && Java.Interop.JavaVM.JavaName (t) == className)
							return t;
			return null;
		}

		public sealed class Entry
		{
			public readonly int hashCode;
			public readonly object key;
			public object value;
			public readonly Entry next;

			public Entry (object key, object value, int hash, Entry next)
			{
				this.key = key;
				this.value = value;
				this.next = next;
				hashCode = hash;
			}
		}
	}
}
