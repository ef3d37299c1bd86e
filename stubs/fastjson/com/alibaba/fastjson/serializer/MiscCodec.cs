// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Text;

namespace com.alibaba.fastjson.serializer
{
	// Values that write themselves (JSONAware, JSONSerializable, JSONStreamAware), and bytes as base64.
	public class MiscCodec : ObjectSerializer
	{
		public static readonly MiscCodec instance = new MiscCodec ();

		public void write (JSONSerializer serializer, object @object, object fieldName, object fieldType)
		{
			var @out = serializer.@out;
			switch (@object) {
			case JSONSerializable s:
				s.write (serializer, fieldName, fieldType);
				break;
			case JSONAware a:
				@out.write (a.toJSONString ());
				break;
			case JSONStreamAware s:
				var sb = new StringBuilder ();
				s.writeJSONString (sb);
				@out.write (sb.ToString ());
				break;
			case byte [] bytes:
				@out.writeString (Convert.ToBase64String (bytes));
				break;
			}
		}
	}
}
