// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.widget
{
	public class TextView : android.view.View
	{
		string text = "";

		public TextView (android.content.Context context) : base (context) { }

		// text: a java.lang.CharSequence.
		public virtual void setText (string text) => this.text = text ?? "";
		public virtual object getText () => text;
	}
}
