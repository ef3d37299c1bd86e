// Stand-in for Xamarin.Android's JavaList, JavaDictionary, JavaCollection, JavaSet and JavaArray:
// C# views of a Java-side collection. Values cross as JNIEnv.ToJava / JNIEnv.FromJava convert them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaList () : this (JavaVM.NewRef (new List<object> ()), JniHandleOwnership.DoNotTransfer) { }
		protected IList Target => (IList) JavaVM.Deref (Handle);
		protected virtual object Out (object value) => JNIEnv.FromJava (value, typeof (object));

		public object this [int index] { get => Out (Target [index]); set => Target [index] = JNIEnv.ToJava (value); }
		public int Count => Target.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object item) => Target.Add (JNIEnv.ToJava (item));
		public void Clear () => Target.Clear ();
		public bool Contains (object item) => Target.Contains (JNIEnv.ToJava (item));
		public int IndexOf (object item) => Target.IndexOf (JNIEnv.ToJava (item));
		public void Insert (int index, object item) => Target.Insert (index, JNIEnv.ToJava (item));
		public void Remove (object item) => Target.Remove (JNIEnv.ToJava (item));
		public void RemoveAt (int index) => Target.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var v in this) array.SetValue (v, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaList) JavaVM.GetPeer (handle, typeof (JavaList));
		public static IntPtr ToLocalJniHandle (IList items) => JavaCollection.ToLocalJniHandle (items);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaList () { }
		protected override object Out (object value) => JNIEnv.FromJava (value, typeof (T));

		public new T this [int index] { get => (T) base [index]; set => base [index] = value; }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public void CopyTo (T [] array, int index) => base.CopyTo (array, index);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { int i = IndexOf (item); if (i >= 0) RemoveAt (i); return i >= 0; }
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaList<T>) JavaVM.GetPeer (handle, typeof (JavaList<T>));
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaCollection.ToLocalJniHandle ((IEnumerable) items);
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaDictionary () : this (JavaVM.NewRef (new Dictionary<object, object> ()), JniHandleOwnership.DoNotTransfer) { }
		protected IDictionary Target => (IDictionary) JavaVM.Deref (Handle);
		protected virtual object OutKey (object key) => JNIEnv.FromJava (key, typeof (object));
		protected virtual object OutValue (object value) => JNIEnv.FromJava (value, typeof (object));

		public object this [object key] { get => OutValue (Target [JNIEnv.ToJava (key)]); set => Target [JNIEnv.ToJava (key)] = JNIEnv.ToJava (value); }
		/// <summary>
		/// Keys and Values are lists copied when read, so later changes to the dictionary do not
		/// show in them, unlike Xamarin, whose JavaDictionary wraps the Java map's live keySet and
		/// values views.
		/// </summary>
		public ICollection Keys => Target.Keys.Cast<object> ().Select (OutKey).ToList ();
		public ICollection Values => Target.Values.Cast<object> ().Select (OutValue).ToList ();
		public int Count => Target.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object value) => Target.Add (JNIEnv.ToJava (key), JNIEnv.ToJava (value));
		public void Clear () => Target.Clear ();
		public bool Contains (object key) => Target.Contains (JNIEnv.ToJava (key));
		public void Remove (object key) => Target.Remove (JNIEnv.ToJava (key));
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry e in this) array.SetValue (e, index++); }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		/// <summary>
		/// The entries are copied into a list before the loop starts, so changing the dictionary
		/// mid-loop neither throws nor shows in this enumeration; Xamarin's enumerator walks the
		/// Java map's entry set itself.
		/// </summary>
		public IDictionaryEnumerator GetEnumerator ()
		{
			var entries = new List<DictionaryEntry> ();
			foreach (DictionaryEntry e in Target)
				entries.Add (new DictionaryEntry (OutKey (e.Key), OutValue (e.Value)));
			return new Entries (entries);
		}

		sealed class Entries : IDictionaryEnumerator
		{
			readonly List<DictionaryEntry> entries;
			int index = -1;
			public Entries (List<DictionaryEntry> entries) { this.entries = entries; }
			public DictionaryEntry Entry => entries [index];
			public object Key => Entry.Key;
			public object Value => Entry.Value;
			public object Current => Entry;
			public bool MoveNext () => ++index < entries.Count;
			public void Reset () => index = -1;
		}

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaDictionary) JavaVM.GetPeer (handle, typeof (JavaDictionary));
		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is Java.Lang.Object peer)
				return peer.Handle;
			var map = new Dictionary<object, object> ();
			foreach (DictionaryEntry e in dictionary)
				map [JNIEnv.ToJava (e.Key)] = JNIEnv.ToJava (e.Value);
			return JavaVM.NewRef (map);
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaDictionary () { }
		protected override object OutKey (object key) => JNIEnv.FromJava (key, typeof (K));
		protected override object OutValue (object value) => JNIEnv.FromJava (value, typeof (V));

		public V this [K key] { get => (V) base [key]; set => base [key] = value; }
		public new ICollection<K> Keys => base.Keys.Cast<K> ().ToList ();
		public new ICollection<V> Values => base.Values.Cast<V> ().ToList ();
		public void Add (K key, V value) => base.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public bool ContainsKey (K key) => Contains (key);
		public bool Contains (KeyValuePair<K, V> item) => ContainsKey (item.Key) && Equals (this [item.Key], item.Value);
		public bool Remove (K key) { bool had = ContainsKey (key); base.Remove (key); return had; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			bool had = ContainsKey (key);
			value = had ? this [key] : default;
			return had;
		}
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var e in this) array [index++] = e; }
		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry e in Target)
				yield return new KeyValuePair<K, V> ((K) OutKey (e.Key), (V) OutValue (e.Value));
		}

		public static new JavaDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaDictionary<K, V>) JavaVM.GetPeer (handle, typeof (JavaDictionary<K, V>));
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> JavaDictionary.ToLocalJniHandle (dictionary as IDictionary ?? dictionary?.ToDictionary (e => (object) e.Key, e => (object) e.Value));
	}

	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection : Java.Lang.Object, ICollection
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected IEnumerable Target => (IEnumerable) JavaVM.Deref (Handle);
		protected virtual object Out (object value) => JNIEnv.FromJava (value, typeof (object));

		public int Count => Target.Cast<object> ().Count ();
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index) { foreach (var v in this) array.SetValue (v, index++); }
		public IEnumerator GetEnumerator () => Target.Cast<object> ().Select (Out).ToList ().GetEnumerator ();

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaCollection) JavaVM.GetPeer (handle, typeof (JavaCollection));
		// A C# collection as a Java-side ArrayList (the peer's own when it is one).
		public static IntPtr ToLocalJniHandle (IEnumerable items)
		{
			if (items == null)
				return IntPtr.Zero;
			// A peer yields its own Handle, not a new local reference as Xamarin's
			// ToLocalJniHandle returns, so the result equals peer.Handle; JavaList and JavaList<T>
			// come here too, and JavaDictionary and JavaSet do the same.
			if (items is Java.Lang.Object peer)
				return peer.Handle;
			return JavaVM.NewRef (items.Cast<object> ().Select (JNIEnv.ToJava).ToList ());
		}
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet<T> : JavaCollection, ICollection<T>
	{
		/// <summary>
		/// Only this handle constructor here; Xamarin's JavaSet&lt;T&gt; can also be made empty or
		/// filled from a collection of items.
		/// </summary>
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected override object Out (object value) => JNIEnv.FromJava (value, typeof (T));
		ISet<object> Set => (ISet<object>) JavaVM.Deref (Handle);

		public bool IsReadOnly => false;
		public void Add (T item) => Set.Add (JNIEnv.ToJava (item));
		public void Clear () => Set.Clear ();
		public bool Contains (T item) => Set.Contains (JNIEnv.ToJava (item));
		public bool Remove (T item) => Set.Remove (JNIEnv.ToJava (item));
		public void CopyTo (T [] array, int index) { foreach (var v in this) array [index++] = v; }
		public new IEnumerator<T> GetEnumerator () => Target.Cast<object> ().Select (v => (T) Out (v)).ToList ().GetEnumerator ();

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaSet<T>) JavaVM.GetPeer (handle, typeof (JavaSet<T>));
		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is Java.Lang.Object peer)
				return peer.Handle;
			return JavaVM.NewRef (new HashSet<object> (items.Select (v => JNIEnv.ToJava (v))));
		}
	}

	// A Java-side array as a C# list of its elements.
	public class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Array Target => (Array) JavaVM.Deref (Handle);

		public T this [int index] { get => (T) JNIEnv.FromJava (Target.GetValue (index), typeof (T)); set => Target.SetValue (JNIEnv.ToJava (value), index); }
		public int Count => Target.Length;
		public bool IsReadOnly => false;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) { for (int i = 0; i < Count; i++) if (Equals (this [i], item)) return i; return -1; }
		public void CopyTo (T [] array, int index) { foreach (var v in this) array [index++] = v; }
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaArray<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}
}
