// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.widget
{
	public class LinearLayout : android.view.ViewGroup
	{
		public LinearLayout (android.content.Context context) : base (context) { }
	}
}
