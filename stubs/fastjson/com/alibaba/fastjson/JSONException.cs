// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;

namespace com.alibaba.fastjson
{
	public class JSONException : java.lang.RuntimeException
	{
		public JSONException () : base (null) { }
		public JSONException (string message) : base (message) { }
		public JSONException (string message, Exception cause) : base (message, cause) { }
	}
}
