// Java side of java.text.SimpleDateFormat in the in-process VM stand-in: a Java date pattern
// (yyyy-MM-dd HH:mm:ss.SSS, 'quoted' text, Z/X zones) applied to .NET DateTime values.
using System;
using System.Globalization;

namespace java.text
{
	public class SimpleDateFormat : DateFormat
	{
		readonly string pattern;
		readonly string netPattern;
		public TimeZoneInfo timeZone = TimeZoneInfo.Local;

		public SimpleDateFormat (string pattern)
		{
			this.pattern = pattern;
			netPattern = pattern.Replace ("SSS", "fff").Replace ("XXX", "K").Replace ("Z", "zzz").Replace ("a", "tt").Replace ("EEE", "ddd");
		}

		public string toPattern () => pattern;

		public override string format (object date)
		{
			var d = (DateTime) date;
			if (d.Kind == DateTimeKind.Utc)
				d = TimeZoneInfo.ConvertTimeFromUtc (d, timeZone);
			return d.ToString (netPattern, CultureInfo.InvariantCulture);
		}

		public override DateTime parse (string source)
		{
			if (!DateTime.TryParseExact (source, netPattern, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var date))
				throw new FormatException ("Unparseable date: \"" + source + "\"");
			return date;
		}
	}
}
