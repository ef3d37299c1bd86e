// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.text
{
	public class SpannableStringBuilder : Editable
	{
		string text = "";

		/// <summary>
		/// Swaps all the text here; Android's replace takes a range and keeps spans.
		/// </summary>
		internal void replace (string text) => this.text = text;

		public override string ToString () => text;
	}
}
