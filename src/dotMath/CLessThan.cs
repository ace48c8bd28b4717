/*
 * Strict less-than node. GetValue yields 1 when the first operand's value is below the second's
 * and 0 otherwise, so 2 < 3 gives 1 and 3 < 3 gives 0. Both operands are evaluated on every call.
 * IsMatch matches only the "<" token text.
 */
namespace dotMath 
{
	public class CLessThan : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "<";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CLessThan()
		{
		}

		public CLessThan(CValue arg1, CValue arg2)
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
			if (m_arg1.GetValue() < m_arg2.GetValue())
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
			return new CLessThan(arg1, arg2);
		}
	}
}
