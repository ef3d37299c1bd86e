using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Serializer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='ObjectSerializer']"
	[Register ("com/alibaba/fastjson/serializer/ObjectSerializer", "", "Com.Alibaba.Fastjson.Serializer.IObjectSerializerInvoker")]
	public interface IObjectSerializer : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='ObjectSerializer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.reflect.Type']]"
		[Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler:Com.Alibaba.Fastjson.Serializer.IObjectSerializerInvoker, Shared.Droid.DorveLix")]
		void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Reflect.IType p3);

	}
}
