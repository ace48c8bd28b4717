/*
 * Division node. GetValue divides the first operand's value by the second's in double arithmetic,
 * so 7 / 2 gives 3.5, and a zero divisor yields infinity or NaN rather than an exception. Factory
 * and IsMatch tie it to the "/" token.
 */
namespace dotMath 
{
	public class CDivide : COperator
	{
		private CValue		m_arg1;
		private CValue		m_arg2;

		static public string Name
		{
			get
			{
				return "/";
			}
		}

		static public string AltName
		{
			get
			{
				return "";
			}
		}

		public CDivide()
		{
		}

		public CDivide(CValue arg1, CValue arg2)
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
			return m_arg1.GetValue() / m_arg2.GetValue();
		}

		public override bool IsMatch(Parser.Token tkn)
		{
			return tkn.ToString() == GetName();
		}

		public override COperator Factory(CValue arg1, CValue arg2)
		{
			return new CDivide(arg1, arg2);
		}
	}
}
