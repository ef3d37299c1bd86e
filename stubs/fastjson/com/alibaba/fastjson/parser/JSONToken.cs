// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
namespace com.alibaba.fastjson.parser
{
	public static class JSONToken
	{
		public const int ERROR = 1;
		public const int LITERAL_INT = 2;
		public const int LITERAL_FLOAT = 3;
		public const int LITERAL_STRING = 4;
		public const int LITERAL_ISO8601_DATE = 5;
		public const int TRUE = 6;
		public const int FALSE = 7;
		public const int NULL = 8;
		public const int NEW = 9;
		public const int LPAREN = 10;
		public const int RPAREN = 11;
		public const int LBRACE = 12;
		public const int RBRACE = 13;
		public const int LBRACKET = 14;
		public const int RBRACKET = 15;
		public const int COMMA = 16;
		public const int COLON = 17;
		public const int IDENTIFIER = 18;
		public const int FIELD_NAME = 19;
		public const int EOF = 20;
		public const int SET = 21;
		public const int TREE_SET = 22;
		public const int UNDEFINED = 23;

		public static string name (int value)
		{
			switch (value) {
			case ERROR: return "error";
			case LITERAL_INT: return "int";
			case LITERAL_FLOAT: return "float";
			case LITERAL_STRING: return "string";
			case LITERAL_ISO8601_DATE: return "iso8601";
			case TRUE: return "true";
			case FALSE: return "false";
			case NULL: return "null";
			case NEW: return "new";
			case LPAREN: return "(";
			case RPAREN: return ")";
			case LBRACE: return "{";
			case RBRACE: return "}";
			case LBRACKET: return "[";
			case RBRACKET: return "]";
			case COMMA: return ",";
			case COLON: return ":";
			case IDENTIFIER: return "ident";
			case FIELD_NAME: return "fieldName";
			case EOF: return "EOF";
			case SET: return "Set";
			case TREE_SET: return "TreeSet";
			case UNDEFINED: return "undefined";
			default: return "Unknown";
			}
		}
	}
}
