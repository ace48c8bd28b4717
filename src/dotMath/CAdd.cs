/*
 * Binary addition node. The constructor stores two operand values after CheckParms, and GetValue
 * evaluates both and sums them, so 2 and 3 give 5. Factory builds a new instance from operands,
 * and IsMatch compares a token's text with "+".
 */
namespace dotMath 
{
	public class CAdd : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "+";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CAdd()
		{
		}

		public CAdd(CValue arg1, CValue arg2)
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
			return m_arg1.GetValue() + m_arg2.GetValue();
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new CAdd(arg1, arg2);
		}
	}

}
