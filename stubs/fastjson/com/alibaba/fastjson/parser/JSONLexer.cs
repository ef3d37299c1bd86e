// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Globalization;
using System.Numerics;
using System.Text;
using com.alibaba.fastjson.util;

namespace com.alibaba.fastjson.parser
{
	// Reads JSON text into tokens (JSONToken codes): the current character ch at bp, the token's
	// start pos, a string token's text in sbuf (sp chars), a number's text at np (sp chars).
	public sealed class JSONLexer
	{
		public const char EOI = (char) 0x1A;
		public const int NOT_MATCH = -1;
		public const int NOT_MATCH_NAME = -2;
		public const int UNKNOWN = 0;
		public const int OBJECT = 1;
		public const int ARRAY = 2;
		public const int VALUE = 3;
		public const int END = 4;

		public static readonly char [] CA = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/".ToCharArray ();
		private static readonly int [] digits = BuildDigits ();
		// Which ASCII characters may start, and continue, an unquoted name.
		public static readonly bool [] firstIdentifierFlags = BuildIdentifierFlags (false);
		public static readonly bool [] identifierFlags = BuildIdentifierFlags (true);

		public readonly string text;
		public int len;
		private int bp;
		private char ch;
		private int sp;
		private int np;
		public int pos;
		private char [] sbuf = new char [64];
		public int features;
		public int matchStat = UNKNOWN;
		public bool isDouble;
		public bool exp;
		public bool hasSpecial;
		public long fieldHash;
		public int eofPos;
		public bool disableCircularReferenceDetect;
		public string stringDefaultValue;
		public System.Globalization.CultureInfo locale = JSON.defaultLocale;
		public TimeZoneInfo timeZone = JSON.defaultTimeZone;
		public object calendar;
		int tokenValue;
		string identValue;

		public JSONLexer (string input) : this (input, JSON.DEFAULT_PARSER_FEATURE) { }

		public JSONLexer (char [] input, int inputLength) : this (input, inputLength, JSON.DEFAULT_PARSER_FEATURE) { }

		public JSONLexer (char [] input, int inputLength, int features) : this (new string (input, 0, inputLength), features) { }

		public JSONLexer (string input, int features)
		{
			text = input ?? "";
			len = text.Length;
			eofPos = len;
			this.features = features;
			bp = -1;
			next ();
			if (ch == '\uFEFF')
				next ();
			if (isEnabled (Feature.InitStringFieldAsEmpty))
				stringDefaultValue = "";
			disableCircularReferenceDetect = isEnabled (Feature.DisableCircularReferenceDetect);
		}

		static int [] BuildDigits ()
		{
			var d = new int ['f' + 1];
			for (int i = '0'; i <= '9'; i++) d [i] = i - '0';
			for (int i = 'a'; i <= 'f'; i++) d [i] = i - 'a' + 10;
			for (int i = 'A'; i <= 'F'; i++) d [i] = i - 'A' + 10;
			return d;
		}

		static bool [] BuildIdentifierFlags (bool part)
		{
			var flags = new bool [256];
			for (int c = 0; c < flags.Length; c++)
				flags [c] = c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z' || c == '_' || c == '$' || part && c >= '0' && c <= '9';
			return flags;
		}

		// Characters

		public char charAt (int index) => index >= len ? EOI : text [index];

		public char next ()
		{
			ch = charAt (++bp);
			return ch;
		}

		public int token () => tokenValue;

		public bool isEnabled (Feature feature) => Feature.isEnabled (features, feature);

		public void config (Feature feature, bool state)
		{
			features = Feature.config (features, feature, state);
			if (feature == Feature.InitStringFieldAsEmpty)
				stringDefaultValue = state ? "" : null;
			disableCircularReferenceDetect = isEnabled (Feature.DisableCircularReferenceDetect);
		}

		static bool IsWhitespace (char c) => c == ' ' || c == '\n' || c == '\r' || c == '\t' || c == '\f' || c == '\b';

		void SkipWhitespace ()
		{
			for (;;) {
				if (IsWhitespace (ch))
					next ();
				else if (ch == '/' && isEnabled (Feature.AllowComment))
					skipComment ();
				else
					return;
			}
		}

		public bool isBlankInput ()
		{
			for (int i = 0; i < len; i++)
				if (!IsWhitespace (text [i]))
					return false;
			return true;
		}

		public string info ()
		{
			var shown = text.Length < 65535 ? text : text.Substring (0, 65535);
			// Here the line is always 1 and the column is always bp + 1, even after newlines in
			// the text, whereas fastjson works out the real line and column.
			return "pos " + bp + ", line 1, column " + (bp + 1) + (bp < len ? ", json : " + shown : ", json : " + shown);
		}

