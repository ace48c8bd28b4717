using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Hyperbolic tangent, with results in (-1, 1). tanh(0) = 0, and large inputs give results that
	/// round to ±1.
	/// </summary>
	public class CTanh:CFunction
	{
		ArrayList m_alValues;


		/// <summary>
		/// Construct a new CTanh for later use (e.g. Parsing)
		/// </summary>
		public CTanh()
		{
			
		}

		/// <summary>
		/// Construct a new CTanh using another CTanh as template (it MAY NOT be used for Parsing !)
		/// </summary>
		/// <param name="alValues">Arraylist of CValues</param>
		public override CFunction CreateInstance(ArrayList alValues)
		{
			CTanh mi = new CTanh();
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
			
			return System.Math.Tanh(cVal.GetValue());
		}

		public override string GetFunction()
		{
			return "tanh";
		}

	}
}
