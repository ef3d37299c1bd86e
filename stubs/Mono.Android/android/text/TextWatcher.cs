// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.text
{
	// s: a java.lang.CharSequence.
	public interface TextWatcher
	{
		void beforeTextChanged (string s, int start, int count, int after);
		void onTextChanged (string s, int start, int before, int count);
		void afterTextChanged (Editable s);
	}
}
