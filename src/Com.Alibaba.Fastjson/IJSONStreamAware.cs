using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson']/interface[@name='JSONStreamAware']"
	[Register ("com/alibaba/fastjson/JSONStreamAware", "", "Com.Alibaba.Fastjson.IJSONStreamAwareInvoker")]
	public interface IJSONStreamAware : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/interface[@name='JSONStreamAware']/method[@name='writeJSONString' and count(parameter)=1 and parameter[1][@type='java.lang.Appendable']]"
		[Register ("writeJSONString", "(Ljava/lang/Appendable;)V", "GetWriteJSONString_Ljava_lang_Appendable_Handler:Com.Alibaba.Fastjson.IJSONStreamAwareInvoker, Shared.Droid.DorveLix")]
		void WriteJSONString (global::Java.Lang.IAppendable p0);

	}
}
