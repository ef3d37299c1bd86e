using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson']/interface[@name='JSONAware']"
	[Register ("com/alibaba/fastjson/JSONAware", "", "Com.Alibaba.Fastjson.IJSONAwareInvoker")]
	public interface IJSONAware : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson']/interface[@name='JSONAware']/method[@name='toJSONString' and count(parameter)=0]"
		[Register ("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler:Com.Alibaba.Fastjson.IJSONAwareInvoker, Shared.Droid.DorveLix")]
		string ToJSONString ();

	}
}
