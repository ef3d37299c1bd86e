// Java side of java.text.DecimalFormat in the in-process VM stand-in: a Java number pattern
// (#, 0, . and ,) applied with .NET's custom numeric format, which reads those the same way.
namespace java.text
{
	public class DecimalFormat
	{
		readonly string pattern;

		public DecimalFormat (string pattern)
		{
			this.pattern = pattern;
		}

		public string format (double number) => number.ToString (pattern, System.Globalization.CultureInfo.InvariantCulture);

		public string toPattern () => pattern;
	}
}
