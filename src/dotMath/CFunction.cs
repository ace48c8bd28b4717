using System;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Base of the functions a formula can call. The instance given to EqCompiler.AddFunction is a
	/// template: for each call in a formula the compiler asks it for a new instance holding that
	/// call's arguments.
	/// </summary>
	public abstract class CFunction : CValue
	{
		protected CFunction()
		{
		}

		public abstract CFunction CreateInstance(ArrayList alValues);

		public abstract void SetValue(ArrayList alValues);

		/// <summary>
		/// The name the function is called by in a formula.
		/// </summary>
		public abstract string GetFunction();

		protected void CheckParms(ArrayList alValues, int count)
		{
			CheckParms(alValues, count, count);
		}

		/// <summary>
		/// Throws when the call has fewer than min or more than max arguments; a max of -1 sets no
		/// upper bound.
		/// </summary>
		protected void CheckParms(ArrayList alValues, int min, int max)
		{
			if (alValues.Count >= min && (max == -1 || alValues.Count <= max))
			{
				return;
			}

			string expected = min.ToString();
			if (max == -1)
			{
				expected = "at least " + min;
			}
			else if (max != min)
			{
				expected = min + " to " + max;
			}
			throw new ArgumentException("Wrong number of arguments (" + alValues.Count + " given, " + expected + " expected)");
		}
	}
}
