// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace com.alibaba.fastjson
{
	// A JSON array: a java.util.List.
	public class JSONArray : JSON, IList
	{
		readonly List<object> list;

		public JSONArray () { list = new List<object> (); }

		/// <summary>
		/// This stub copies the items, while fastjson's JSONArray(List) wraps the given list, so
		/// there a change made through either one shows in both.
		/// </summary>
		public JSONArray (IList list) { this.list = list.Cast<object> ().ToList (); }

		public bool add (object value) { list.Add (value); return true; }

		public object this [int index] { get => list [index]; set => list [index] = value; }
		public int Count => list.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object value) { list.Add (value); return list.Count - 1; }
		public void Clear () => list.Clear ();
		public bool Contains (object value) => list.Contains (value);
		public int IndexOf (object value) => list.IndexOf (value);
		public void Insert (int index, object value) => list.Insert (index, value);
		public void Remove (object value) => list.Remove (value);
		public void RemoveAt (int index) => list.RemoveAt (index);
		public void CopyTo (System.Array array, int index) => ((ICollection) list).CopyTo (array, index);
		public IEnumerator GetEnumerator () => list.GetEnumerator ();

		public override bool Equals (object obj) => obj is IList other && other.Cast<object> ().SequenceEqual (list);
		public override int GetHashCode () => list.Count;
	}
}
