using System;
using System.Collections;
using System.Globalization;

namespace dotMath
{
	/// <summary>
	/// Compiles a formula into a tree of CValue nodes and calculates it. Precedence, lowest first:
	/// ||, &&, the comparisons, + -, * /, unary -, ^ (right-associative). A name followed by '('
	/// calls an added function; a replacement string such as [%Level%] or any other bare name is a
	/// variable. "text" is a string argument whose ToString() is its text.
	/// </summary>
	public class EqCompiler
	{
		/// <summary>
		/// A number or string as written in the formula.
		/// </summary>
		private class CConstant : CValue
		{
			private string	m_text;
			private double	m_value;

			public CConstant(string text, double value)
			{
				m_text = text;
				m_value = value;
			}

			public override double GetValue()
			{
				return m_value;
			}

			public override string ToString()
			{
				return m_text;
			}
		}

		/// <summary>
		/// Reads its value from the compiler's values at each calculation; an unset variable is 0.
		/// </summary>
		private class CVariable : CValue
		{
			private string		m_name;
			private string		m_key;
			private Hashtable	m_values;

			public CVariable(string name, string key, Hashtable values)
			{
				m_name = name;
				m_key = key;
				m_values = values;
			}

			public override double GetValue()
			{
				object value = m_values[m_key];
				if (value == null)
				{
					return 0;
				}
				return (double)value;
			}

			public override string ToString()
			{
				return m_name;
			}
		}

		// The binary operators by level, lowest precedence first; ^ binds tighter than unary -.
		private static COperator[][] s_operators = new COperator[][]
		{
			new COperator[] { new COr() },
			new COperator[] { new CAnd() },
			new COperator[] { new CEqual(), new CNotEqual(), new CLessThan(), new CLessThanEq(), new CGreaterThan(), new CGreaterThanEq() },
			new COperator[] { new CAdd(), new CSubtract() },
			new COperator[] { new CMultiply(), new CDivide() }
		};
		private static COperator[] s_power = { new CPower() };

		private bool		m_caseSensitive;
		private Hashtable	m_functions = new Hashtable();
		private Hashtable	m_values = new Hashtable();
		private ArrayList	m_variableNames = new ArrayList();
		private string		m_formula = string.Empty;
		private Parser		m_parser = null;
		private CValue		m_root = null;

		/// <summary>
		/// includeStandardFunctions adds min, log, log10, tan and tanh; caseSensitive makes function
		/// and variable names case-sensitive.
		/// </summary>
		public EqCompiler(bool includeStandardFunctions, bool caseSensitive)
		{
			m_caseSensitive = caseSensitive;
			if (includeStandardFunctions)
			{
				AddFunction(new CMin());
				AddFunction(new CLog());
				AddFunction(new CLog10());
				AddFunction(new CTan());
				AddFunction(new CTanh());
			}
		}

		/// <summary>
		/// A function added under a name already known replaces the earlier one.
		/// </summary>
		public void AddFunction(CFunction func)
		{
			m_functions[Key(func.GetFunction())] = func;
		}

		/// <summary>
		/// Sets the formula to compile and clears the variables' values.
		/// </summary>
		public void SetFunction(string formula)
		{
			m_formula = formula == null ? string.Empty : formula;
			m_root = null;
			m_values.Clear();
		}

		/// <summary>
		/// Throws an exception whose Message says what is wrong when the formula is illegal.
		/// </summary>
		public void Compile()
		{
			m_root = null;
			m_variableNames.Clear();
			m_parser = new Parser(m_formula);
			CValue root = ParseLevel(0);
			if (m_parser.IsSymbol(")"))
			{
				throw new Exception("Unbalanced parenthesis: ')' without '('");
			}
			if (m_parser.Current != null)
			{
				throw new Exception("Unexpected '" + m_parser.Current + "'");
			}
			if (root == null)
			{
				throw new Exception("The formula is empty");
			}
			m_root = root;
		}

		/// <summary>
		/// The variables of the formula as first written in it, compiling it if needed.
		/// </summary>
		public string[] GetVariableList()
		{
			if (m_root == null)
			{
				Compile();
			}
			return (string[])m_variableNames.ToArray(typeof(string));
		}

