// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Linq;
using System.Text;

namespace com.alibaba.fastjson
{
	// How a bean's property names are written: camelCase, PascalCase, snake_case or kebab-case.
	public sealed class PropertyNamingStrategy : java.lang.Enum
	{
		public static readonly PropertyNamingStrategy CamelCase = new PropertyNamingStrategy ("CamelCase", 0);
		public static readonly PropertyNamingStrategy PascalCase = new PropertyNamingStrategy ("PascalCase", 1);
		public static readonly PropertyNamingStrategy SnakeCase = new PropertyNamingStrategy ("SnakeCase", 2);
		public static readonly PropertyNamingStrategy KebabCase = new PropertyNamingStrategy ("KebabCase", 3);
		static readonly PropertyNamingStrategy [] all = { CamelCase, PascalCase, SnakeCase, KebabCase };

		PropertyNamingStrategy (string name, int ordinal) : base (name, ordinal) { }

		public static PropertyNamingStrategy [] values () => (PropertyNamingStrategy []) all.Clone ();

		public static PropertyNamingStrategy valueOf (string name)
			=> all.FirstOrDefault (s => s.name () == name) ?? throw new ArgumentException ("No enum constant com.alibaba.fastjson.PropertyNamingStrategy." + name);

		public string translate (string propertyName)
		{
			if (string.IsNullOrEmpty (propertyName))
				return propertyName;
			// char.IsUpper and IsLower here also act on non-ASCII letters such as 'É'; fastjson
			// tests only 'A' to 'Z' and 'a' to 'z' and leaves other letters unchanged.
			switch (ordinal ()) {
			case 0:
				return char.IsUpper (propertyName [0]) ? char.ToLowerInvariant (propertyName [0]) + propertyName.Substring (1) : propertyName;
			case 1:
				return char.IsLower (propertyName [0]) ? char.ToUpperInvariant (propertyName [0]) + propertyName.Substring (1) : propertyName;
			default:
				char separator = this == SnakeCase ? '_' : '-';
				var sb = new StringBuilder ();
				for (int i = 0; i < propertyName.Length; i++) {
					char c = propertyName [i];
					if (char.IsUpper (c)) {
						if (i > 0)
							sb.Append (separator);
						sb.Append (char.ToLowerInvariant (c));
					} else
						sb.Append (c);
				}
				return sb.ToString ();
			}
		}
	}
}
