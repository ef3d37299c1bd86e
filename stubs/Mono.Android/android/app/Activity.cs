// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.app
{
	// An activity: its content view from a layout, its views by id, and whether it has finished.
	public class Activity : android.content.Context
	{
		android.view.View contentView;
		bool finishing;

		/// <summary>
		/// Empty here; subclasses of Android's Activity must call super.onCreate, or it throws
		/// SuperNotCalledException.
		/// </summary>
		protected virtual void onCreate (android.os.Bundle savedInstanceState) { }

		public virtual void setContentView (int layoutResID) => contentView = getLayoutInflater ().inflate (layoutResID, null);

		public android.view.View findViewById (int id) => contentView?.findViewById (id);

		public android.view.LayoutInflater getLayoutInflater () => android.view.LayoutInflater.from (this);

		public virtual void finish () => finishing = true;

		public bool isFinishing () => finishing;
	}
}
