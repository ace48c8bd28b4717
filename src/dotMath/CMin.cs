using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Smallest of its arguments, e.g. min(3, -1, 2) = -1. A NaN argument makes the result NaN.
	/// </summary>
	public class CMin:CFunction
	{
		ArrayList m_alValues;


		/// <summary>
		/// Construct a new CMin for later use (e.g. Parsing)
		/// </summary>
		public CMin()
		{
			
		}

		/// <summary>
		/// Construct a new CMin using another CMin as template (it MAY NOT be used for Parsing !)
		/// </summary>
		/// <param name="alValues">Arraylist of CValues</param>
		public override CFunction CreateInstance(ArrayList alValues)
		{
			CMin mi = new CMin();
			mi.SetValue(alValues);

			return mi;
		}

		public override void SetValue(ArrayList alValues)
		{
			CheckParms(alValues,2,-1);

			// The list is stored by reference, not copied.
			m_alValues = alValues;
		}

		/// <summary>
		/// Calculate the function and return the value
		/// </summary>
		/// <returns>result of the function</returns>
		public override double GetValue()
		{
			CValue cVal;

			// Index 0 is read unguarded, so at least one argument is required.
			cVal = (CValue)m_alValues[0];

			double dRes = cVal.GetValue();			

			for(int i = 1;i<m_alValues.Count;i++)
			{
				cVal = (CValue)m_alValues[i];
				dRes = System.Math.Min(dRes, cVal.GetValue());
			}

			return dRes;
		}

		public override string GetFunction()
		{
			return "min";
		}


	}
}
