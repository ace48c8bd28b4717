/*
 * Logical-and node over doubles. GetValue returns 1 when both operands are non-zero and 0
 * otherwise, so 2 && -1 gives 1. Because C#'s && short-circuits, the second operand is not
 * evaluated when the first is 0. IsMatch accepts only "&&".
 */
namespace dotMath 
{
	public class CAnd : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "&&";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CAnd()
		{
		}

		public CAnd(CValue arg1, CValue arg2)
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
			if (m_arg1.GetValue() != 0 && m_arg2.GetValue() != 0)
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
			return new CAnd(arg1, arg2);
		}
	}
}
