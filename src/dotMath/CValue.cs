/*
 * Abstract base for anything that yields a double through GetValue.
 */
namespace dotMath
{
	public abstract class CValue
	{
		protected CValue()
		{
		}

		public abstract double GetValue();
	}
}
