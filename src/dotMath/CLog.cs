using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;

namespace dotMath
{
	/// <summary>
	/// Natural logarithm, not base 10: log(e) = 1. Zero gives -Infinity and negative input gives
	/// NaN.
	/// </summary>
	public class CLog:CFunction
	{
		ArrayList m_alValues;


		/// <summary>
		/// Construct a new CLog for later use (e.g. Parsing)
		/// </summary>
		public CLog()
		{
			
		}

		/// <summary>
		/// Construct a new CLog using another CLog as template (it MAY NOT be used for Parsing !)
		/// </summary>
		/// <param name="alValues">Arraylist of CValues</param>
		public override CFunction CreateInstance(ArrayList alValues)
		{
			CLog mi = new CLog();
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

			return System.Math.Log(cVal.GetValue());
		}

		public override string GetFunction()
		{
			return "log";
		}

	}
}
