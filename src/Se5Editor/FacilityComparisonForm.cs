/*
 * Lists facilities side by side. ReadItems loads them through Facility.ReadFile, AddColumns sets
 * up seven sortable columns, and AddCells fills one row per facility. The five tonnage and cost
 * columns show FormulaValue's rendering of each formula, not the formula text.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Se5Editor
{
	public class FacilityComparisonForm : ComparisonForm
	{
		public FacilityComparisonForm()
		{
			this.Name = "FacilityComparisonForm";
			this.Text = "Facility Comparison";
		}

		protected override ArrayList ReadItems()
		{
			ArrayList items;
			Facility.ReadFile(out items);
			return items;
		}

		protected override void AddColumns()
		{
			AddColumn("Facility Group", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumn("Maximum Level", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Tonnage Space Taken", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Tonnage Structure", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Cost Minerals", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Cost Organics", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Cost Radioactives", ListViewColumnTypeSorter.SortType.NUMERIC);
		}

		/// <summary>
		/// Cells go in the same order as the columns in AddColumns, so a column added or moved
		/// there must be matched here. The cast throws InvalidCastException for any item that is
		/// not a Facility.
		/// </summary>
		protected override void AddCells(ListViewItem row, ModData item)
		{
			Facility facility = (Facility)item;

			row.SubItems.Add(facility.FacilityGroup);
			row.SubItems.Add(facility.MaximumLevel.ToString());
			row.SubItems.Add(FormulaValue(facility.TonnageSpaceTakenFormula));
			row.SubItems.Add(FormulaValue(facility.TonnageStructureFormula));
			row.SubItems.Add(FormulaValue(facility.CostMineralsFormula));
			row.SubItems.Add(FormulaValue(facility.CostOrganicsFormula));
			row.SubItems.Add(FormulaValue(facility.CostRadioactivesFormula));
		}
	}
}
