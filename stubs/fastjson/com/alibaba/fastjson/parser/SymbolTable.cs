// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System.Collections.Generic;

namespace com.alibaba.fastjson.parser
{
	// Interns the field names the lexer reads: one string instance for each name.
	public class SymbolTable
	{
		readonly Dictionary<string, string> symbols;

		public SymbolTable (int tableSize)
		{
			symbols = new Dictionary<string, string> (tableSize);
		}

		public string addSymbol (char [] buffer, int offset, int len, int hash) => addSymbol (new string (buffer, offset, len));

		public string addSymbol (string buffer, int offset, int len, int hash) => addSymbol (buffer.Substring (offset, len));

		public string addSymbol (string symbol)
		{
			lock (symbols) {
				if (symbols.TryGetValue (symbol, out var interned))
					return interned;
				symbols.Add (symbol, symbol);
				return symbol;
			}
		}
	}
}
