/*
 * Multiplication node. The constructor runs CheckParms with "*" before storing the operands, and
 * GetValue multiplies their values, so 4 and 2.5 give 10. Values are read on each call, not at
 * construction. Factory creates a new node from two operands.
 */
namespace dotMath 
{
	public class CMultiply : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "*";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CMultiply()
		{
		}

		public CMultiply(CValue arg1, CValue arg2)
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
			return m_arg1.GetValue() * m_arg2.GetValue();
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new CMultiply(arg1, arg2);
		}
	}
}
