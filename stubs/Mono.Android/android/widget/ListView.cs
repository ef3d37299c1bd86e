// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.widget
{
	// A list: a row view for each of its adapter's items, laid out again when the adapter's data changes.
	public class ListView : AdapterView
	{
		ListAdapter adapter;

		public ListView (android.content.Context context) : base (context) { }

		public override ListAdapter getAdapter () => adapter;

		public void setAdapter (ListAdapter adapter)
		{
			(this.adapter as BaseAdapter)?.unregisterDataSetObserver (Layout);
			this.adapter = adapter;
			(adapter as BaseAdapter)?.registerDataSetObserver (Layout);
			Layout ();
		}

		void Layout ()
		{
			removeAllViews ();
			for (int i = 0; adapter != null && i < adapter.getCount (); i++)
				addView (adapter.getView (i, null, this));
		}
	}
}
