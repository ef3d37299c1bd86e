using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ExtraTypeProvider']"
	[Register ("com/alibaba/fastjson/parser/deserializer/ExtraTypeProvider", "", "Com.Alibaba.Fastjson.Parser.Deserializer.IExtraTypeProviderInvoker")]
	public interface IExtraTypeProvider : global::Com.Alibaba.Fastjson.Parser.Deserializer.IParseProcess
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ExtraTypeProvider']/method[@name='getExtraType' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("getExtraType", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/reflect/Type;", "GetGetExtraType_Ljava_lang_Object_Ljava_lang_String_Handler:Com.Alibaba.Fastjson.Parser.Deserializer.IExtraTypeProviderInvoker, Shared.Droid.DorveLix")]
		global::Java.Lang.Reflect.IType GetExtraType (global::Java.Lang.Object p0, string p1);

	}
}
