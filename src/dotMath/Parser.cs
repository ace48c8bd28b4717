using System;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Splits a formula into tokens and steps through them.
	/// </summary>
	public class Parser
	{
		public enum TokenType
		{
			Number,
			Name,
			String,		// "text", quotes included
			Variable,	// a replacement string such as [%Level%], brackets included
			Symbol
		}

		public class Token
		{
			private string		m_text;
			private TokenType	m_type;

			public Token(string text, TokenType type)
			{
				m_text = text;
				m_type = type;
			}

			public TokenType Type
			{
				get
				{
					return m_type;
				}
			}

			public override string ToString()
			{
				return m_text;
			}
		}

		// Two-character symbols come first so that "<=" is not read as "<" and "=".
		private static string[] s_symbols = { "&&", "||", "==", "<>", "!=", "<=", ">=", "+", "-", "*", "/", "^", "=", "<", ">", "(", ")", "," };

		private ArrayList	m_tokens = new ArrayList();
		private int			m_position = 0;

		public Parser(string formula)
		{
			int i = 0;
			while (i < formula.Length)
			{
				char c = formula[i];
				int start = i;
				TokenType type = TokenType.Symbol;
				if (char.IsWhiteSpace(c))
				{
					i++;
					continue;
				}
				if (char.IsDigit(c) || c == '.')
				{
					while (i < formula.Length && (char.IsDigit(formula[i]) || formula[i] == '.'))
					{
						i++;
					}
					type = TokenType.Number;
				}
				else if (char.IsLetter(c) || c == '_')
				{
					while (i < formula.Length && (char.IsLetterOrDigit(formula[i]) || formula[i] == '_'))
					{
						i++;
					}
					type = TokenType.Name;
				}
				else if (c == '"' || c == '[')
				{
					char close = c == '"' ? '"' : ']';
					i = formula.IndexOf(close, i + 1) + 1;
					if (i == 0)
					{
						throw new Exception("Missing closing " + close);
					}
					type = c == '"' ? TokenType.String : TokenType.Variable;
				}
				else
				{
					foreach (string symbol in s_symbols)
					{
						if (string.CompareOrdinal(formula, i, symbol, 0, symbol.Length) == 0)
						{
							i += symbol.Length;
							break;
						}
					}
					if (i == start)
					{
						throw new Exception("Unexpected character '" + c + "'");
					}
				}
				m_tokens.Add(new Token(formula.Substring(start, i - start), type));
			}
		}

		/// <summary>
		/// The token at the current position, or null past the end.
		/// </summary>
		public Token Current
		{
			get
			{
				if (m_position < m_tokens.Count)
				{
					return (Token)m_tokens[m_position];
				}
				return null;
			}
		}

		public void Next()
		{
			m_position++;
		}

		public bool IsSymbol(string symbol)
		{
			return Current != null && Current.Type == TokenType.Symbol && Current.ToString() == symbol;
		}

		/// <summary>
		/// Steps past the current token when it is the given symbol.
		/// </summary>
		public bool Skip(string symbol)
		{
			if (!IsSymbol(symbol))
			{
				return false;
			}
			Next();
			return true;
		}
	}
}
