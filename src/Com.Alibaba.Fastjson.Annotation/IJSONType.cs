using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Annotation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']"
	[Register ("com/alibaba/fastjson/annotation/JSONType", "", "Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker")]
	public interface IJSONType : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='alphabetic' and count(parameter)=0]"
		[Register ("alphabetic", "()Z", "GetAlphabeticHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		bool Alphabetic ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='asm' and count(parameter)=0]"
		[Register ("asm", "()Z", "GetAsmHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		bool Asm ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='ignores' and count(parameter)=0]"
		[Register ("ignores", "()[Ljava/lang/String;", "GetIgnoresHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		string[] Ignores ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='mappingTo' and count(parameter)=0]"
		[Register ("mappingTo", "()Ljava/lang/Class;", "GetMappingToHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		global::Java.Lang.Class MappingTo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='orders' and count(parameter)=0]"
		[Register ("orders", "()[Ljava/lang/String;", "GetOrdersHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		string[] Orders ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='parseFeatures' and count(parameter)=0]"
		[Register ("parseFeatures", "()[Lcom/alibaba/fastjson/parser/Feature;", "GetParseFeaturesHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		global::Com.Alibaba.Fastjson.Parser.Feature[] ParseFeatures ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='seeAlso' and count(parameter)=0]"
		[Register ("seeAlso", "()[Ljava/lang/Class;", "GetSeeAlsoHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		global::Java.Lang.Class[] SeeAlso ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='serialzeFeatures' and count(parameter)=0]"
		[Register ("serialzeFeatures", "()[Lcom/alibaba/fastjson/serializer/SerializerFeature;", "GetSerialzeFeaturesHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		global::Com.Alibaba.Fastjson.Serializer.SerializerFeature[] SerialzeFeatures ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='typeKey' and count(parameter)=0]"
		[Register ("typeKey", "()Ljava/lang/String;", "GetTypeKeyHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		string TypeKey ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.annotation']/interface[@name='JSONType']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler:Com.Alibaba.Fastjson.Annotation.IJSONTypeInvoker, Shared.Droid.DorveLix")]
		string TypeName ();

	}
}
