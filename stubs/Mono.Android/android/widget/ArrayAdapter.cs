// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
using System.Collections;

namespace android.widget
{
	// An adapter over a list: a row for each item, from the layout resource, its TextView showing the item.
	public class ArrayAdapter : BaseAdapter
	{
		readonly android.content.Context context;
		readonly int resource;
		readonly IList objects;

		public ArrayAdapter (android.content.Context context, int resource, IList objects)
		{
			this.context = context;
			this.resource = resource;
			this.objects = objects;
		}

		public android.content.Context getContext () => context;
		public override int getCount () => objects.Count;
		public override object getItem (int position) => objects [position];

		public void clear ()
		{
			objects.Clear ();
			notifyDataSetChanged ();
		}

		public void addAll (IEnumerable items)
		{
			foreach (var item in items)
				objects.Add (item);
			notifyDataSetChanged ();
		}

		public override android.view.View getView (int position, android.view.View convertView, android.view.ViewGroup parent)
		{
			var view = convertView ?? android.view.LayoutInflater.from (context).inflate (resource, parent, false);
			(view as TextView)?.setText (Java.Interop.JavaVM.ToJavaString (getItem (position)));
			return view;
		}
	}
}
