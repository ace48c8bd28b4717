/*
 * Equality node that IsMatch links to either "==" or "=", with both named in the CheckParms label.
 * GetValue returns 1 when the operand doubles are exactly equal and 0 otherwise, so 3 and 3.0 give
 * 1, while 3 and 3.0000001 give 0.
 */
namespace dotMath 
{
	public class CEqual : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "==";
			}
		}

		static public string AltName
		{
			get
			{
				return "=";
			}
		}

		public CEqual()
		{
		}

		public CEqual(CValue arg1, CValue arg2)
		{
			CheckParms(GetName() + " or " + GetAltName(), arg1, arg2);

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
			if (m_arg1.GetValue() == m_arg2.GetValue())
			{
				return 1;
			}

			return 0;
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName() || tkn.ToString() == GetAltName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new CEqual(arg1, arg2);
		}
	}
}