		public void close ()
		{
			sbuf = null;
		}

		JSONException Error (string message) => new JSONException (message + ", " + info ());

		// Tokens

		public void nextToken ()
		{
			sp = 0;
			for (;;) {
				pos = bp;
				switch (ch) {
				case ' ': case '\n': case '\r': case '\t': case '\f': case '\b':
					next ();
					continue;
				case '/':
					if (!isEnabled (Feature.AllowComment))
						throw Error ("syntax error, comment not allowed");
					skipComment ();
					continue;
				case '"':
					scanString ();
					return;
				case '\'':
					if (!isEnabled (Feature.AllowSingleQuotes))
						throw new JSONException ("Feature.AllowSingleQuotes is false, " + info ());
					ScanQuoted ('\'');
					return;
				case ',': next (); tokenValue = JSONToken.COMMA; return;
				case ':': next (); tokenValue = JSONToken.COLON; return;
				case '{': next (); tokenValue = JSONToken.LBRACE; return;
				case '}': next (); tokenValue = JSONToken.RBRACE; return;
				case '[': next (); tokenValue = JSONToken.LBRACKET; return;
				case ']': next (); tokenValue = JSONToken.RBRACKET; return;
				case '(': next (); tokenValue = JSONToken.LPAREN; return;
				case ')': next (); tokenValue = JSONToken.RPAREN; return;
				case EOI:
					if (bp >= len) {
						tokenValue = JSONToken.EOF;
						pos = bp = eofPos;
						return;
					}
					throw Error ("illegal char");
				default:
					if (ch == '-' || ch >= '0' && ch <= '9') {
						scanNumber ();
						return;
					}
					if (IsIdentifierStart (ch)) {
						ScanIdentifier ();
						return;
					}
					next ();
					tokenValue = JSONToken.ERROR;
					return;
				}
			}
		}

		/// <summary>
		/// The expected token is ignored here and a plain nextToken runs, whereas fastjson uses it
		/// to try a quick path for that token first.
		/// </summary>
		public void nextToken (int expect) => nextToken ();

		public void nextTokenWithChar (char expect)
		{
			SkipWhitespace ();
			if (ch != expect)
				throw Error ("not match " + expect + " - " + ch);
			next ();
			nextToken ();
		}

		public void nextIdent ()
		{
			SkipWhitespace ();
			if (IsIdentifierStart (ch))
				ScanIdentifier ();
			else
				nextToken ();
		}

		static bool IsIdentifierStart (char c) => c < firstIdentifierFlags.Length ? firstIdentifierFlags [c] : char.IsLetter (c);
		static bool IsIdentifierPart (char c) => c < identifierFlags.Length ? identifierFlags [c] : char.IsLetterOrDigit (c);

		// true, false, null, new, undefined, or a name (an unquoted field name).
		void ScanIdentifier ()
		{
			int start = bp;
			while (IsIdentifierPart (ch))
				next ();
			identValue = text.Substring (start, bp - start);
			np = start;
			sp = bp - start;
			switch (identValue) {
			case "true": tokenValue = JSONToken.TRUE; break;
			case "false": tokenValue = JSONToken.FALSE; break;
			case "null": tokenValue = JSONToken.NULL; break;
			case "new": tokenValue = JSONToken.NEW; break;
			case "undefined": tokenValue = JSONToken.UNDEFINED; break;
			case "Set": tokenValue = JSONToken.SET; break;
			case "TreeSet": tokenValue = JSONToken.TREE_SET; break;
			default:
				tokenValue = JSONToken.IDENTIFIER;
				break;
			}
		}

		public void skipComment ()
		{
			next ();
			if (ch == '/') {
				while (ch != '\n' && ch != EOI)
					next ();
				if (ch == '\n')
					next ();
				return;
			}
			if (ch == '*') {
				next ();
				while (!(ch == '*' && charAt (bp + 1) == '/')) {
					if (ch == EOI)
						throw Error ("unclosed comment");
					next ();
				}
				next ();
				next ();
				return;
			}
			throw Error ("invalid comment");
		}

		// Strings

		public void scanString () => ScanQuoted ('"');

