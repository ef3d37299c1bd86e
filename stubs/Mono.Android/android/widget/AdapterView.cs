// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.widget
{
	// A view of an adapter's rows, which tells its listener of a tap on one.
	public abstract class AdapterView : android.view.ViewGroup
	{
		OnItemClickListener onItemClickListener;

		protected AdapterView (android.content.Context context) : base (context) { }

		public abstract ListAdapter getAdapter ();

		public void setOnItemClickListener (OnItemClickListener listener) => onItemClickListener = listener;

		public bool performItemClick (android.view.View view, int position, long id)
		{
			if (onItemClickListener == null)
				return false;
			// Android plays the click sound before this call; this stub does not.
			onItemClickListener.onItemClick (this, view, position, id);
			return true;
		}

		public interface OnItemClickListener
		{
			void onItemClick (AdapterView parent, android.view.View view, int position, long id);
		}
	}
}
