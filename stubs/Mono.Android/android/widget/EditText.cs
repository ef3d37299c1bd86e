// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
using System.Collections.Generic;

namespace android.widget
{
	// A text box: setting its text, as typing does, tells each TextWatcher before, on and after the change.
	public class EditText : TextView
	{
		readonly List<android.text.TextWatcher> watchers = new List<android.text.TextWatcher> ();
		readonly android.text.SpannableStringBuilder editable = new android.text.SpannableStringBuilder ();

		public EditText (android.content.Context context) : base (context) { }

		public void addTextChangedListener (android.text.TextWatcher watcher) => watchers.Add (watcher);
		public void removeTextChangedListener (android.text.TextWatcher watcher) => watchers.Remove (watcher);

		public override object getText () => editable;

		public override void setText (string text)
		{
			text ??= "";
			var old = editable.ToString ();
			foreach (var w in watchers.ToArray ())
				w.beforeTextChanged (old, 0, old.Length, text.Length);
			editable.replace (text);
			base.setText (text);
			foreach (var w in watchers.ToArray ())
				w.onTextChanged (text, 0, old.Length, text.Length);
			foreach (var w in watchers.ToArray ())
				w.afterTextChanged (editable);
		}
	}
}