		void ScanQuoted (char quote)
		{
			np = bp;
			hasSpecial = false;
			var sb = new StringBuilder ();
			for (;;) {
				char c = next ();
				if (c == quote)
					break;
				if (c == EOI && bp >= len)
					throw new JSONException ("unclosed string : " + quote + ", " + info ());
				if (c == '\\') {
					hasSpecial = true;
					c = next ();
					switch (c) {
					case '"': sb.Append ('"'); break;
					case '\'': sb.Append ('\''); break;
					case '\\': sb.Append ('\\'); break;
					case '/': sb.Append ('/'); break;
					case 'b': sb.Append ('\b'); break;
					case 'f': case 'F': sb.Append ('\f'); break;
					case 'n': sb.Append ('\n'); break;
					case 'r': sb.Append ('\r'); break;
					case 't': sb.Append ('\t'); break;
					case '0': case '1': case '2': case '3': case '4': case '5': case '6': case '7':
						sb.Append ((char) (c - '0'));
						break;
					case 'x':
						sb.Append ((char) (Hex (next ()) * 16 + Hex (next ())));
						break;
					case 'u':
						sb.Append ((char) (Hex (next ()) << 12 | Hex (next ()) << 8 | Hex (next ()) << 4 | Hex (next ())));
						break;
					default:
						// A \v escape lands here and throws in this stub, whereas fastjson reads
						// it as a vertical tab (U+000B); other unknown escapes throw in both.
						throw Error ("unclosed string : " + c);
					}
					continue;
				}
				sb.Append (c);
			}
			SetBuffer (sb.ToString ());
			tokenValue = JSONToken.LITERAL_STRING;
			next ();
		}

		int Hex (char c)
		{
			if (c < digits.Length && (c >= '0' && c <= '9' || c >= 'a' && c <= 'f' || c >= 'A' && c <= 'F'))
				return digits [c];
			throw Error ("invalid escape character \\u");
		}

		void SetBuffer (string value)
		{
			if (sbuf == null || sbuf.Length < value.Length)
				sbuf = new char [Math.Max (value.Length, sbuf?.Length * 2 ?? 64)];
			value.CopyTo (0, sbuf, 0, value.Length);
			sp = value.Length;
			identValue = null;
		}

		public string stringVal ()
		{
			if (tokenValue == JSONToken.IDENTIFIER || identValue != null && tokenValue != JSONToken.LITERAL_STRING)
				return identValue;
			if (tokenValue == JSONToken.LITERAL_INT || tokenValue == JSONToken.LITERAL_FLOAT)
				return numberString ();
			return new string (sbuf, 0, sp);
		}

		public string scanStringValue (char quoteChar)
		{
			ScanQuoted (quoteChar);
			return stringVal ();
		}

		public byte [] bytesValue () => Convert.FromBase64String (stringVal ());

		public static byte [] decodeFast (string chars, int offset, int charsLen) => Convert.FromBase64String (chars.Substring (offset, charsLen));

		// Field names: at a quote, or unquoted.

		public string scanSymbol (SymbolTable symbolTable)
		{
			SkipWhitespace ();
			if (ch == '"' || ch == '\'')
				return scanSymbol (symbolTable, ch);
			return scanSymbolUnQuoted (symbolTable);
		}

		public string scanSymbol (SymbolTable symbolTable, char quoteChar)
		{
			if (ch != quoteChar)
				throw Error ("expect " + quoteChar + ", actual " + ch);
			ScanQuoted (quoteChar);
			var s = stringVal ();
			return symbolTable == null ? s : symbolTable.addSymbol (s);
		}

		public string scanSymbolUnQuoted (SymbolTable symbolTable)
		{
			if (!IsIdentifierStart (ch))
				throw Error ("illegal identifier : " + ch);
			int start = bp;
			while (IsIdentifierPart (ch))
				next ();
			var s = text.Substring (start, bp - start);
			return symbolTable == null ? s : symbolTable.addSymbol (s);
		}

		// Numbers

		public void scanNumber ()
		{
			np = bp;
			exp = false;
			isDouble = false;
			if (ch == '-')
				next ();
			if (!(ch >= '0' && ch <= '9'))
				throw Error ("illegal number");
			while (ch >= '0' && ch <= '9')
				next ();
			if (ch == '.') {
				isDouble = true;
				next ();
				if (!(ch >= '0' && ch <= '9'))
					throw Error ("illegal number");
				while (ch >= '0' && ch <= '9')
					next ();
			}
			if (ch == 'e' || ch == 'E') {
				exp = true;
				isDouble = true;
				next ();
				if (ch == '+' || ch == '-')
					next ();
				if (!(ch >= '0' && ch <= '9'))
					throw Error ("illegal number");
				while (ch >= '0' && ch <= '9')
					next ();
			}
			sp = bp - np;
			if (!isDouble && (ch == 'L' || ch == 'S' || ch == 'B')) {
				next ();
			} else if (ch == 'F' || ch == 'D') {
				isDouble = true;
				next ();
			}
			tokenValue = isDouble ? JSONToken.LITERAL_FLOAT : JSONToken.LITERAL_INT;
		}

