using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Base-10 logarithm: log10(1000) = 3. Zero gives -Infinity and negative input gives NaN.
	/// </summary>
	public class CLog10:CFunction
	{
		ArrayList m_alValues;


		/// <summary>
		/// Construct a new CLog10 for later use (e.g. Parsing)
		/// </summary>
		public CLog10()
		{
			
		}

		/// <summary>
		/// Construct a new CLog10 using another CLog10 as template (it MAY NOT be used for Parsing !)
		/// </summary>
		/// <param name="alValues">Arraylist of CValues</param>
		public override CFunction CreateInstance(ArrayList alValues)
		{
			CLog10 mi = new CLog10();
			mi.SetValue(alValues);

			return mi;
		}

		public override void SetValue(ArrayList alValues)
		{
			CheckParms(alValues,1);

			m_alValues = alValues;
		}

		/// <summary>
		/// Calculate the function and return the value
		/// </summary>
		/// <returns>result of the function</returns>
		public override double GetValue()
		{
			CValue cVal;

			cVal = (CValue)m_alValues[0];
			
			return System.Math.Log10(cVal.GetValue());
		}

		public override string GetFunction()
		{
			return "log10";
		}

	}
}
