using System.Windows.Forms;

namespace Se5Editor
{
	public partial class VehicleSizesForm : EditorForm
	{
		/// <summary>
		/// Values likely serve as list column indexes, numbered from zero.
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
