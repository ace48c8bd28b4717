using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Tangent of an angle in radians: tan(π/4) = 1. Near π/2 it returns very large finite values,
	/// not infinity.
	/// </summary>
	public class CTan:CFunction
	{
		ArrayList m_alValues;


		/// <summary>
		/// Construct a new CTan for later use (e.g. Parsing)
		/// </summary>
		public CTan()
		{
			
		}

		/// <summary>
		/// Construct a new CTan using another CTan as template (it MAY NOT be used for Parsing !)
		/// </summary>
		/// <param name="alValues">Arraylist of CValues</param>
		public override CFunction CreateInstance(ArrayList alValues)
		{
			CTan mi = new CTan();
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
			
			return System.Math.Tan(cVal.GetValue());
		}

		public override string GetFunction()
		{
			return "tan";
		}

	}
}
