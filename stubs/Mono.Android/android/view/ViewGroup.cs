// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
using System.Collections.Generic;

namespace android.view
{
	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (android.content.Context context) : base (context) { }

		public void addView (View child) => children.Add (child);

		public void removeAllViews () => children.Clear ();

		public int getChildCount () => children.Count;
		public View getChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		internal override View FindViewTraversal (int id)
		{
			if (getId () == id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
