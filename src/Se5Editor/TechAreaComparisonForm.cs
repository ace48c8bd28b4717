/*
 * Shows every tech area from TechAreas.txt as one row of a comparison list built by
 * ComparisonForm. ReadItems supplies the records. AddColumns declares eight columns with their
 * sort types, and AddCells fills a row with the matching eight values in the same order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Se5Editor
{
	public class TechAreaComparisonForm : ComparisonForm
	{
		public TechAreaComparisonForm()
		{
			// Tech areas hold no formulas, so the level changes nothing.
			this.labelLevel.Visible = false;
			this.numericUpDownLevel.Visible = false;
			this.Name = "TechAreaComparisonForm";
			this.Text = "Tech Area Comparison";
		}

		protected override ArrayList ReadItems()
		{
			ArrayList items;
			// The bool result is dropped. TechArea.ReadFile creates the list before it opens the
			// file, so a file that fails to open gives an empty list, not null.
			TechArea.ReadFile(out items);
			return items;
		}

		protected override void AddColumns()
		{
			AddColumn("Group", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumn("Maximum Level", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Level Cost", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Start Level", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Raise Level", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Racial Area", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Unique Area", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Can Be Removed", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
		}

		/// <summary>
		/// Cells are matched to columns only by position, so the subitems must follow the
		/// AddColumns order. CanBeRemoved prints as "True" or "False", which the case-insensitive
		/// string sort orders alphabetically.
		/// </summary>
		protected override void AddCells(ListViewItem row, ModData item)
		{
			TechArea techArea = (TechArea)item;

			row.SubItems.Add(techArea.Group);
			row.SubItems.Add(techArea.MaximumLevel.ToString());
			row.SubItems.Add(techArea.LevelCost.ToString());
			row.SubItems.Add(techArea.StartLevel.ToString());
			row.SubItems.Add(techArea.RaiseLevel.ToString());
			row.SubItems.Add(techArea.RacialArea.ToString());
			row.SubItems.Add(techArea.UniqueArea.ToString());
			row.SubItems.Add(techArea.CanBeRemoved.ToString());
		}
	}
}
