// Stand-in for the commercial graph library Super2d3dGraphLibrary, which no package registry
// serves. It holds only what the editor's GraphFormulaWizard calls, and it is never licensed.
using System.Collections;
using System.Drawing;

namespace Super2d3dGraphLibrary
{
	/// <summary>
	/// The points of one line, drawn in the order they were added.
	/// </summary>
	public class Series
	{
		private ArrayList m_points = new ArrayList();

		public ArrayList Points
		{
			get { return m_points; }
		}

		public void Add(double x, double y)
		{
			m_points.Add(new PointF((float)x, (float)y));
		}

		public void Clear()
		{
			m_points.Clear();
		}
	}
}
