// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;

namespace com.alibaba.fastjson.annotation
{
	// A bean member's JSON name, order, date format, and whether it is written and read.
	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property)]
	public class JSONField : Attribute
	{
		public int ordinal { get; set; }
		public string name { get; set; } = "";
		public string format { get; set; } = "";
		public bool serialize { get; set; } = true;
		public bool deserialize { get; set; } = true;
	}
}
