/*
 * Supplies component enhancements to the shared comparison window: three columns after Name,
 * filled in the same order by AddCells, with the level controls hidden.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Se5Editor
{
	public class ComponentEnhancementComparisonForm : ComparisonForm
	{
		public ComponentEnhancementComparisonForm()
		{
			// Component enhancements hold no formulas, so the level changes nothing.
			this.labelLevel.Visible = false;
			this.numericUpDownLevel.Visible = false;
			this.Name = "ComponentEnhancementComparisonForm";
			this.Text = "Component Enhancement Comparison";
		}

		protected override ArrayList ReadItems()
		{
			ArrayList items;
			ComponentEnhancement.ReadFile(out items);
			return items;
		}

		protected override void AddColumns()
		{
			AddColumn("Short Name", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumn("Code", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			// Maximum Level sorts as a number, while Short Name and Code sort as case-insensitive
			// text.
			AddColumn("Maximum Level", ListViewColumnTypeSorter.SortType.NUMERIC);
		}

		protected override void AddCells(ListViewItem row, ModData item)
		{
			ComponentEnhancement enhancement = (ComponentEnhancement)item;

			row.SubItems.Add(enhancement.ShortName);
			row.SubItems.Add(enhancement.Code);
			row.SubItems.Add(enhancement.MaximumLevel.ToString());
		}
	}
}
