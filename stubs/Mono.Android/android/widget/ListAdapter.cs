// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.widget
{
	public interface ListAdapter
	{
		int getCount ();
		object getItem (int position);
		android.view.View getView (int position, android.view.View convertView, android.view.ViewGroup parent);
	}
}
