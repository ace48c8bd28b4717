/*
 * Subtraction node for the "-" token. GetValue subtracts the second operand's value from the
 * first, so 10 and 4 give 6, and swapping the operands changes the sign. Factory creates a new
 * node from two operands through the constructor's CheckParms call.
 */
namespace dotMath 
{
	public class CSubtract : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "-";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CSubtract()
		{
		}

		public CSubtract(CValue arg1, CValue arg2)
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
			return m_arg1.GetValue() - m_arg2.GetValue();
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new CSubtract(arg1, arg2);
		}
	}
}
