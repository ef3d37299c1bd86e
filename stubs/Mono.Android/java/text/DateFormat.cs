// Java side of java.text.DateFormat in the in-process VM stand-in: dates are .NET DateTime values.
using System;

namespace java.text
{
	public abstract class DateFormat
	{
		public abstract string format (object date);
		public abstract DateTime parse (string source);
	}
}
