// Java side of java.lang.RuntimeException in the in-process VM stand-in.
using System;

namespace java.lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Exception cause) : base (message, cause) { }
	}
}
