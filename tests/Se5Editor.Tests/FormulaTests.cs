/*
 * Checks dotMath's EqCompiler on its own: the order in which operators apply, the messages Compile
 * throws for malformed input, replacement strings acting as variables, and quoted string
 * arguments. NewCompiler registers the same extra functions every time, so each test starts from a
 * fresh compiler with no variables set.
 */
using System;
using dotMath;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The formula rules the editor's validation rests on, through an EqCompiler built like
	/// MainForm's.
	/// </summary>
	public class FormulaTests
	{
		private static EqCompiler NewCompiler()
		{
			EqCompiler compiler = new EqCompiler(false, false);
			compiler.AddFunction(new CScriptFunc_min());
			compiler.AddFunction(new CScriptFunc_iif());
			compiler.AddFunction(new CScriptFunc_stringcompare());
			// Get_Empire_Tech_Level is added as a renamed CScriptFunc1, so formulas that call it
			// compile.
			CScriptFunc1 techLevel = new CScriptFunc1();
			techLevel.SetName("Get_Empire_Tech_Level");
			compiler.AddFunction(techLevel);
			return compiler;
		}

		private static double Calculate(string formula)
		{
			EqCompiler compiler = NewCompiler();
			compiler.SetFunction(formula);
			return compiler.Calculate();
		}

		/// <summary>
		/// Worked cases: "2 ^ 3 ^ 2" gives 512, so ^ groups right (3^2 = 9, then 2^9). "-2 ^ 2"
		/// gives -4, so ^ binds tighter than unary minus. "10 - 4 - 3" gives 3, so minus groups
		/// left. Comparisons and logic yield 1 or 0.
		/// </summary>
		[Theory]
		[InlineData("1 + 2 * 3", 7)]
		[InlineData("(1 + 2) * 3", 9)]
		[InlineData("2 ^ 3 ^ 2", 512)]
		[InlineData("-2 ^ 2", -4)]
		[InlineData("10 - 4 - 3", 3)]
		[InlineData("2 * -3", -6)]
		[InlineData("1 + 1 == 2 && 3 > 2 * 2 || 1 < 2", 1)]
		[InlineData("0 && 1 || 0", 0)]
		[InlineData("MIN(4, 2 + 1) <> 3", 0)]
		public void OperatorsFollowPrecedence(string formula, double expected)
		{
			Assert.Equal(expected, Calculate(formula));
		}

		[Theory]
		[InlineData("foo(1)", "Unknown function 'foo'")]
		[InlineData("min(1)", "Function 'min': Wrong number of arguments (1 given, 2 expected)")]
		[InlineData("iif(1, 2, 3, 4)", "Function 'iif': Wrong number of arguments (4 given, 3 expected)")]
		[InlineData("(1 + 2", "Unbalanced parenthesis: missing ')'")]
		[InlineData("min(1, 2))", "Unbalanced parenthesis: ')' without '('")]
		[InlineData("3 +", "Missing operand for +")]
		[InlineData("1 2", "Unexpected '2'")]
		public void IllegalFormulaSaysWhy(string formula, string message)
		{
			EqCompiler compiler = NewCompiler();
			compiler.SetFunction(formula);
			// ThrowsAny accepts any exception type; only the exact message is pinned.
			Exception ex = Assert.ThrowsAny<Exception>(() => compiler.Compile());
			Assert.Equal(message, ex.Message);
		}

		[Fact]
		public void ReplacementStringIsAVariable()
		{
			EqCompiler compiler = NewCompiler();
			compiler.SetFunction("[%Level%] * 10 + [%Level%]");
			// A replacement string that appears twice is listed once.
			Assert.Equal(new string[] { "[%Level%]" }, compiler.GetVariableList());
			// An unset variable counts as 0; with 2 the formula gives 2*10 + 2 = 22.
			Assert.Equal(0, compiler.Calculate());
			compiler.SetVariable("[%Level%]", 2);
			Assert.Equal(22, compiler.Calculate());
		}

		[Fact]
		public void QuotedStringIsAnArgument()
		{
			// These compare equal despite the different case and the leading space, giving 1.
			Assert.Equal(1, Calculate("stringcompare(\"Armor\", \" armor\")"));
			Assert.Equal(0, Calculate("stringcompare(\"Armor\", \"Shields\")"));
			Assert.Equal(1, Calculate("Get_Empire_Tech_Level(\"Armor\") >= 0"));
		}
	}
}
