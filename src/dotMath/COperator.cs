using System;

namespace dotMath
{
	/// <summary>
	/// Base of the binary operators. An instance made by the parameterless constructor only serves
	/// the compiler to recognise the operator's token and to build nodes with Factory.
	/// </summary>
	public abstract class COperator : CValue
	{
		protected COperator()
		{
		}

		public abstract string GetName();

		public abstract string GetAltName();

		public abstract bool IsMatch(Parser.Token tkn);

		public abstract COperator Factory(CValue arg1, CValue arg2);

		/// <summary>
		/// Throws when an operand is missing, as in "3 +" or "* 2".
		/// </summary>
		protected void CheckParms(string name, CValue arg1, CValue arg2)
		{
			if (arg1 == null || arg2 == null)
			{
				throw new ArgumentException("Missing operand for " + name);
			}
		}
	}
}