		public string numberString () => text.Substring (np, sp);

		public int intValue ()
		{
			if (!int.TryParse (numberString (), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var v))
				throw new JSONException ("int value overflow, " + info ());
			return v;
		}

		public long longValue ()
		{
			if (!long.TryParse (numberString (), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var v))
				throw new JSONException ("long value overflow, " + info ());
			return v;
		}

		// An Integer, a Long or a BigInteger, by size.
		public object integerValue ()
		{
			var s = numberString ();
			if (int.TryParse (s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var i))
				return i;
			if (long.TryParse (s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var l))
				return l;
			return BigInteger.Parse (s, CultureInfo.InvariantCulture);
		}

		public decimal decimalValue ()
		{
			// The result here is a .NET decimal, not a BigDecimal: digits past decimal's precision
			// are rounded, and values past its range throw a JSONException, where fastjson's
			// BigDecimal keeps the exact value.
			try {
				return decimal.Parse (numberString (), NumberStyles.Float, CultureInfo.InvariantCulture);
			} catch (OverflowException) {
				throw new JSONException ("decimal overflow, " + info ());
			}
		}

		// A BigDecimal, or a Double where decimal is false or the value is out of BigDecimal's range here.
		public object decimalValue (bool @decimal)
		{
			var s = numberString ();
			if (@decimal && decimal.TryParse (s, NumberStyles.Float, CultureInfo.InvariantCulture, out var m))
				return m;
			return double.Parse (s, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public object scanNumberValue ()
		{
			scanNumber ();
			return tokenValue == JSONToken.LITERAL_INT ? integerValue () : decimalValue (isEnabled (Feature.UseBigDecimal));
		}

		public long scanLongValue ()
		{
			scanNumber ();
			return longValue ();
		}

		// A boolean at the current character: true, false, 1 or 0.
		public bool scanBoolean ()
		{
			SkipWhitespace ();
			bool value;
			if (Matches ("true"))
				value = true;
			else if (Matches ("false"))
				value = false;
			else if (ch == '1' || ch == '0') {
				value = ch == '1';
				next ();
			} else {
				matchStat = NOT_MATCH;
				throw Error ("scan bool error");
			}
			nextToken ();
			return value;
		}

		bool Matches (string word)
		{
			if (string.CompareOrdinal (text, bp, word, 0, word.Length) != 0)
				return false;
			bp += word.Length - 1;
			next ();
			return true;
		}

		// Fields matched by the hash of their name (TypeUtils.fnv_64_lower): at a field name of the
		// object being read, its value is read when the name's hash is fieldHashCode.

		public bool matchField (long fieldHashCode)
		{
			int save = bp;
			SkipWhitespace ();
			if (ch != '"' && ch != '\'') {
				Restore (save);
				return false;
			}
			ScanQuoted (ch);
			if (TypeUtils.fnv_64_lower (stringVal ()) != fieldHashCode) {
				Restore (save);
				return false;
			}
			SkipWhitespace ();
			if (ch != ':')
				throw Error ("expect ':'");
			next ();
			nextToken ();
			return true;
		}

		void Restore (int position)
		{
			bp = position - 1;
			next ();
		}

		T ScanField<T> (long fieldHashCode, Func<T> read)
		{
			int save = bp;
			matchStat = UNKNOWN;
			SkipWhitespace ();
			if (ch == ',' || ch == '{') {
				next ();
				SkipWhitespace ();
			}
			if (ch != '"') {
				Restore (save);
				matchStat = NOT_MATCH_NAME;
				return default;
			}
			ScanQuoted ('"');
			fieldHash = TypeUtils.fnv_64_lower (stringVal ());
			if (fieldHash != fieldHashCode) {
				Restore (save);
				matchStat = NOT_MATCH_NAME;
				return default;
			}
			SkipWhitespace ();
			if (ch != ':') {
				Restore (save);
				matchStat = NOT_MATCH;
				return default;
			}
			next ();
			SkipWhitespace ();
			T value;
			try {
				value = read ();
			} catch (FormatException) {
				Restore (save);
				matchStat = NOT_MATCH;
				return default;
			}
			SkipWhitespace ();
			if (ch == ',') {
				next ();
				matchStat = VALUE;
			} else if (ch == '}') {
				next ();
				nextToken ();
				matchStat = END;
			} else {
				Restore (save);
				matchStat = NOT_MATCH;
				return default;
			}
			return value;
		}

		string ReadNumberText ()
		{
			scanNumber ();
			return numberString ();
		}

		object ReadValue ()
		{
			nextToken ();
			switch (tokenValue) {
			case JSONToken.LITERAL_STRING: return stringVal ();
			case JSONToken.LITERAL_INT: return integerValue ();
			case JSONToken.LITERAL_FLOAT: return decimalValue (false);
			case JSONToken.TRUE: return true;
			case JSONToken.FALSE: return false;
			case JSONToken.NULL: return null;
			default: throw new FormatException ();
			}
		}

		T [] ReadArray<T> (Func<T> item)
		{
			if (ch != '[')
				throw new FormatException ();
			next ();
			var list = new System.Collections.Generic.List<T> ();
			SkipWhitespace ();
			while (ch != ']') {
				list.Add (item ());
				SkipWhitespace ();
				if (ch == ',') {
					next ();
					SkipWhitespace ();
				} else if (ch != ']')
					throw new FormatException ();
			}
			next ();
			return list.ToArray ();
		}

		static double ToDouble (string s) => double.Parse (s, CultureInfo.InvariantCulture);

		public string scanFieldString (long fieldHashCode) => ScanField (fieldHashCode, () => ch == '"' ? scanStringValue ('"') : ch == 'n' && Matches ("null") ? stringDefaultValue : throw new FormatException ());
		public int scanFieldInt (long fieldHashCode) => ScanField (fieldHashCode, () => int.Parse (ReadNumberText (), CultureInfo.InvariantCulture));
		public long scanFieldLong (long fieldHashCode) => ScanField (fieldHashCode, () => long.Parse (ReadNumberText (), CultureInfo.InvariantCulture));
		public float scanFieldFloat (long fieldHashCode) => ScanField (fieldHashCode, () => (float) ToDouble (ReadNumberText ()));
		public double scanFieldDouble (long fieldHashCode) => ScanField (fieldHashCode, () => ToDouble (ReadNumberText ()));
		public bool scanFieldBoolean (long fieldHashCode) => ScanField (fieldHashCode, () => Matches ("true") || (Matches ("false") ? false : throw new FormatException ()));
		public long scanFieldSymbol (long fieldHashCode) => ScanField (fieldHashCode, () => TypeUtils.fnv_64_lower (ch == '"' ? scanStringValue ('"') : throw new FormatException ()));
		public int [] scanFieldIntArray (long fieldHashCode) => ScanField (fieldHashCode, () => ReadArray (() => int.Parse (ReadNumberText (), CultureInfo.InvariantCulture)));
		public float [] scanFieldFloatArray (long fieldHashCode) => ScanField (fieldHashCode, () => ReadArray (() => (float) ToDouble (ReadNumberText ())));
		public double [] scanFieldDoubleArray (long fieldHashCode) => ScanField (fieldHashCode, () => ReadArray (() => ToDouble (ReadNumberText ())));
		public float [] [] scanFieldFloatArray2 (long fieldHashCode) => ScanField (fieldHashCode, () => ReadArray (() => ReadArray (() => (float) ToDouble (ReadNumberText ()))));
		public double [] [] scanFieldDoubleArray2 (long fieldHashCode) => ScanField (fieldHashCode, () => ReadArray (() => ReadArray (() => ToDouble (ReadNumberText ()))));
		public DateTime scanFieldDate (long fieldHashCode) => ScanField (fieldHashCode, () => TypeUtils.castToDate (ReadValue ()) ?? throw new FormatException ());

		// Dates: an ISO-8601 text in the current string token becomes a date.
		public bool scanISO8601DateIfMatch (bool strict) => scanISO8601DateIfMatch (strict, sp);

		public bool scanISO8601DateIfMatch (bool strict, int rest)
		{
			var s = new string (sbuf, 0, Math.Min (rest, sp));
			// Only these five layouts are accepted here, and timeZone and locale are not read: a
			// time with no offset is taken as UTC, and calendar gets a DateTime, where fastjson
			// builds a Calendar from timeZone and locale.
			string [] formats = { "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK", "yyyy-MM-dd'T'HH:mm:ssK", "yyyy-MM-dd'T'HH:mm:ss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" };
			if (!DateTime.TryParseExact (s, formats, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var date))
				return false;
			calendar = date;
			return true;
		}
	}
}
