// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace com.alibaba.fastjson
{
	// A JSON object: a java.util.Map. Unordered, it iterates as Java's HashMap does (by the
	// bucket of the key's String.hashCode); with Feature.OrderedField, in insertion order.
	public class JSONObject : JSON, IDictionary
	{
		readonly Dictionary<object, object> map = new Dictionary<object, object> ();
		readonly List<object> keys = new List<object> ();
		internal readonly bool ordered;

		public JSONObject () : this (false) { }

		public JSONObject (bool ordered)
		{
			this.ordered = ordered;
		}

		/// <summary>
		/// This stub copies the entries into an insertion-ordered map, while fastjson's
		/// JSONObject(Map) keeps the given map itself, so there a later change made through either
		/// one shows in both.
		/// </summary>
		public JSONObject (IDictionary map) : this (true)
		{
			foreach (DictionaryEntry e in map)
				put (e.Key, e.Value);
		}

		static object Key (object key) => key ?? NullKey;
		static readonly object NullKey = new object ();

		public object get (object key) => map.TryGetValue (Key (key), out var v) ? v : null;

		public object put (object key, object value)
		{
			var k = Key (key);
			map.TryGetValue (k, out var old);
			if (!map.ContainsKey (k))
				keys.Add (k);
			map [k] = value;
			return old;
		}

		public object remove (object key)
		{
			var k = Key (key);
			if (!map.TryGetValue (k, out var old))
				return null;
			map.Remove (k);
			keys.Remove (k);
			return old;
		}

		public bool containsKey (object key) => map.ContainsKey (Key (key));

		IEnumerable<object> OrderedKeys ()
		{
			if (ordered)
				return keys;
			// Capacity is worked out from the current key count, so it can fall back after
			// removals or Clear (13 keys give 32, then 11 keys give 16); Java's HashMap never
			// shrinks its table.
			int capacity = 16;
			while (capacity * 3 / 4 < keys.Count)
				capacity *= 2;
			return keys.Select ((k, i) => (k, i)).OrderBy (e => Bucket (e.k, capacity)).ThenBy (e => e.i).Select (e => e.k);
		}

		static int Bucket (object key, int capacity)
		{
			int h = key == NullKey ? 0 : JavaHash (key);
			h ^= (int) ((uint) h >> 16);
			return h & (capacity - 1);
		}

		static int JavaHash (object key)
		{
			if (key is string s) {
				int h = 0;
				foreach (char c in s)
					h = 31 * h + c;
				return h;
			}
			return key is int i ? i : key.GetHashCode ();
		}

		static object Out (object key) => key == NullKey ? null : key;

		// java.util.Map as IDictionary
		public object this [object key] { get => get (key); set => put (key, value); }
		public ICollection Keys => OrderedKeys ().Select (Out).ToList ();
		public ICollection Values => OrderedKeys ().Select (k => map [k]).ToList ();
		public int Count => map.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object value) => put (key, value);
		public void Clear ()
		{
			map.Clear ();
			keys.Clear ();
		}
		public bool Contains (object key) => containsKey (key);
		public void Remove (object key) => remove (key);
		public void CopyTo (Array array, int index)
		{
			foreach (var k in OrderedKeys ())
				array.SetValue (new DictionaryEntry (Out (k), map [k]), index++);
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public IDictionaryEnumerator GetEnumerator ()
		{
			var entries = new List<DictionaryEntry> ();
			foreach (var k in OrderedKeys ())
				entries.Add (new DictionaryEntry (Out (k), map [k]));
			return new Enumerator (entries);
		}

		sealed class Enumerator : IDictionaryEnumerator
		{
			readonly List<DictionaryEntry> entries;
			int index = -1;
			public Enumerator (List<DictionaryEntry> entries) { this.entries = entries; }
			public DictionaryEntry Entry => entries [index];
			public object Key => Entry.Key;
			public object Value => Entry.Value;
			public object Current => Entry;
			public bool MoveNext () => ++index < entries.Count;
			public void Reset () => index = -1;
		}

		public override bool Equals (object obj) => obj is IDictionary other && other.Count == Count
			&& other.Keys.Cast<object> ().All (k => containsKey (k) && Equals (get (k), other [k]));

		public override int GetHashCode () => Count;
	}
}
