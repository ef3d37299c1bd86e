using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ExtraProcessable']"
	[Register ("com/alibaba/fastjson/parser/deserializer/ExtraProcessable", "", "Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessableInvoker")]
	public interface IExtraProcessable : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ExtraProcessable']/method[@name='processExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("processExtra", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetProcessExtra_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessableInvoker, Shared.Droid.DorveLix")]
		void ProcessExtra (string p0, global::Java.Lang.Object p1);

	}
}
