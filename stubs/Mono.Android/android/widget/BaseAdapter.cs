// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
using System;
using System.Collections.Generic;

namespace android.widget
{
	// An adapter that tells the lists showing it when its data changes.
	public abstract class BaseAdapter : ListAdapter
	{
		readonly List<Action> observers = new List<Action> ();

		public abstract int getCount ();
		public abstract object getItem (int position);
		public abstract android.view.View getView (int position, android.view.View convertView, android.view.ViewGroup parent);

		internal void registerDataSetObserver (Action observer) => observers.Add (observer);
		internal void unregisterDataSetObserver (Action observer) => observers.Remove (observer);

		public virtual void notifyDataSetChanged ()
		{
			foreach (var o in observers.ToArray ())
				o ();
		}
	}
}
