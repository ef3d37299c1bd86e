// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.view
{
	public class View
	{
		public const int NO_ID = -1;
		public const int VISIBLE = 0;
		public const int INVISIBLE = 4;
		public const int GONE = 8;

		readonly android.content.Context context;
		int id = NO_ID;
		int visibility = VISIBLE;

		public View (android.content.Context context)
		{
			this.context = context;
		}

		public android.content.Context getContext () => context;
		public int getId () => id;
		public void setId (int id) => this.id = id;
		public int getVisibility () => visibility;
		public void setVisibility (int visibility) => this.visibility = visibility;

		public View findViewById (int id) => id == NO_ID ? null : FindViewTraversal (id);

		internal virtual View FindViewTraversal (int id) => this.id == id ? this : null;
	}
}
