// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.serializer
{
	// An enum constant by its name, or by its toString with WriteEnumUsingToString.
	public class EnumSerializer : ObjectSerializer
	{
		public static readonly EnumSerializer instance = new EnumSerializer ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			var e = (java.lang.Enum) @object;
			if (serializer.isEnabled (SerializerFeature.WriteEnumUsingToString))
				serializer.@out.writeString (e.ToString ());
			else if (serializer.isEnabled (SerializerFeature.WriteEnumUsingName))
				serializer.@out.writeString (e.name ());
			else
				serializer.@out.writeInt (e.ordinal ());
		}
	}
}
