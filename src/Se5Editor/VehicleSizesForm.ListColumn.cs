using System.Windows.Forms;

namespace Se5Editor
{
	public partial class VehicleSizesForm : EditorForm
	{
		/// <summary>
		/// The columns of ItemList, in order; each value is its column's index.
		/// </summary>
		public enum ListColumn
		{
			Name = 0,
			FileOrder,
			Modified,
			Valid
		}
	}
}