		public void SetVariable(string name, double value)
		{
			m_values[Key(name)] = value;
		}

		/// <summary>
		/// The formula's value, compiling it if needed.
		/// </summary>
		public double Calculate()
		{
			if (m_root == null)
			{
				Compile();
			}
			return m_root.GetValue();
		}

		private string Key(string name)
		{
			return m_caseSensitive ? name : name.ToLower();
		}

		// Each method returns null where no operand starts; the operators then report it missing.
		private CValue ParseLevel(int level)
		{
			if (level == s_operators.Length)
			{
				return ParseUnary();
			}
			CValue left = ParseLevel(level + 1);
			for (COperator op = FindOperator(s_operators[level]); op != null; op = FindOperator(s_operators[level]))
			{
				m_parser.Next();
				left = op.Factory(left, ParseLevel(level + 1));
			}
			return left;
		}

		private COperator FindOperator(COperator[] operators)
		{
			Parser.Token token = m_parser.Current;
			if (token != null && token.Type == Parser.TokenType.Symbol)
			{
				foreach (COperator op in operators)
				{
					if (op.IsMatch(token))
					{
						return op;
					}
				}
			}
			return null;
		}

		private CValue ParseUnary()
		{
			if (!m_parser.Skip("-"))
			{
				return ParsePower();
			}
			return new CSubtract(new CConstant("0", 0), ParseUnary());
		}

		private CValue ParsePower()
		{
			CValue left = ParsePrimary();
			COperator op = FindOperator(s_power);
			if (op == null)
			{
				return left;
			}
			m_parser.Next();
			return op.Factory(left, ParseUnary());
		}

		private CValue ParsePrimary()
		{
			Parser.Token token = m_parser.Current;
			if (token == null)
			{
				return null;
			}
			string text = token.ToString();
			switch (token.Type)
			{
				case Parser.TokenType.Number:
					double value;
					if (!double.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
					{
						throw new Exception("Illegal number '" + text + "'");
					}
					m_parser.Next();
					return new CConstant(text, value);
				case Parser.TokenType.String:
					m_parser.Next();
					return new CConstant(text.Substring(1, text.Length - 2), 0);
				case Parser.TokenType.Variable:
					m_parser.Next();
					return Variable(text);
				case Parser.TokenType.Name:
					m_parser.Next();
					if (m_parser.IsSymbol("("))
					{
						return ParseCall(text);
					}
					return Variable(text);
			}
			if (!m_parser.Skip("("))
			{
				return null;
			}
			CValue inner = ParseLevel(0);
			SkipClose();
			if (inner == null)
			{
				throw new Exception("Empty parentheses");
			}
			return inner;
		}

		private CValue ParseCall(string name)
		{
			CFunction func = (CFunction)m_functions[Key(name)];
			if (func == null)
			{
				throw new Exception("Unknown function '" + name + "'");
			}
			m_parser.Next();
			ArrayList args = new ArrayList();
			if (!m_parser.IsSymbol(")"))
			{
				do
				{
					CValue arg = ParseLevel(0);
					if (arg == null)
					{
						throw new Exception("Missing argument in call to '" + name + "'");
					}
					args.Add(arg);
				} while (m_parser.Skip(","));
			}
			SkipClose();
			try
			{
				return func.CreateInstance(args);
			}
			catch (ArgumentException ex)
			{
				throw new Exception("Function '" + name + "': " + ex.Message);
			}
		}

		private void SkipClose()
		{
			if (m_parser.Skip(")"))
			{
				return;
			}
			if (m_parser.Current == null)
			{
				throw new Exception("Unbalanced parenthesis: missing ')'");
			}
			throw new Exception("Unexpected '" + m_parser.Current + "'");
		}

		private CValue Variable(string name)
		{
			string key = Key(name);
			bool listed = false;
			foreach (string listedName in m_variableNames)
			{
				listed = listed || Key(listedName) == key;
			}
			if (!listed)
			{
				m_variableNames.Add(name);
			}
			return new CVariable(name, key, m_values);
		}
	}
}
