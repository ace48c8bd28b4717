/*
 * Provides the "not" function for dotMath expressions. CreateInstance makes a new instance and
 * hands the argument list to SetValue, which checks it for one parameter and stores it. GetValue
 * must only be called after that, because it reads the first stored argument.
 */
using System;
using System.Collections;
using dotMath;

namespace Se5Editor
{
	/// <summary>
	/// This function returns 1 if the value is equal to 0, else 0.
	/// </summary>
	public class CScriptFunc_not : dotMath.CFunction
	{
        private System.Collections.ArrayList m_alValues;
		public CScriptFunc_not()
		{
		}

		public override CFunction CreateInstance(System.Collections.ArrayList alValues) 
		{
			CScriptFunc_not l_cfunc = new CScriptFunc_not();
			l_cfunc.SetValue(alValues);

			return l_cfunc;
		}

		public override void SetValue(System.Collections.ArrayList alValues) 
		{
            CheckParms(alValues, 1);
            m_alValues = alValues;
		}

		public override double GetValue()      
		{
            dotMath.CValue l_cValue = (dotMath.CValue)m_alValues[0];
            // Exact comparison: an argument of 0.0001 gives 0, and only exactly 0 gives 1.
            if(l_cValue.GetValue() == 0)
            {
                return 1;
            }

            return 0;
		}

		public override String GetFunction()       
		{
			return "not";
		}
	}
}
