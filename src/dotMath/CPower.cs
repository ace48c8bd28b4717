/*
 * Exponent node for the "^" token. GetValue passes the base and exponent values to Math.Pow, so 2
 * ^ 10 gives 1024 and 4 ^ 0.5 gives 2. Math.Pow returns NaN rather than throwing for a negative
 * base with a fractional exponent.
 */
using System;

namespace dotMath 
{
	public class CPower : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "^";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CPower()
		{
		}

		public CPower(CValue arg1, CValue arg2)
		{
			CheckParms(GetName(), arg1, arg2);

			m_arg1 = arg1;
			m_arg2 = arg2;
		}

		public override string GetName()
		{
			return Name;
		}

		public override string GetAltName()
		{
			return AltName;
		}

		public override double GetValue()
		{
            return System.Math.Pow(m_arg1.GetValue(), m_arg2.GetValue());
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new CPower(arg1, arg2);
		}
	}
}
