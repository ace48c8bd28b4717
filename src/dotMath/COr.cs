/*
 * Logical-or node over doubles. GetValue returns 1 if either operand is non-zero and 0 otherwise,
 * so 0 || 0.5 gives 1. C#'s || short-circuits, so the second operand is evaluated only when the
 * first is 0. IsMatch accepts only "||".
 */
namespace dotMath 
{
	public class COr : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "||";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public COr()
		{
		}

		public COr(CValue arg1, CValue arg2)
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
			if (m_arg1.GetValue() != 0 || m_arg2.GetValue() != 0)
			{
                return 1;
			}

			return 0;
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new COr(arg1, arg2);
		}
	}
}
